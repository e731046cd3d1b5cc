using System;
namespace SeldeTro.FindResult
{
    /// <summary>
    /// Notify the Find Result
    /// when it's content change
    /// </summary>
    public class NotifyFindResultChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor
        /// </summary>
        internal NotifyFindResultChangedEventArgs()
        {
        }
    }
}
