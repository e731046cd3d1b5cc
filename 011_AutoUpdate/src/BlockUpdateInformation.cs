/*
 * Declares event data carrying a download percentage, plus an enum naming how an update attempt
 * ended or why it never started.
 */
using System;

namespace AutoUpdate
{
    public class DownloadProgressEvt : EventArgs
    {
        private Int32 PercentageNumber;
        /// <summary>
        /// No range check is made, so any Int32 value is stored and returned as given.
        /// </summary>
        public Int32 percentageNumber
        {
            set { this.PercentageNumber = value; }
            get { return this.PercentageNumber; }
        }
    }
    public enum ReturnReason
    {
        NotStarted,
        NotStartedForDowngrade,
        DowloadCancelledByUser,
        Finished
    }
}
