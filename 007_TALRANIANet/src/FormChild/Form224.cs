namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// GTC orders: the orders kept until a date (order booking, expiry "G").
    /// </summary>
    public class Form224 : FormChildGrid
    {
        public Form224() : base("GTC Order List", "OrderList.gxl", () => Program.DSetTALRANIA.Order)
        {
            Load += delegate { Filter("OrderExpire", "G"); };
        }
    }
}
