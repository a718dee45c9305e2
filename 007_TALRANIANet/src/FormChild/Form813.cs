/*
 * Opens a web report inside an embedded browser and sizes the form against the main window. The
 * report is passed the logged-in user id, a Unix timestamp, and a SHA-1 digest built from those
 * two and the password.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Text;
using TALRANIA.Net; 
using TALRANIA.Net.Properties;

namespace TALRANIA.Net.FormChild
{
    public class Form813 : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.WebBrowser webBrowser1;

        public Form813()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds a SHA-1 digest of the user id, the upper-cased password and the timestamp. It is
        /// written as 40 lowercase hex characters, and the web report page is opened with the user
        /// id, the timestamp and the digest.
        /// </summary>
        private void Form813_Load(object sender, EventArgs e)
        {
            long ts = ConvertToTimestamp();
            string userID = Program.DSetTALRANIA.LoginData.UserId;
            string passwd = Program.DSetTALRANIA.LoginData.Password;
            HashAlgorithm HA = SHA1.Create();
            // The timestamp is appended as decimal text, so user id "ab", password "x" and
            // timestamp 100 hash the string "abX100".
            byte[] arr = Encoding.UTF8.GetBytes(userID + passwd.ToUpper() + ts);
            byte[] result = HA.ComputeHash(arr);

            StringBuilder hashedString = new StringBuilder();

            for (int i = 0; i < result.Length; i++)
            {
                hashedString.Append(result[i].ToString("x2"));
            }
            webBrowser1.Navigate(ListLink.getLink(ListLink.Link.WebReport) + "?userid=" + userID + "&timestamp=" + ts + "&hash=" + hashedString);

            this.Location = new System.Drawing.Point(1, 1);
            // The form is placed near the top-left corner, 15 pixels narrower and 160 pixels
            // shorter than the main form.
            this.Size = new System.Drawing.Size(Program.AppFrmMain.Size.Width - 15, Program.AppFrmMain.Size.Height - 160);
        }
        /// <summary>
        /// Whole seconds since the Unix epoch, measured from DateTime.Now, which is local time; the
        /// cast drops the fraction.
        /// </summary>
        private long ConvertToTimestamp()
        {
            TimeSpan ts = DateTime.Now - new DateTime(1970, 1, 1, 0, 0, 0);
            return (long)ts.TotalSeconds;

        }

        private void Form813_Activated(object sender, EventArgs e)
        {
            // Records this form as the last active one in Program.
            Program.LastActiveForm = this;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(440, 212);
            this.webBrowser1.TabIndex = 0;
            // 
            // Form813
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 212);
            this.Controls.Add(this.webBrowser1);
            this.Name = "Form813";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trade Activity";
            this.Load += new System.EventHandler(this.Form813_Load);
            this.Activated += new System.EventHandler(this.Form813_Activated);
            this.ResumeLayout(false);
        }
    }
}
