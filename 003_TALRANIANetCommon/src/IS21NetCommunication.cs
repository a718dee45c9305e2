/*
 * Disposable contract that takes a SecureClientSocket through Initialize and pairs it with a
 * replaceable IS21NetQueueData.
 */
using System;
using TALRANIA.SecureMultiSocket;

namespace TALRANIA.Net.Common
{
    public interface IS21NetCommunication : IDisposable
    {
        void Initialize(SecureClientSocket clientSocket);
        IS21NetQueueData DataQueue { get; set; }
        SecureClientSocket ClientSocket { get; }
    }
}
