using System;

namespace SeldeTro.StatusMessage
{
    /// <summary>
    /// Delegate for notifying the status message section changed event handler
    /// </summary>
    public delegate void NotifyMsgListChangedEventHandler(object sender, NotifyMsgListChangedEventArgs e);
}
