using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace TALRANIA.LayoutTools
{
    /// <summary>
    /// A GridEX in a UserControl. The grid's context menu starts with four display-style items
    /// (three font sizes in AppFontFamily and fitting the columns to the width); the grid's
    /// double-click, mouse-enter and key-down come out as this control's own events. As a managed
    /// control it checks its grid layout in and out of RepositoryManager under its Name.
    /// </summary>
    public class GridEXAdv : UserControl, ISupportInitialize, IManagedControl
    {
        private const string GridLayoutKey = "GridEX";

        public GridEXAdv()
        {
            GridEX1 = new GridEX { Dock = DockStyle.Fill, Name = "GridEX1" };
            GridEX1.DoubleClick += (s, e) => OnDoubleClick(e);
            GridEX1.MouseEnter += (s, e) => OnMouseEnter(e);
            GridEX1.KeyDown += (s, e) => OnKeyDown(e);

            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("Small Font", null, (s, e) => SetGridFont(8.25f));
            menu.Items.Add("Normal Font", null, (s, e) => SetGridFont(9.75f));
            menu.Items.Add("Large Font", null, (s, e) => SetGridFont(12f));
            ToolStripMenuItem fit = new ToolStripMenuItem("Fit Columns to Width") { CheckOnClick = true };
            fit.CheckedChanged += (s, e) => GridEX1.ColumnAutoResize = fit.Checked;
            menu.Items.Add(fit);
            GridEX1.ContextMenuStrip = menu;
            Controls.Add(GridEX1);
        }

        public GridEX GridEX1 { get; private set; }

        public GridEX GridEXObject
        {
            get { return GridEX1; }
        }

        /// <summary>Font family of the display-style font sizes; null keeps the grid's own.</summary>
        public string AppFontFamily { get; set; }

        public object DataSource
        {
            get { return GridEX1.DataSource; }
            set { GridEX1.DataSource = value; }
        }

        public IRepositoryManager RepositoryManager { get; set; }

        public Form MdiParent
        {
            get
            {
                Form form = FindForm();
                return form == null ? null : form.MdiParent;
            }
        }

        public Collection<ILayout> Layouts
        {
            get { return new Collection<ILayout> { GridLayout() }; }
        }

        public Collection<IManagedControl> ManagedChildren
        {
            get { return new Collection<IManagedControl>(); }
        }

        /// <summary>Saves the grid layout (its columns) under this control's Name.</summary>
        public void CheckIn()
        {
            if (RepositoryManager != null) RepositoryManager.CheckInLayout(GridLayout());
        }

        /// <summary>Restores the grid layout saved under this control's Name, if there is one.</summary>
        public void Checkout()
        {
            if (RepositoryManager == null) return;
            string grid = new LayoutControl(RepositoryManager.CheckoutLayout(Name).Data, Name).GetData(GridLayoutKey);
            if (!string.IsNullOrEmpty(grid)) GridEX1.DesignTimeLayout = new GridEXLayout { LayoutString = grid };
        }

        void ISupportInitialize.BeginInit()
        {
            ((ISupportInitialize)GridEX1).BeginInit();
        }

        void ISupportInitialize.EndInit()
        {
            ((ISupportInitialize)GridEX1).EndInit();
        }

        private LayoutControl GridLayout()
        {
            LayoutControl layout = new LayoutControl(Name);
            layout.SetData(GridLayoutKey, GridEX1.DesignTimeLayout.LayoutString);
            return layout;
        }

        private void SetGridFont(float size)
        {
            Font font = new Font(string.IsNullOrEmpty(AppFontFamily) ? GridEX1.Font.FontFamily.Name : AppFontFamily, size);
            GridEX1.Font = font;
            GridEX1.RowFormatStyle.Font = font;
            GridEX1.HeaderFormatStyle.Font = font;
        }
    }
}
