// Stands in for the GridEX suite's numeric edit box: a TextBox that takes numbers, shows them with
// DecimalDigits decimals and group separators, and steps by 1 on Up/Down in IntegerNumberSpin mode.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Janus.Windows.GridEX.EditControls
{
    public class NumericEditBox : TextBox
    {
        public int DecimalDigits { get; set; }
        public NumericEditMode EditMode { get; set; }

        /// <summary>The number shown, as a decimal (0 when the text is not a number); set from a number or its text.</summary>
        public object Value
        {
            get { return Math.Round(Parse(Text), DecimalDigits); }
            set
            {
                decimal d = value is string ? Parse((string)value)
                    : value == null || value is DBNull ? 0m : Convert.ToDecimal(value, CultureInfo.CurrentCulture);
                Text = d.ToString("N" + DecimalDigits, CultureInfo.CurrentCulture);
            }
        }

        private static decimal Parse(string text)
        {
            decimal d;
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out d) ? d : 0m;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            NumberFormatInfo nf = CultureInfo.CurrentCulture.NumberFormat;
            string c = e.KeyChar.ToString();
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && c != nf.NegativeSign && c != nf.NumberGroupSeparator
                && !(DecimalDigits > 0 && c == nf.NumberDecimalSeparator))
                e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (EditMode == NumericEditMode.IntegerNumberSpin && !ReadOnly && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down))
            {
                Value = (decimal)Value + (e.KeyCode == Keys.Up ? 1 : -1);
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }
    }
}
