/*
 * Lets callers invoke a form's amend, resend and withdraw menu handlers, each returning a bool.
 */
using System;

namespace TALRANIA.Net.FormChild
{
    public interface IFormHandleShortcut
    {
        bool mnuitemAmmendB_Click(object sender, EventArgs e);
        bool mnuResend_Click(object sender, EventArgs e);
        bool mnuitemWithdraw_Click(object sender, EventArgs e);
    }
}
