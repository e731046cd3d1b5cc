/*
 * Hands an original license list to a filter handler, which writes its result into LicenseList.
 * LicenseList stays null until set, and both lists are stored as references.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.SoftwareLicenseAdapter;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public class FilterLicenseEventArgs : EventArgs
    {
        public FilterLicenseEventArgs(List<RadioEntitledLicense> originalLicenseList)
        {
            this.OriginalLicenseList = originalLicenseList;
        }

        public List<RadioEntitledLicense> LicenseList
        {
            get;
            set;
        }

        public List<RadioEntitledLicense> OriginalLicenseList
        {
            get;
            set;
        }
    }
}
