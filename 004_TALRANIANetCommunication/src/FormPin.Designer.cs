namespace TALRANIA.Net.Communication
{
    partial class FormPin
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.rbMinutes5 = new System.Windows.Forms.RadioButton();
            this.rbMinutes10 = new System.Windows.Forms.RadioButton();
            this.rbMinutes30 = new System.Windows.Forms.RadioButton();
            this.rbMinutes60 = new System.Windows.Forms.RadioButton();
            this.rbMinutesNever = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // txtPassword
            // 
            this.txtPassword.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtPassword.Location = new System.Drawing.Point(0, 0);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(239, 20);
            this.txtPassword.TabIndex = 0;
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPassword_KeyPress);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(147, 53);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 30);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "Ok";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(0, 53);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(82, 30);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // rbMinutes5
            // 
            this.rbMinutes5.AutoSize = true;
            this.rbMinutes5.Location = new System.Drawing.Point(13, 27);
            this.rbMinutes5.Name = "rbMinutes5";
            this.rbMinutes5.Size = new System.Drawing.Size(33, 17);
            this.rbMinutes5.TabIndex = 3;
            this.rbMinutes5.TabStop = true;
            this.rbMinutes5.Text = "5'";
            this.rbMinutes5.UseVisualStyleBackColor = true;
            this.rbMinutes5.CheckedChanged += new System.EventHandler(this.rbMinutes5_CheckedChanged);
            // 
            // rbMinutes10
            // 
            this.rbMinutes10.AutoSize = true;
            this.rbMinutes10.Location = new System.Drawing.Point(49, 27);
            this.rbMinutes10.Name = "rbMinutes10";
            this.rbMinutes10.Size = new System.Drawing.Size(39, 17);
            this.rbMinutes10.TabIndex = 4;
            this.rbMinutes10.TabStop = true;
            this.rbMinutes10.Text = "10'";
            this.rbMinutes10.UseVisualStyleBackColor = true;
            this.rbMinutes10.CheckedChanged += new System.EventHandler(this.rbMinutes10_CheckedChanged);
            // 
            // rbMinutes30
            // 
            this.rbMinutes30.AutoSize = true;
            this.rbMinutes30.Location = new System.Drawing.Point(88, 26);
            this.rbMinutes30.Name = "rbMinutes30";
            this.rbMinutes30.Size = new System.Drawing.Size(39, 17);
            this.rbMinutes30.TabIndex = 5;
            this.rbMinutes30.TabStop = true;
            this.rbMinutes30.Text = "30'";
            this.rbMinutes30.UseVisualStyleBackColor = true;
            this.rbMinutes30.CheckedChanged += new System.EventHandler(this.rbMinutes30_CheckedChanged);
            // 
            // rbMinutes60
            // 
            this.rbMinutes60.AutoSize = true;
            this.rbMinutes60.Location = new System.Drawing.Point(133, 26);
            this.rbMinutes60.Name = "rbMinutes60";
            this.rbMinutes60.Size = new System.Drawing.Size(39, 17);
            this.rbMinutes60.TabIndex = 6;
            this.rbMinutes60.TabStop = true;
            this.rbMinutes60.Text = "60'";
            this.rbMinutes60.UseVisualStyleBackColor = true;
            this.rbMinutes60.CheckedChanged += new System.EventHandler(this.rbMinutes60_CheckedChanged);
            // 
            // rbMinutesNever
            // 
            this.rbMinutesNever.AutoSize = true;
            this.rbMinutesNever.Location = new System.Drawing.Point(178, 27);
            this.rbMinutesNever.Name = "rbMinutesNever";
            this.rbMinutesNever.Size = new System.Drawing.Size(54, 17);
            this.rbMinutesNever.TabIndex = 7;
            this.rbMinutesNever.TabStop = true;
            this.rbMinutesNever.Text = "Never";
            this.rbMinutesNever.UseVisualStyleBackColor = true;
            this.rbMinutesNever.CheckedChanged += new System.EventHandler(this.rbMinutesNever_CheckedChanged);
            // 
            // FormPin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(239, 86);
            this.ControlBox = false;
            this.Controls.Add(this.rbMinutesNever);
            this.Controls.Add(this.rbMinutes60);
            this.Controls.Add(this.rbMinutes30);
            this.Controls.Add(this.rbMinutes10);
            this.Controls.Add(this.rbMinutes5);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtPassword);
            this.Name = "FormPin";
            this.Text = "Please Input PIN ";
            this.Load += new System.EventHandler(this.frmPin_Load);
            this.Activated += new System.EventHandler(this.frmPin_Activated);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.RadioButton rbMinutes5;
        private System.Windows.Forms.RadioButton rbMinutes10;
        private System.Windows.Forms.RadioButton rbMinutes30;
        private System.Windows.Forms.RadioButton rbMinutes60;
        private System.Windows.Forms.RadioButton rbMinutesNever;
    }
}
