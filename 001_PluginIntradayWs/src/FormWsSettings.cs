using System;
using System.Drawing;
using System.Windows.Forms;
using PluginIntradayWs.Properties;

namespace PluginIntradayWs
{
    /// <summary>
    /// The plug-in's settings: HTTP port, debug level, SSL and the PostgreSQL connection. OK saves
    /// them; Cancel leaves them as they were.
    /// </summary>
    public class FormWsSettings : Form
    {
        NumericUpDown numHttpPort = new NumericUpDown { Minimum = 1, Maximum = 65535 };
        NumericUpDown numDebugLevel = new NumericUpDown { Minimum = 0, Maximum = 9 };
        CheckBox chkUseSsl = new CheckBox { Text = "Use SSL" };
        TextBox txtDatabase = new TextBox { Width = 380 };

        public FormWsSettings()
        {
            Text = "Plugin IntradayWs Settings";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(520, 170);
            numHttpPort.Value = Settings.Default.HttpPort;
            numDebugLevel.Value = Settings.Default.DebuLevel;
            chkUseSsl.Checked = Settings.Default.UseSSL;
            txtDatabase.Text = Settings.Default.DatabaseConnection;

            AddRow("HTTP port", numHttpPort, 10);
            AddRow("Debug level", numDebugLevel, 40);
            AddRow("", chkUseSsl, 70);
            AddRow("Database", txtDatabase, 100);
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(340, 135) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(425, 135) };
            ok.Click += new EventHandler(ok_Click);
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        void AddRow(string label, Control c, int y)
        {
            Controls.Add(new Label { Text = label, Location = new Point(10, y + 3), AutoSize = true });
            c.Location = new Point(120, y);
            Controls.Add(c);
        }

        void ok_Click(object sender, EventArgs e)
        {
            // Mono can miss the first key typed into a number box, leaving its Value on the old
            // number: giving each box its text back makes it parse what was typed (within range).
            numHttpPort.Text = numHttpPort.Text + " ";
            numDebugLevel.Text = numDebugLevel.Text + " ";
            Settings.Default.HttpPort = (int)numHttpPort.Value;
            Settings.Default.DebuLevel = (int)numDebugLevel.Value;
            Settings.Default.UseSSL = chkUseSsl.Checked;
            Settings.Default.DatabaseConnection = txtDatabase.Text;
            Settings.Default.Save();
        }
    }
}
