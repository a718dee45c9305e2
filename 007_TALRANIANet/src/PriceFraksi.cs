/*
 * Snaps prices to tick bands, where each band has a start price and a step size. FloorPriceFraksi
 * takes its bands from the PriceFraksi table in Program.DSetTALRANIA, and FloorPriceFraksi_old
 * uses the built-in AllPriceFraksi list. FloorPriceFraksiMin adds a lower bound on the snapped
 * price, and StepPriceFraksi moves a snapped price one tick up or down.
 */
using System;
using System.Linq;
using TALRANIA.Net.Data;

namespace TALRANIA.Net
{
    public class PriceFraksi
    {
        private double price;

        public double Price
        {
            get { return price; }
            set { price = value; }
        }

        private double fraksi;

        public double Fraksi
        {
            get { return fraksi; }
            set { fraksi = value; }
        }
        public const double BID_MIN=50;

        /// <summary>
        /// Built-in bands in ascending order of start price; the backward loop in
        /// FloorPriceFraksi_old and the reversed fallback in StepPriceFraksi rely on this order.
        /// </summary>
        public static PriceFraksi[] AllPriceFraksi = {
           new PriceFraksi(0,1),
           new PriceFraksi(200, 5),
           new PriceFraksi(500, 10),
           new PriceFraksi(2000, 25),
           new PriceFraksi(5000, 50)             
        }; 

        public static double FloorPriceFraksi(double Price)
        {
            Program.DSetTALRANIA.PriceFraksi.DefaultView.Sort = Program.DSetTALRANIA.PriceFraksi.PriceFromColumn.ColumnName;
            S21DSet.PriceFraksiRow[] rows = (S21DSet.PriceFraksiRow[])Program.DSetTALRANIA.PriceFraksi.Select(Program.DSetTALRANIA.PriceFraksi.PriceFromColumn.ColumnName + " " + ">=0");
            if ((rows != null) && (rows.Length > 0))
            {
                double selisih = 0;
                // Walks from the last row back and picks the first band whose start is strictly
                // below the price, so the rows must be in ascending PriceFrom order.
                // Convert.ToInt32 rounds to the nearest whole number, with ties going to even,
                // rather than truncating: in band 200/5, a price of 203 gives 3/5 = 0.6 → 1 → 205,
                // and 202 gives 0.4 → 0 → 200.
                for (int x = rows.Length - 1; x >= 0; x--)
                {
                    if (Price > rows[x].PriceFrom)
                    {
                        selisih = Price - rows[x].PriceFrom;
                        int faktor = System.Convert.ToInt32(selisih / rows[x].Fraksi);

                        selisih = rows[x].PriceFrom + (faktor * rows[x].Fraksi);

                        return selisih;
                    }
                }
            }
            // Reached when the table has no rows, or when no band starts below the price, as with
            // a price of 0 or less.
            return Price;
        }
        public static double FloorPriceFraksi_old(double Price)
        {
            double selisih = 0;
            for (int x = AllPriceFraksi.Length - 1; x >= 0; x--)
            {
                if(Price > AllPriceFraksi[x].Price )
                {
                    selisih = Price - AllPriceFraksi[x].Price;
                    int faktor = System.Convert.ToInt32(selisih / AllPriceFraksi[x].Fraksi);
                    
                    selisih = AllPriceFraksi[x].Price + (faktor * AllPriceFraksi[x].Fraksi);

                    return selisih;
                }
            }
            return Price;
        }
        /// <summary>
        /// Snaps the price through FloorPriceFraksi, then raises any result under BID_MIN to it;
        /// for example, 30 returns 50.
        /// </summary>
        public static double FloorPriceFraksiMin(double Price) {
            double _fr = 0;
            _fr=FloorPriceFraksi(Price);
            if (_fr < BID_MIN)
                _fr=BID_MIN;

            return _fr;
        }
        /// <summary>
        /// The price snapped as FloorPriceFraksi does (as FloorPriceFraksi_old while the table has
        /// no bands), then one step of the highest band starting at or below it (up), or strictly
        /// below it (down, not under 0). For example, 200 goes up to 205 and down to 199.
        /// </summary>
        public static double StepPriceFraksi(double Price, bool up)
        {
            S21DSet.PriceFraksiRow[] rows = (S21DSet.PriceFraksiRow[])Program.DSetTALRANIA.PriceFraksi.Select(Program.DSetTALRANIA.PriceFraksi.PriceFromColumn.ColumnName + " " + ">=0");
            double floor = rows.Length > 0 ? FloorPriceFraksi(Price) : FloorPriceFraksi_old(Price);
            // Lists the table bands from the highest start down, then the built-in bands reversed
            // as a fallback; the first band at or below the snapped price (up) or strictly below
            // it (down) supplies the step.
            PriceFraksi band = rows.OrderByDescending(r => r.PriceFrom).Select(r => new PriceFraksi(r.PriceFrom, r.Fraksi)).Concat(AllPriceFraksi.Reverse())
                .FirstOrDefault(b => up ? b.Price <= floor : b.Price < floor);
            // No band qualifies for a negative snapped price, or for 0 when stepping down, so the
            // smallest built-in step is used.
            double step = band == null ? AllPriceFraksi[0].Fraksi : band.Fraksi;
            return up ? floor + step : Math.Max(floor - step, 0);
        }
        public PriceFraksi() { }
        public PriceFraksi(double dblPrice, double dblFraksi)
        {
            this.price = dblPrice;
            this.fraksi = dblFraksi;
        }
    }
}
