// Stands in for the commercial GridEX grid control: the members the terminal calls, over a
// WinForms DataGridView. Bound to a DataTable, DataView, BindingSource or DataRow[] (shown through
// a DataView of its own that carries the filter and the sort keys, else the source view's sort) or
// unbound (AddItem/ClearItems).
// Layout files are a plain XML of this stand-in's own (see SaveLayoutFile).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Janus.Windows.GridEX
{
    public class GridEX : DataGridView, ISupportInitialize
    {
        private object dataSource;
        private DataView view;
        private BoundMode boundMode = BoundMode.Bound;
        private bool initializing;
        private Font boldFont;

        public GridEX()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            RowFormatStyle = new GridEXFormatStyle(s => DefaultCellStyle.Font = s.Font);
            HeaderFormatStyle = new GridEXFormatStyle(s => ColumnHeadersDefaultCellStyle.Font = s.Font);
            RowHeaderFormatStyle = new GridEXFormatStyle(s => RowHeadersDefaultCellStyle.Font = s.Font);
            ControlStyle = new GridEXControlStyle();
            EditorsControlStyle = new GridEXControlStyle();
            HideSelection = HideSelection.HighlightActive;
        }

        /// <summary>Null until a layout is loaded or a data source gives the grid its columns.</summary>
        public GridEXTable RootTable { get; private set; }

        public new object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (value != null) boundMode = BoundMode.Bound;
                Bind();
            }
        }

        public BoundMode BoundMode
        {
            get { return boundMode; }
            set { boundMode = value; Bind(); }
        }

        public GridEXFormatStyle RowFormatStyle { get; private set; }
        public GridEXFormatStyle HeaderFormatStyle { get; private set; }
        public GridEXFormatStyle RowHeaderFormatStyle { get; private set; }
        public GridEXControlStyle ControlStyle { get; private set; }
        public GridEXControlStyle EditorsControlStyle { get; private set; }
        public int ScrollBarWidth { get; set; }
        public bool GroupByBoxVisible { get; set; }
        public bool SaveSettings { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public HideSelection HideSelection { get; set; }

        public bool ColumnAutoResize
        {
            get { return AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill; }
            set { AutoSizeColumnsMode = value ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None; }
        }

        public bool AlternatingColors
        {
            get { return !AlternatingRowsDefaultCellStyle.BackColor.IsEmpty; }
            set { AlternatingRowsDefaultCellStyle.BackColor = value ? Color.FromArgb(236, 240, 248) : Color.Empty; }
        }

        public GridEXLayout DesignTimeLayout
        {
            get { return new GridEXLayout { LayoutString = LayoutXml().ToString() }; }
            set
            {
                if (value != null && !string.IsNullOrEmpty(value.LayoutString))
                    LoadLayout(XElement.Parse(value.LayoutString));
            }
        }

        public GridEXColumn CurrentColumn
        {
            get
            {
                if (RootTable == null || CurrentCell == null) return null;
                return RootTable.Columns.List.Find(c => c.GridColumn.Index == CurrentCell.ColumnIndex);
            }
        }

        /// <summary>Index of the current column in RootTable.Columns, -1 with none.</summary>
        public int Col
        {
            get { return CurrentColumn == null ? -1 : CurrentColumn.Index; }
        }

        public List<GridEXSelectedItem> SelectedItems
        {
            get { return SelectedRows.Cast<DataGridViewRow>().Select(r => new GridEXSelectedItem(new GridEXRow(this, r))).ToList(); }
        }

        public GridEXRow GetRow()
        {
            return CurrentRow == null ? null : new GridEXRow(this, CurrentRow);
        }

        public GridEXRow GetRow(int position)
        {
            return position >= 0 && position < RowCount ? new GridEXRow(this, Rows[position]) : null;
        }

        public GridEXRow AddItem()
        {
            return new GridEXRow(this, Rows[Rows.Add()]);
        }

        public void ClearItems()
        {
            Rows.Clear();
        }

        public void MoveTo(int position)
        {
            if (position < 0 || position >= RowCount) return;
            DataGridViewColumn column = CurrentCell != null ? Columns[CurrentCell.ColumnIndex]
                : Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            if (column != null && column.Visible) CurrentCell = Rows[position].Cells[column.Index];
        }

        public void MoveLast()
        {
            MoveTo(RowCount - 1);
        }

        /// <summary>Position of the last row on screen, counting a partly shown row if asked.</summary>
        public int LastVisibleRow(bool includePartialRow)
        {
            return FirstDisplayedScrollingRowIndex + DisplayedRowCount(includePartialRow) - 1;
        }

        /// <summary>Applies the filter and sort keys again and repaints.</summary>
        public void Refetch()
        {
            ApplyView();
            Invalidate();
        }

        /// <summary>Commits the edit in progress to the bound row.</summary>
        public void UpdateData()
        {
            EndEdit();
            if (view != null) BindingContext[view].EndCurrentEdit();
        }

        public void RemoveFilters()
        {
            if (RootTable != null) RootTable.FilterCondition = null;
        }

        public void AutoSizeColumns()
        {
            // With no rows there is nothing to fit: the layout's widths stay.
            if (ColumnAutoSizeMode == ColumnAutoSizeMode.AllCells && RowCount > 0)
                AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// Reads a layout written by SaveLayoutFile: the columns in order, each with key,
        /// data field (when not the key), caption, width, visibility and type. The grid's
        /// conditions, filter and sort keys start empty.
        /// </summary>
        public void LoadLayoutFile(Stream stream)
        {
            LoadLayout(XElement.Load(stream));
        }

        /// <summary>
        /// Writes &lt;GridEXLayout&gt; with one &lt;Column key caption width visible [field] [type]&gt;
        /// per column, in column order.
        /// </summary>
        public void SaveLayoutFile(Stream stream)
        {
            LayoutXml().Save(stream);
        }

        void ISupportInitialize.BeginInit()
        {
            initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            Bind();
        }

        private XElement LayoutXml()
        {
            XElement layout = new XElement("GridEXLayout");
            if (RootTable == null) return layout;
            foreach (GridEXColumn c in RootTable.Columns.List)
            {
                XElement e = new XElement("Column", new XAttribute("key", c.Key));
                if (c.Field != c.Key) e.Add(new XAttribute("field", c.Field));
                e.Add(new XAttribute("caption", c.Caption), new XAttribute("width", c.GridColumn.Width),
                    new XAttribute("visible", c.GridColumn.Visible));
                if (c.GridColumn is DataGridViewCheckBoxColumn) e.Add(new XAttribute("type", "CheckBox"));
                layout.Add(e);
            }
            return layout;
        }

        private void LoadLayout(XElement layout)
        {
            GridEXTable table = new GridEXTable(this);
            foreach (XElement e in layout.Elements("Column"))
            {
                string key = (string)e.Attribute("key");
                GridEXColumn c = new GridEXColumn(table.Columns, key, (string)e.Attribute("field") ?? key,
                    (string)e.Attribute("type") == "CheckBox");
                c.Caption = (string)e.Attribute("caption") ?? key;
                c.GridColumn.Width = (int?)e.Attribute("width") ?? 60;
                c.GridColumn.Visible = (bool?)e.Attribute("visible") ?? true;
                table.Columns.List.Add(c);
            }
            SetTable(table);
        }

        private void SetTable(GridEXTable table)
        {
            base.DataSource = null;
            view = null;
            Columns.Clear();
            RootTable = table;
            foreach (GridEXColumn c in table.Columns.List) Columns.Add(c.GridColumn);
            Bind();
        }

        private void Bind()
        {
            if (initializing) return;
            DataTable table = boundMode == BoundMode.Bound ? TableOf(dataSource) : null;
            if (base.DataSource != null) base.DataSource = null;
            view = null;
            if (table == null) return;
            if (RootTable == null)
            {
                // No layout yet: one column per data column, as the data gives them.
                GridEXTable fromData = new GridEXTable(this);
                foreach (DataColumn dc in table.Columns)
                    fromData.Columns.List.Add(new GridEXColumn(fromData.Columns, dc.ColumnName, dc.ColumnName, dc.DataType == typeof(bool)));
                SetTable(fromData);
                return;
            }
            view = new DataView(table);
            ApplyView();
            base.DataSource = view;
        }

        private static DataTable TableOf(object source)
        {
            BindingSource bs = source as BindingSource;
            if (bs != null) source = bs.DataSource == null ? null : bs.List;
            DataView v = source as DataView;
            if (v != null) return v.Table;
            DataTable t = source as DataTable;
            if (t != null) return t;
            DataRow[] rows = source as DataRow[];
            if (rows == null || rows.Length == 0) return null;
            // A row array is a snapshot: its rows are copied into a table of their own.
            t = rows[0].Table.Clone();
            foreach (DataRow r in rows) t.ImportRow(r);
            return t;
        }

        internal void ApplyView()
        {
            if (view == null || RootTable == null) return;
            GridEXFilterCondition filter = RootTable.FilterCondition;
            view.RowFilter = filter == null ? "" : filter.ToRowFilter(view.Table);
            string keys = string.Join(", ", RootTable.SortKeys.Keys
                .Where(k => view.Table.Columns.Contains(k.Key.Field))
                .Select(k => "[" + k.Key.Field + "]" + (k.Value == Janus.Windows.GridEX.SortOrder.Descending ? " DESC" : "")));
            // Without sort keys the rows keep the order of the source's own view.
            DataView source = (dataSource is BindingSource ? ((BindingSource)dataSource).List : dataSource) as DataView;
            view.Sort = keys == "" && source != null ? source.Sort : keys;
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (RootTable == null || e.RowIndex < 0) return;
            DataGridViewRow row = Rows[e.RowIndex];
            // Conditions apply in the order added; a later match wins over an earlier one.
            foreach (GridEXFormatCondition c in RootTable.FormatConditions)
            {
                if (c.Column == null || c.Column.GridColumn.DataGridView != this) continue;
                if (c.TargetColumn != null && c.TargetColumn.GridColumn.Index != e.ColumnIndex) continue;
                if (!ConditionOperators.Matches(row.Cells[c.Column.GridColumn.Index].Value, c.ConditionOperator, c.Value1)) continue;
                if (!c.FormatStyle.ForeColor.IsEmpty) e.CellStyle.ForeColor = c.FormatStyle.ForeColor;
                if (c.FormatStyle.FontBold == TriState.True)
                {
                    Font f = e.CellStyle.Font ?? Font;
                    if (boldFont == null || !boldFont.FontFamily.Equals(f.FontFamily) || boldFont.Size != f.Size)
                        boldFont = new Font(f, FontStyle.Bold);
                    e.CellStyle.Font = boldFont;
                }
            }
        }

        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            base.OnCellContentClick(e);
            // A ticked check box is committed to its data row at once (Mono does not mark the cell
            // dirty), so the tick holds and the table's other views see it.
            if (CurrentCell is DataGridViewCheckBoxCell)
                UpdateData();
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            ShowSelection(true);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            ShowSelection(false);
        }

        private void ShowSelection(bool focused)
        {
            bool hide = !focused && HideSelection == HideSelection.OnLostFocus;
            DefaultCellStyle.SelectionBackColor = hide ? DefaultCellStyle.BackColor
                : !focused && HideSelection == HideSelection.HighlightInactive ? SystemColors.InactiveCaption : SystemColors.Highlight;
            DefaultCellStyle.SelectionForeColor = hide ? DefaultCellStyle.ForeColor : SystemColors.HighlightText;
        }
    }
}
