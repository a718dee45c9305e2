/*
 * Lists each message the data set raises through OnMessage, newest at the top, stamped with the
 * local time it was received; the handler is removed when the window closes.
 */
using System;
using System.Windows.Forms;
using TALRANIA.Net.Data;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Messages: the server's RT messages as the data set raises them (OnMessage), newest on top.
    /// </summary>
    public class Form999 : FormChild
    {
        private readonly ListBox lstMessage = new ListBox();

        public Form999()
        {
            SuspendLayout();
            lstMessage.Dock = DockStyle.Fill;
            lstMessage.Name = "lstMessage";
            ClientSize = new System.Drawing.Size(500, 200);
            Controls.Add(lstMessage);
            Text = "Message";
            Controls.SetChildIndex(lstMessage, 0);
            ResumeLayout(false);
            Program.DSetTALRANIA.OnMessage += DSetTALRANIA_OnMessage;
            FormClosed += delegate { Program.DSetTALRANIA.OnMessage -= DSetTALRANIA_OnMessage; };
        }

        private void DSetTALRANIA_OnMessage(object sender, RTMessageEventArgs e)
        {
            // Inserting at index 0 keeps the newest message first.
            lstMessage.Items.Insert(0, DateTime.Now.ToString("HH:mm:ss") + "  " + e.Data.Message);
        }
    }
}
