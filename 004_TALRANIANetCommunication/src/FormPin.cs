/*
 * Shows a modal PIN prompt for the user and terminal ids passed to ShowDialog, sends the log-on
 * through ClientPasswordManager and closes itself when the reply arrives. One form is built on
 * first use and reused, and its radio buttons and reply handlers are static so the static methods
 * can reach them. OK or Enter disables OK, stores the password and sends the request;
 * Instance_OnLoginReplied then sets DialogResult to OK when the reply result is "1" and No
 * otherwise. The radio buttons pick an idle time in minutes, kept in Settings.Default.Idle with 0
 * for Never.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TALRANIA.Net.Common;
using TALRANIA.SecureMultiSocket;
using TALRANIA.Net.Communication.Properties;
using TALRANIA.ProtocolFraming.Administrator;

namespace TALRANIA.Net.Communication
{
    public partial class FormPin : Form
    {
        #region Constructor 


        private static FormPin _frm;
        /// <summary>
        /// Set only after a log-on is sent, so a log-on reply that arrives while no PIN request is
        /// pending leaves the dialog alone.
        /// </summary>
        private static bool BeingLogin;
        private FormPin()
        {
            InitializeComponent();           

        }
        #endregion
        #region Properties
        public String Password
        {
            get
            {
                return txtPassword.Text;
            }
        }
        #endregion

        #region Static method
        private static RadioButton rb5;
        private static RadioButton rb10;
        private static RadioButton rb30;
        private static RadioButton rb60;
        private static RadioButton rbNever;
        public static DialogResult ShowDialog(string userId, string terminalId)
        {
            // Event subscriptions happen only when the form is first built, so repeated calls
            // never add duplicate handlers.
            if (_frm == null)
            {
                _frm = new FormPin();
                rb5 = _frm.rbMinutes5;
                rb10 = _frm.rbMinutes10;
                rb30 = _frm.rbMinutes30;
                rb60 = _frm.rbMinutes60;
                rbNever = _frm.rbMinutesNever;
                ClientPasswordManager.Instance.OnAuthenticationReplied +=
                   new EventHandler<TALRANIA.Net.Common.AdminResultEventArgs>(Instance_OnAuthentificationReplied);
                ClientPasswordManager.Instance.OnGetAuthenticationReplied +=
                   new EventHandler<TALRANIA.Net.Common.AdminResultEventArgs>(Instance_OnGetAuthentificationReplied);
                ClientPasswordManager.Instance.OnLogOnReplied +=
                   new EventHandler<TALRANIA.Net.Common.AdminResultEventArgs>(Instance_OnLoginReplied);
                ClientPasswordManager.Instance.OnSetAuthenticationReplied +=
                   new EventHandler<TALRANIA.Net.Common.AdminResultEventArgs>(Instance_OnSetAuthentificationReplied);
                ClientPasswordManager.Instance.OnSetLogOnReplied +=
                   new EventHandler<TALRANIA.Net.Common.AdminResultEventArgs>(Instance_OnSetLoginReplied);
            }
            // Stored here because btnOK_Click reads the user and terminal ids back from ClientPasswordManager.
            ClientPasswordManager.UserId = userId;
            ClientPasswordManager.TerminalId = terminalId;
            // btnOK_Click disables OK until the reply comes, so it is re-enabled for each new
            // prompt.
            _frm.btnOK.Enabled = true;
            SetIdle(Settings.Default.Idle);
            return _frm.ShowDialog();
        }
        /// <summary>
        /// Maps minutes to a button: 5, 10, 30 and 60 select their own, 0 selects Never, and any
        /// other value, e.g. 15, falls back to 5. The static buttons are null until ShowDialog
        /// first builds the form.
        /// </summary>
        public static void SetIdle(int idle)
        {
            if (idle == 5)
                rb5.Checked = true;
            else if (idle == 10)
                rb10.Checked = true;
            else if (idle == 30)
                rb30.Checked = true;
            else if (idle == 60)
                rb60.Checked = true;
            else if (idle == 0)
                rbNever.Checked = true;
            else
                rb5.Checked = true;
        }

        #endregion
        #region Private method
        private static void Instance_OnSetLoginReplied(object sender, TALRANIA.Net.Common.AdminResultEventArgs e)
        {
            
        }

        private static void Instance_OnSetAuthentificationReplied(object sender, TALRANIA.Net.Common.AdminResultEventArgs e)
        {
        }

        private static void Instance_OnLoginReplied(object sender, TALRANIA.Net.Common.AdminResultEventArgs e)
        {
            // The reply event can arrive off the UI thread, so the handler re-enters itself
            // through Invoke before touching the form.
            if (_frm.InvokeRequired)
            {
                EventHandler<TALRANIA.Net.Common.AdminResultEventArgs> cb = new EventHandler<AdminResultEventArgs>(Instance_OnLoginReplied);
                _frm.Invoke(cb, new object[] { sender, e });
            }
            else
            {
                if (BeingLogin)
                {
                    BeingLogin = false;
                    TALRANIA.ProtocolFraming.Administrator.AdminLogOnReply reply = new TALRANIA.ProtocolFraming.Administrator.AdminLogOnReply(e.Result);
                    // Only "1" counts as success; any other result returns No, distinct from the
                    // Cancel button's result.
                    if (reply.Result == "1")
                    {
                        _frm.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        _frm.DialogResult = DialogResult.No;
                    }
                    _frm.Hide();
                    // Clears the PIN so the reused form starts empty on the next prompt.
                    _frm.txtPassword.Text = "";
                }

            }
        }

        private static void Instance_OnGetAuthentificationReplied(object sender, TALRANIA.Net.Common.AdminResultEventArgs e)
        {
             
        }

        private static void Instance_OnAuthentificationReplied(object sender, TALRANIA.Net.Common.AdminResultEventArgs e)
        {


        }
        #endregion
        #region UI event handler

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;

        }

        /// <summary>
        /// The reply, not this method, closes the dialog. Saving here persists the idle choice made
        /// with the radio buttons.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            btnOK.Enabled = false;
            ClientPasswordManager.Password = txtPassword.Text;
            ClientPasswordManager.Instance.LogOn(ClientPasswordManager.UserId, ClientPasswordManager.Password, ClientPasswordManager.TerminalId);
            BeingLogin = true;

            Settings.Default.Save();
        }

        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter submits the same way as the OK button.
                this.btnOK_Click(this, new EventArgs());
            }
        }

 

        private void frmPin_Load(object sender, EventArgs e)
        {
        }

        private void frmPin_Activated(object sender, EventArgs e)
        {
            // Puts the cursor in the PIN box each time the dialog is shown again.
            txtPassword.Select();
        }

        /// <summary>
        /// Each radio handler writes its minutes to Settings.Default.Idle, persisted by the Save in
        /// btnOK_Click.
        /// </summary>
        private void rbMinutes5_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.Idle = 5;
        }

        private void rbMinutes10_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.Idle = 10;
            
        }

        private void rbMinutes30_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.Idle = 30;
        }

        private void rbMinutes60_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.Idle = 60;
        }

        private void rbMinutesNever_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.Idle = 0;
        }

        #endregion        
    }
}
