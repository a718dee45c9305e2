/*
 * Shows an order amend-sell control filling a fixed tool window and answers the shortcut menu
 * calls of IFormHandleShortcut on its behalf. On load the control is filtered by Program.OrderId,
 * and on close it is told to close. Each activation records this form as Program.LastActiveForm.
 * Resend and withdraw always return false, while amend returns true only after passing a sender
 * tagged 12 to the control.
 */
using System;
using System.Windows.Forms;
using TALRANIA.Net.FormParent;

namespace TALRANIA.Net.FormChild
{
    public partial class Form012 : Form, IFormHandleShortcut
    {
        public Form012()
        {
            InitializeComponent();
        }

        private void frm012_Load(object sender, EventArgs e)
        {
            // Program.OrderId is read only here, when the form loads.
            orderAmmendSell1.SetFilterCondition(Program.OrderId);
        }

        public bool mnuResend_Click(object sender, EventArgs e)
        {
            return false;

        }
        public bool mnuitemWithdraw_Click(object sender, EventArgs e)
        {
            return false;
        }
        public bool mnuitemAmmendB_Click(object sender, EventArgs e)
        {
            int intTag = Program.GetTag(sender);
            // Only a sender tagged 12 triggers the amend-sell action; any other tag returns false
            // and does nothing.
            if (intTag == 12)
            {
                orderAmmendSell1.BtnAmmendSClick(sender, e);
                return true;
            }
            else
            {
                return false;
            }
        }

        private void Form012_Activated(object sender, EventArgs e)
        {
            Program.LastActiveForm = this;
        }

        private void Form012_FormClosed(object sender, FormClosedEventArgs e)
        {
            orderAmmendSell1.CloseForm();
        }
 
  
    }
}
