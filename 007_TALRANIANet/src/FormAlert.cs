using System;
using System.Windows.Forms;

namespace TALRANIA.Net
{
    /// <summary>
    /// The pop-up list of price alerts and signals that AlertHandler raises; the newest is on top.
    /// </summary>
    public class FormAlert : Form
    {
        private readonly ListBox lstMessage = new ListBox();

        public FormAlert()
        {
            lstMessage.Dock = DockStyle.Fill;
            Controls.Add(lstMessage);
            ClientSize = new System.Drawing.Size(360, 160);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Text = "Alert";
        }

        public void AddMessage(string message)
        {
            lstMessage.Items.Insert(0, message);
            lstMessage.SelectedIndex = 0;
        }
    }
}
