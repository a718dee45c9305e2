/*
 * Lets the logged-on user change the password. The button checks the two new entries locally, then
 * sends the old and new values through the ClientPasswordManager singleton and waits. The
 * manager's reply event updates the label. The handler is added in the constructor and removed
 * when the window closes, since the singleton would otherwise keep calling a closed window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TALRANIA.Net.Common;
using TALRANIA.Net.Communication;
using TALRANIA.ProtocolFraming.Administrator;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Change Password: sends the logged-on user's old and new password (or PIN) through
    /// ClientPasswordManager.SetLogOnPassword and shows the server's reply.
    /// </summary>
    public class Form001 : FormChild
    {
        private readonly TextBox txtOld = new TextBox { UseSystemPasswordChar = true, Location = new Point(130, 34), Width = 150, Name = "txtOld" };
        private readonly TextBox txtNew = new TextBox { UseSystemPasswordChar = true, Location = new Point(130, 62), Width = 150, Name = "txtNew" };
        private readonly TextBox txtConfirm = new TextBox { UseSystemPasswordChar = true, Location = new Point(130, 90), Width = 150, Name = "txtConfirm" };
        private readonly Button btnChange = new Button { Text = "Change", Location = new Point(130, 118), Name = "btnChange" };
        private readonly Label lblReply = new Label { Location = new Point(12, 150), Size = new Size(280, 20), Name = "lblReply" };

        public Form001()
        {
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Old Password / PIN", Location = new Point(12, 37), AutoSize = true }, txtOld,
                new Label { Text = "New Password / PIN", Location = new Point(12, 65), AutoSize = true }, txtNew,
                new Label { Text = "Confirm", Location = new Point(12, 93), AutoSize = true }, txtConfirm,
                btnChange, lblReply
            });
            ClientSize = new Size(300, 180);
            Text = "Change Password";
            btnChange.Click += btnChange_Click;
            ClientPasswordManager.Instance.OnSetLogOnReplied += Manager_OnSetLogOnReplied;
            FormClosed += delegate { ClientPasswordManager.Instance.OnSetLogOnReplied -= Manager_OnSetLogOnReplied; };
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            // An empty new password is refused with the same message as a mismatch, and nothing is
            // sent.
            if (txtNew.Text == "" || txtNew.Text != txtConfirm.Text)
            {
                lblReply.Text = "The new password and its confirmation differ.";
                return;
            }
            lblReply.Text = "Sent, waiting for the server...";
            // The user and terminal come from the cached login data; the result arrives only
            // through OnSetLogOnReplied.
            ClientPasswordManager.Instance.SetLogOnPassword(Program.DSetTALRANIA.LoginData.UserId, txtOld.Text, txtNew.Text, Program.DSetTALRANIA.LoginData.TerminalId);
        }

        /// <summary>The reply comes on the receive thread; it is shown on the window's own.</summary>
        private void Manager_OnSetLogOnReplied(object sender, AdminResultEventArgs e)
        {
            // The reply is parsed here, on the receive thread, so only the parsed object is
            // carried over to the window's thread.
            AdminSetLogOnPasswordReply reply = new AdminSetLogOnPasswordReply(e.Result);
            BeginInvoke(new MethodInvoker(delegate
            {
                // Only a result of exactly "1" counts as success; any other value is shown as a
                // refusal.
                bool changed = reply.Result == "1";
                // The cached login password is replaced only if the old text in the box, read when
                // the reply arrives, matches it.
                if (changed && txtOld.Text == Program.DSetTALRANIA.LoginData.Password) Program.DSetTALRANIA.LoginData.Password = txtNew.Text;
                lblReply.Text = changed ? "Password changed." : "Change refused: the old password or PIN is wrong.";
            }));
        }
    }
}
