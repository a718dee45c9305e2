/*
 * Wraps one AdminData reply as event arguments; the constructor stores it and the public setter
 * lets handlers replace it.
 */
using System;
using TALRANIA.ProtocolFraming.Administrator;

namespace TALRANIA.Net.Common
{
    public class AdminResultEventArgs : EventArgs
    {
        private AdminData _Result;
        public AdminData Result { get { return _Result; } set { _Result = value; } }

        public AdminResultEventArgs(AdminData result)
        {
            _Result = result;
        }
    }
}
