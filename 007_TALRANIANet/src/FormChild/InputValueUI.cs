/*
 * Shows a small modal dialog with a number box and Ok and Cancel buttons. It returns the entered
 * number on Ok and initialValue otherwise.
 */
using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    public class InputValueUI
    {

        public static int Execute(string caption, int initialValue)
        {
            var form = new Form();
            form.SuspendLayout();

            var inputBox = new NumericUpDown();
            // NumericUpDown keeps its default minimum of 0, so initialValue must lie between 0 and
            // 10000. Otherwise, setting Value throws ArgumentOutOfRangeException.
            inputBox.Maximum = 10000;
            inputBox.Value = initialValue;
            inputBox.Width = 60;
            inputBox.Dock = DockStyle.Left;
            inputBox.TabIndex = 1;

            var okButton = new Button();
            okButton.Text = "Ok";
            okButton.Width = 60;
            okButton.DialogResult = DialogResult.OK;
            okButton.Dock = DockStyle.Left;
            okButton.TabIndex = 2;

            var cancelButton = new Button();
            cancelButton.Text = "Cancel";
            cancelButton.Width = 60;
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Dock = DockStyle.Left;
            cancelButton.TabIndex = 3;

            form.Controls.Add(cancelButton);
            form.Controls.Add(okButton);
            form.Controls.Add(inputBox);
            form.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            form.Text = caption;
            form.ControlBox = false;

            form.Width = 190;
            form.Height = 44;

            form.ResumeLayout();
            inputBox.Focus();

            // Any close other than Ok, including Cancel, returns the starting value unchanged. The
            // entered value is a decimal and is cast to int.
            if (form.ShowDialog() == DialogResult.OK)
            {
                return (int)inputBox.Value;
            }
            else
            {
                return initialValue;
            }
        }
    }
}
