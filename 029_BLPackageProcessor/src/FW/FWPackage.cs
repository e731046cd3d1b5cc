/*
 * Holds one firmware package's name, version, description, size and a map of named byte payloads,
 * and treats two packages as equal when their full names match.
 */
using System;
using System.Collections.Generic;

namespace BL.PackageProcessor.FW
{
    public class FWPackage
    {
        #region Attributes		
        public string FullName;

        public string PackageName;

        public string PackageVersion;

        public string PackageDescription;

        public bool IsEmpty
        {
            get
            {
                // A package counts as empty when FullName, PackageVersion or PackageDescription is
                // null or empty; PackageName is not checked.
                return string.IsNullOrEmpty(FullName) || string.IsNullOrEmpty(PackageVersion) || string.IsNullOrEmpty(PackageDescription) ? true : false;
            }
        }

        public override bool Equals(object obj)
        {
            return this.Equals(obj as FWPackage);
        }

        public bool Equals(FWPackage other)
        {
            // FullName is compared ignoring case, so "Abc" and "ABC" match; a null argument, or a
            // non-FWPackage passed through Equals(object), gives false.
            return other != null && string.Equals(FullName, other.FullName, StringComparison.OrdinalIgnoreCase);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        //package size
        public long Size = 0;
        public Dictionary<string, byte[]> subFirmwares = new Dictionary<string, byte[]>();

        #endregion

    }

    
}
