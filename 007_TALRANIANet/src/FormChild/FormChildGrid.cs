using System;
using System.IO;
using System.Windows.Forms;
using TALRANIA.LayoutTools;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// A child window holding one grid over a table of the data set (the list windows 101, 203,
    /// 204, 224, 311, 805, 809, 810, 819). The grid takes its columns from its layout file, when
    /// it has one, else from the table, and follows the table's rows as they change.
    /// </summary>
    public class FormChildGrid : FormChild
    {
        private readonly Func<object> dataSource;
        private readonly string layout;
        protected GridEXAdv gridEXAdv1;

        public FormChildGrid(string caption, string layout, Func<object> dataSource)
        {
            this.dataSource = dataSource;
            this.layout = layout;
            gridEXAdv1 = new GridEXAdv();
            SuspendLayout();
            gridEXAdv1.Dock = DockStyle.Fill;
            gridEXAdv1.Name = "gridEXAdv1";
            ClientSize = new System.Drawing.Size(720, 300);
            Controls.Add(gridEXAdv1);
            Text = caption;
            Load += FormChildGrid_Load;
            Controls.SetChildIndex(gridEXAdv1, 0);
            ResumeLayout(false);
        }

        private void FormChildGrid_Load(object sender, EventArgs e)
        {
            if (layout != null && File.Exists(Program.LayoutsPath + layout))
            {
                using (Stream stream = new FileStream(Program.LayoutsPath + layout, FileMode.Open))
                {
                    gridEXAdv1.GridEXObject.LoadLayoutFile(stream);
                }
            }
            gridEXAdv1.DataSource = dataSource();
        }

        /// <summary>Shows only the rows whose column equals the value.</summary>
        protected void Filter(string column, object value)
        {
            Janus.Windows.GridEX.GridEXTable table = gridEXAdv1.GridEXObject.RootTable;
            table.FilterCondition = new Janus.Windows.GridEX.GridEXFilterCondition(table.Columns[column], Janus.Windows.GridEX.ConditionOperator.Equal, value);
        }
    }
}
