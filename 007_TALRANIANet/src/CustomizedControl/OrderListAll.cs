/*
 * Fills its area with one grid bound to the data set's Order table, sorted by descending OrderID.
 * It applies the saved OrderList.gxl layout when that file exists, and copies the selected row's
 * OrderID into Program.OrderId. DestroyEvents undoes the Load wiring by unhooking the selection
 * handler and unbinding the table.
 */
using System.Data;
using System.IO;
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

        private void OrderListAll_Load(object sender, System.EventArgs e)
        {
            // In the designer there is no data set or layout folder to read, so nothing is loaded
            // there.
            if (DesignMode) return;
            if (File.Exists(Program.LayoutsPath + "OrderList.gxl"))
            {
                using (Stream stream = new FileStream(Program.LayoutsPath + "OrderList.gxl", FileMode.Open))
                {
                    gridEXAdvOrderList.GridEXObject.LoadLayoutFile(stream);
                }
            }
            // An empty row filter keeps every row, and CurrentRows leaves out deleted ones; the
            // view follows later changes to the table.
            gridEXAdvOrderList.DataSource = new DataView(Program.DSetTALRANIA.Order, "", "OrderID DESC", DataViewRowState.CurrentRows);
            gridEXAdvOrderList.GridEX1.SelectionChanged += GridEX1_SelectionChanged;
        }

        /// <summary>The chosen order is the one the amend and order-detail windows open on.</summary>
        private void GridEX1_SelectionChanged(object sender, System.EventArgs e)
        {
            Janus.Windows.GridEX.GridEXRow row = gridEXAdvOrderList.GridEX1.GetRow();
            // A row without an OrderID value leaves the last chosen order in place.
            if (row != null && row.Cells["OrderID"].Value != null) Program.OrderId = row.Cells["OrderID"].Value.ToString();
        }

        public void DestroyEvents()
        {
            gridEXAdvOrderList.GridEX1.SelectionChanged -= GridEX1_SelectionChanged;
            gridEXAdvOrderList.DataSource = null;
        }
    }
}
