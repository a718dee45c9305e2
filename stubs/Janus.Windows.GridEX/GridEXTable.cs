// Stands in for the GridEX control's table, column, row, cell, condition and style classes and
// its enums: the members the terminal calls.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Janus.Windows.GridEX
{
    public enum BoundMode { Bound, Unbound }
    public enum ColumnBoundMode { Bound }
    public enum ColumnAutoSizeMode { None, AllCells }
    public enum HideSelection { OnLostFocus, HighlightActive, HighlightInactive }
    public enum RowType { Record }
    /// <summary>
    /// Only Descending is defined in this stub, while the GridEX SortOrder enum also has Ascending.
    /// </summary>
    public enum SortOrder { Descending }
    public enum TriState { True = 1 }
    /// <summary>
    /// This stub defines five operators, while the GridEX ConditionOperator enum also has others,
    /// such as NotEqual and LessThan.
    /// </summary>
    public enum ConditionOperator { Equal, Contains, NotContains, BeginsWith, GreaterThan }
    public enum NumericEditMode { Value, IntegerNumberSpin }
    public enum ButtonAppearance { Regular }

    public class GridEXTable
    {
        private readonly GridEX grid;
        private GridEXFilterCondition filterCondition;
        private int rowHeight = -1;

        internal GridEXTable(GridEX grid)
        {
            this.grid = grid;
            Columns = new GridEXColumnCollection();
            FormatConditions = new List<GridEXFormatCondition>();
            SortKeys = new GridEXSortKeyCollection(grid);
            RowFormatStyle = new GridEXFormatStyle(s => grid.DefaultCellStyle.Font = s.Font);
            HeaderFormatStyle = new GridEXFormatStyle(s => grid.ColumnHeadersDefaultCellStyle.Font = s.Font);
        }

        public GridEXColumnCollection Columns { get; private set; }
        public List<GridEXFormatCondition> FormatConditions { get; private set; }
        public GridEXSortKeyCollection SortKeys { get; private set; }
        public GridEXFormatStyle RowFormatStyle { get; private set; }
        public GridEXFormatStyle HeaderFormatStyle { get; private set; }

        /// <summary>Rows of a bound grid that fail the condition are not shown.</summary>
        public GridEXFilterCondition FilterCondition
        {
            get { return filterCondition; }
            set { filterCondition = value; grid.ApplyView(); }
        }

        /// <summary>-1 leaves the height to the grid.</summary>
        public int RowHeight
        {
            get { return rowHeight; }
            set
            {
                rowHeight = value;
                if (value <= 0) return;
                grid.RowTemplate.Height = value;
                foreach (DataGridViewRow r in grid.Rows) r.Height = value;
            }
        }
    }

    public class GridEXColumnCollection
    {
        internal readonly List<GridEXColumn> List = new List<GridEXColumn>();

        public int Count { get { return List.Count; } }
        public GridEXColumn this[int index] { get { return List[index]; } }

        /// <summary>The column with this key (case ignored when no exact match), or null.</summary>
        public GridEXColumn this[string key]
        {
            get
            {
                return List.Find(c => c.Key == key)
                    ?? List.Find(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
            }
        }
    }

    public class GridEXColumn
    {
        private readonly GridEXColumnCollection owner;

        internal GridEXColumn(GridEXColumnCollection owner, string key, string field, bool checkBox)
        {
            this.owner = owner;
            Key = key;
            Field = field;
            GridColumn = checkBox ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
            GridColumn.Name = key;
            GridColumn.HeaderText = key;
            GridColumn.DataPropertyName = field;
            GridColumn.ReadOnly = !checkBox;
            CellStyle = new GridEXFormatStyle(s => GridColumn.DefaultCellStyle.Font = s.FontSize > 0
                ? new Font((GridColumn.DataGridView == null ? Control.DefaultFont : GridColumn.DataGridView.Font).FontFamily, s.FontSize)
                : null);
        }

        internal string Key { get; private set; }
        /// <summary>The data column the cells show in a bound grid.</summary>
        internal string Field { get; private set; }
        internal DataGridViewColumn GridColumn { get; private set; }

        public string Caption
        {
            get { return GridColumn.HeaderText; }
            set { GridColumn.HeaderText = value; }
        }

        public int Index { get { return owner.List.IndexOf(this); } }
        public ColumnBoundMode BoundMode { get; set; }
        public GridEXFormatStyle CellStyle { get; private set; }
    }

    public class GridEXSortKeyCollection
    {
        private readonly GridEX grid;
        internal readonly List<KeyValuePair<GridEXColumn, SortOrder>> Keys = new List<KeyValuePair<GridEXColumn, SortOrder>>();

        internal GridEXSortKeyCollection(GridEX grid)
        {
            this.grid = grid;
        }

        public void Add(GridEXColumn column, SortOrder order)
        {
            Keys.Add(new KeyValuePair<GridEXColumn, SortOrder>(column, order));
            grid.ApplyView();
        }

        public void Clear()
        {
            Keys.Clear();
            grid.ApplyView();
        }
    }

    public class GridEXRow
    {
        private readonly GridEX grid;
        internal readonly DataGridViewRow Row;

        internal GridEXRow(GridEX grid, DataGridViewRow row)
        {
            this.grid = grid;
            Row = row;
        }

        public GridEXCellCollection Cells { get { return new GridEXCellCollection(grid, this); } }
        /// <summary>
        /// Every row reports Record in this stub, unlike GridEX, where a grouped grid also yields
        /// rows of other types, such as group headers.
        /// </summary>
        public RowType RowType { get { return RowType.Record; } }

        public void BeginEdit()
        {
            DataRowView d = Row.DataBoundItem as DataRowView;
            if (d != null) d.BeginEdit();
        }

        public void EndEdit()
        {
            DataRowView d = Row.DataBoundItem as DataRowView;
            if (d != null) d.EndEdit();
            else if (Row.Index >= 0) grid.InvalidateRow(Row.Index);
        }

        public void Delete()
        {
            DataRowView d = Row.DataBoundItem as DataRowView;
            if (d != null) d.Delete();
            else grid.Rows.Remove(Row);
        }
    }

    public class GridEXCellCollection
    {
        private readonly GridEX grid;
        private readonly GridEXRow row;

        internal GridEXCellCollection(GridEX grid, GridEXRow row)
        {
            this.grid = grid;
            this.row = row;
        }

        /// <summary>The row's cell in the column with this key, or null without such a column.</summary>
        public GridEXCell this[string key]
        {
            get
            {
                GridEXColumn c = grid.RootTable == null ? null : grid.RootTable.Columns[key];
                return c == null ? null : new GridEXCell(row.Row, c);
            }
        }
    }

    public class GridEXCell
    {
        private readonly DataGridViewRow row;

        internal GridEXCell(DataGridViewRow row, GridEXColumn column)
        {
            this.row = row;
            Column = column;
        }

        public GridEXColumn Column { get; private set; }

        /// <summary>In a bound row, the value of the column's data field in the data row.</summary>
        public object Value
        {
            get
            {
                DataRowView d = Bound();
                return d != null ? d[Column.Field] : row.Cells[Column.GridColumn.Index].Value;
            }
            set
            {
                DataRowView d = Bound();
                if (d != null) d[Column.Field] = value ?? DBNull.Value;
                else row.Cells[Column.GridColumn.Index].Value = value;
            }
        }

        public string Text { get { return Convert.ToString(Value, CultureInfo.CurrentCulture); } }

        private DataRowView Bound()
        {
            DataRowView d = row.DataBoundItem as DataRowView;
            return d != null && d.DataView.Table.Columns.Contains(Column.Field) ? d : null;
        }
    }

    public class GridEXSelectedItem
    {
        private readonly GridEXRow row;

        internal GridEXSelectedItem(GridEXRow row)
        {
            this.row = row;
        }

        public GridEXRow GetRow()
        {
            return row;
        }
    }

    public class GridEXFormatStyle
    {
        private readonly Action<GridEXFormatStyle> changed;
        private Font font;
        private float fontSize;

        internal GridEXFormatStyle(Action<GridEXFormatStyle> changed)
        {
            this.changed = changed;
        }

        public Color ForeColor { get; set; }
        public TriState FontBold { get; set; }

        public Font Font
        {
            get { return font; }
            set { font = value; if (changed != null) changed(this); }
        }

        /// <summary>0 leaves the size to the grid's font.</summary>
        public float FontSize
        {
            get { return fontSize; }
            set { fontSize = value; if (changed != null) changed(this); }
        }
    }

    /// <summary>Arguments of a column event.</summary>
    public class ColumnActionEventArgs : EventArgs
    {
    }

    public class GridEXControlStyle
    {
        public ButtonAppearance ButtonAppearance { get; set; }
    }

    public class GridEXLayout
    {
        /// <summary>A layout in the form SaveLayoutFile writes.</summary>
        public string LayoutString { get; set; }
    }

    public class GridEXFormatCondition
    {
        public GridEXFormatCondition()
        {
            FormatStyle = new GridEXFormatStyle(null);
        }

        public GridEXFormatCondition(GridEXColumn column, ConditionOperator conditionOperator, object value1) : this()
        {
            Column = column;
            ConditionOperator = conditionOperator;
            Value1 = value1;
        }

        /// <summary>The column whose value is tested.</summary>
        public GridEXColumn Column { get; set; }
        public ConditionOperator ConditionOperator { get; set; }
        /// <summary>The column whose cells are painted; null paints the whole row.</summary>
        public GridEXColumn TargetColumn { get; set; }
        public object Value1 { get; set; }
        public GridEXFormatStyle FormatStyle { get; private set; }
    }

    public class GridEXFilterCondition
    {
        private readonly GridEXColumn column;
        private readonly ConditionOperator conditionOperator;
        private readonly object value1;

        public GridEXFilterCondition(GridEXColumn column, ConditionOperator conditionOperator, object value1)
        {
            this.column = column;
            this.conditionOperator = conditionOperator;
            this.value1 = value1;
        }

        /// <summary>The condition as a DataView row filter; empty when the column is not in the table.</summary>
        internal string ToRowFilter(DataTable table)
        {
            if (column == null || !table.Columns.Contains(column.Field)) return "";
            string field = "[" + column.Field.Replace("]", "\\]") + "]";
            string text = Convert.ToString(value1, CultureInfo.InvariantCulture);
            string literal = value1 is bool || value1 is int || value1 is double || value1 is decimal
                ? text : "'" + text.Replace("'", "''") + "'";
            string like = "ISNULL(CONVERT(" + field + ", 'System.String'), '') ";
            string pattern = Regex.Replace(text, @"[\[\]\*%]", "[$0]").Replace("'", "''");
            switch (conditionOperator)
            {
                case ConditionOperator.Equal: return field + " = " + literal;
                case ConditionOperator.GreaterThan: return field + " > " + literal;
                case ConditionOperator.Contains: return like + "LIKE '%" + pattern + "%'";
                case ConditionOperator.NotContains: return like + "NOT LIKE '%" + pattern + "%'";
                default: return like + "LIKE '" + pattern + "%'";
            }
        }
    }

    internal static class ConditionOperators
    {
        /// <summary>Values that both read as numbers compare as numbers, others as text.</summary>
        internal static bool Matches(object cell, ConditionOperator op, object value)
        {
            string a = Convert.ToString(cell, CultureInfo.CurrentCulture);
            string b = Convert.ToString(value, CultureInfo.CurrentCulture);
            double x = 0, y = 0;
            bool numbers = double.TryParse(a, NumberStyles.Any, CultureInfo.CurrentCulture, out x)
                && double.TryParse(b, NumberStyles.Any, CultureInfo.CurrentCulture, out y);
            switch (op)
            {
                case ConditionOperator.Equal: return numbers ? x == y : a == b;
                case ConditionOperator.GreaterThan: return numbers ? x > y : string.CompareOrdinal(a, b) > 0;
                case ConditionOperator.Contains: return a.Contains(b);
                case ConditionOperator.NotContains: return !a.Contains(b);
                default: return a.StartsWith(b, StringComparison.Ordinal);
            }
        }
    }
}
