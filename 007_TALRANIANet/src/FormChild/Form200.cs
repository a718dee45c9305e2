/*
 * Hosts one OrderListAll control that fills the window; the constructor builds it through
 * InitializeComponent, and closing the window calls the control's DestroyEvents.
 */
using System;
using System.Windows.Forms;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// All orders of the user's clients (OrderListAll over the data set's Order table). The order
    /// chosen in it is the one the amend and order-detail windows open on.
    /// </summary>
    public class Form200 : FormChild
    {
        private TALRANIA.Net.CustomizedControl.OrderListAll orderListAll1;

        /// <summary>
        /// Layout is suspended while the control is set up, so docking and sizes are applied once
        /// at ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            this.orderListAll1 = new TALRANIA.Net.CustomizedControl.OrderListAll();
            this.SuspendLayout();
            // 
            // orderListAll1
            // 
            this.orderListAll1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderListAll1.Location = new System.Drawing.Point(2, 22);
            this.orderListAll1.Name = "orderListAll1";
            this.orderListAll1.Size = new System.Drawing.Size(716, 276);
            this.orderListAll1.TabIndex = 0;
            // 
            // Form200
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 300);
            this.Controls.Add(this.orderListAll1);
            this.Name = "Form200";
            this.Text = "All Order List";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm200_FormClosed);
            this.Controls.SetChildIndex(this.orderListAll1, 0);
            this.ResumeLayout(false);
        }

        public Form200()
        {
            InitializeComponent();
        }

        private void frm200_FormClosed(object sender, FormClosedEventArgs e)
        {
            orderListAll1.DestroyEvents();
        }
    }
}
