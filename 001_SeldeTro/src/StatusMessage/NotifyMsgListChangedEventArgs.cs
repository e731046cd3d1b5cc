using System;

namespace SeldeTro.StatusMessage
{
    /// <summary>
    /// Notify the Status Message Managment
    /// when it's content change
    /// </summary>
    public class NotifyMsgListChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor
        /// </summary>
        internal NotifyMsgListChangedEventArgs()
        {

        }
    }
}
