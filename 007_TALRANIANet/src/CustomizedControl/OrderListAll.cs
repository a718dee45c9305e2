using System.Data;
using System.Windows.Forms;
using TALRANIA.LayoutTools;

namespace TALRANIA.Net.CustomizedControl
{
    /// <summary>
    /// All orders of the data set's Order table, newest first, in one grid (the dashboards 901 and
    /// 906 hold one).
    /// </summary>
    public class OrderListAll : UserControl
    {
        private readonly GridEXAdv gridEXAdvOrderList = new GridEXAdv();

        public OrderListAll()
        {
            gridEXAdvOrderList.Dock = DockStyle.Fill;
            Controls.Add(gridEXAdvOrderList);
            Load += OrderListAll_Load;
        }

        public GridEXAdv GridEXAdvOrderList
        {
            get { return gridEXAdvOrderList; }
        }

        private void OrderListAll_Load(object sender, System.EventArgs e)
        {
            if (DesignMode) return;
            gridEXAdvOrderList.DataSource = new DataView(Program.DSetTALRANIA.Order, "", "OrderID DESC", DataViewRowState.CurrentRows);
        }

        public void DestroyEvents()
        {
            gridEXAdvOrderList.DataSource = null;
        }
    }
}
