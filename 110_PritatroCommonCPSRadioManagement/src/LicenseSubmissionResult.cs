/*
 * Holds one radio's result: serial number, alias, a nullable status, error text and timestamp,
 * initialised so the strings start empty and the status starts null.
 */
using System;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class LicenseSubmissionResult
    {
        public LicenseSubmissionResult()
        {
            this.SerialNumber = String.Empty;
            this.RadioAlias = String.Empty;
            this.Status = null;
            // Taken in UTC at construction, not when a status is set.
            this.TimeStamp = DateTime.UtcNow;
            this.ErrorInfo = String.Empty;
        }
        public string SerialNumber { get; set; }

        public string RadioAlias { get; set; }

        public bool? Status { get; set; }

        public DateTime TimeStamp { get; set; }

        public string ErrorInfo { get; set; }


    }
}
