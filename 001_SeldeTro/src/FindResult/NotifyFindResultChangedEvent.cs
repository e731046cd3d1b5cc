using System;

namespace SeldeTro.FindResult
{
    /// <summary>
    /// Delegate for notifying the find result section changed event handler
    /// </summary>
    public delegate void NotifyFindResultChangedEventHandler(object sender, NotifyFindResultChangedEventArgs e);
}
