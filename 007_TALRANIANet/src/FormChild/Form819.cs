namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Order detail: the order chosen in an order list (Program.OrderId), one Order row.
    /// </summary>
    public class Form819 : FormChildGrid
    {
        public Form819() : base("Order Detail", null, () => Program.DSetTALRANIA.Order)
        {
            int orderId;
            Load += delegate { Filter("OrderID", int.TryParse(Program.OrderId, out orderId) ? orderId : -1); };
        }
    }
}
