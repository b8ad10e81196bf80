/*
 * Carries one already formatted log line from BentleyApplicationSearch to its subscribers.
 */
using System;

namespace CheckRunningApplications
    {
    public class MessageEventArgs : EventArgs
        {
        public string Message;

        public MessageEventArgs (string message)
            {
            Message = message;
            }
        }
    }
