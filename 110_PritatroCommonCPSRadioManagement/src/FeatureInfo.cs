/*
 * Wraps one application feature for display, pairing its text fields with the server's
 * ApplicationFeatureSummary entity. UIStatus shows "used/capacity" when a capacity is present and
 * the status text otherwise, so the Status, Capacity and Used setters notify UIStatus rather than
 * themselves. AppComments reads and writes straight through to the summary, so edits change the
 * entity that EntitySummary returns. Only software features with no region or the Universal region
 * get an ID, taken from a static map. CopyFrom copies public properties from another FeatureInfo,
 * skipping Validator.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Controls;

using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.Global;

using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.RadioManagement.CommonBase;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// FeatureInfo is a ui model for represent application feature
    /// </summary>
    public class FeatureInfo : UIModelBase, ICopyable
    {
        /// <summary>
        /// Apllication feature name
        /// </summary>
        private string featureName;

        /// <summary>
        /// FeatureInfo constructor
        /// </summary>
        /// <param name="newFeatureName"></param>
        /// <param name="newCapacity"></param>
        /// <param name="newUsed"></param>
        /// <param name="newStatus"></param>
        public FeatureInfo(string newFeatureName, string newCapacity, string newUsed, string newStatus, ApplicationFeatureSummary featureSummary, AppLicenseType type, RegionName? region)
        {
            // Fields are assigned directly, so no change notices fire during construction;
            // AppComments and RawFeatureCode later read members of featureSummary, so they need a
            // non-null summary.
            this.featureName = newFeatureName;
            this.capacity = newCapacity;
            this.used = newUsed;
            this.status = newStatus;
            this.appFeatureSummary = featureSummary;
            this.featureType = type;
            this.regionName = region;

            // Only Software License has FeatureID
            if (featureType == AppLicenseType.Software && (!region.HasValue || region == RegionName.Universal))
            {
                this.featureID = FeatureIDMap["RadioManagement"];
            }
        }

        /// <summary>
        /// Each key gets a new random GUID when the class is first initialized, so these IDs differ
        /// from one run of the program to the next; in this class only the RadioManagement entry is
        /// read.
        /// </summary>
        private static Dictionary<string, Guid> FeatureIDMap = new Dictionary<string, Guid>()
        {
            {"RadioManagement", Guid.NewGuid()},
            {"RadioManagement_NA", Guid.NewGuid()},
            {"RadioManagement_AS", Guid.NewGuid()},
            {"RadioManagement_LA", Guid.NewGuid()},
            {"RadioManagement_EMEA", Guid.NewGuid()},
            {"25KHZ_NA", Guid.NewGuid()},
            {"NPSPAC_NA", Guid.NewGuid()},
            {"RRP_NA", Guid.NewGuid()},
            {"RRP_AS", Guid.NewGuid()},
            {"RRP_LA", Guid.NewGuid()},
            {"NONSPAINFREQ_EMEA", Guid.NewGuid()},
            {"NONKOREAANALOGCHAN_AS", Guid.NewGuid()},
        };

        /// <summary>
        /// The backing field is a non-nullable Guid, so features that were given no ID return
        /// Guid.Empty here rather than null.
        /// </summary>
        public override Guid? ID
        {
            get
            {
                return this.featureID;
            }
        }



        public string FeatureName
        {
            get
            {
                return featureName;
            }

            set
            {
                if (value == null || value == FeatureName)
                {
                    return;
                }
                featureName = value;

                // No IsLoading check is made in this class, so notices fire even while loading.
                RaisePropertyChanged(() => FeatureName);
            }
        }

        /// <summary>
        /// Capacity of license
        /// </summary>
        private string capacity;

        /// <summary>
        /// Status of license
        /// </summary>
        private string status;

        /// <summary>
        /// UI status to display in grid
        /// </summary>
        public string UIStatus
        {
            get
            {
                // Example: Used "3" and Capacity "10" give "3", the separator from the resource
                // file, then "10"; a null or empty capacity falls back to the status text.
                return !string.IsNullOrEmpty(this.capacity) ? this.Used + Resources.General_ForwardSlash + this.Capacity : this.status;
            }
        }

        public string Status
        {
            get
            {
                return this.status;
            }

            set
            {
                if (value == null || value == this.status)
                {
                    return;
                }
                this.status = value;

                // Only UIStatus is notified because Status is shown through it; a binding to
                // Status itself is not told of the change.
                RaisePropertyChanged(() => UIStatus);
            }
        }

        /// <summary>
        /// Numeric used of license
        /// </summary>
        private string used;

        /// <summary>
        /// Carrie all information returned from Server
        /// </summary>
        private ApplicationFeatureSummary appFeatureSummary;

        /// <summary>
        /// Type of license. Available values: Hardware or Software.
        /// </summary>
        private AppLicenseType featureType;

        private Guid featureID;

        private RegionName? regionName;
        public string Capacity
        {
            get
            {
                return capacity;
            }

            set
            {
                if (value == null || value == capacity)
                {
                    return;
                }
                capacity = value;

                // Capacity decides which branch UIStatus takes, so changing it can switch the
                // display between counts and status text.
                RaisePropertyChanged(() => UIStatus);
            }
        }

        public string Used
        {
            get
            {
                return used;
            }

            set
            {
                if (value == null || value == used)
                {
                    return;
                }
                used = value;

                RaisePropertyChanged(() => UIStatus);
            }
        }

        public RegionName? Region
        {
            get
            {
                return this.regionName;
            }
        }

        public string AppComments
        {
            get
            {
                return appFeatureSummary.Comments;
            }
            set
            {
                // Null differs from stored empty Comments, so assigning null stores an empty
                // string and still raises a notice.
                if (value == appFeatureSummary.Comments)
                {
                    return;
                }
                if (string.IsNullOrEmpty(value))
                {
                    // Null and empty both store an empty string; other text is trimmed, so "  x "
                    // becomes "x".
                    appFeatureSummary.Comments = string.Empty;
                }
                else
                {
                    appFeatureSummary.Comments = value.Trim();
                }

                RaisePropertyChanged(() => AppComments);
            }
        }

        public string RawFeatureCode
        {
            get
            {
                // Returns the summary's own feature name, which can differ from the display
                // FeatureName passed to the constructor.
                return appFeatureSummary.FeatureName; ;
            }
        }

        public ApplicationFeatureSummary EntitySummary
        {
            get
            {
                return appFeatureSummary;
            }
            set
            {
                // Null is ignored, so the summary can be replaced but never cleared.
                if (value != null && value != appFeatureSummary)
                {
                    appFeatureSummary = value;
                }
            }
        }

        public void CopyFrom(UIModelBase source)
        {
            // The cast means any source that is not a FeatureInfo throws InvalidCastException; the
            // Validator property is excluded from the copy.
            CommonBase.Utility.Utility.CopyObjectPublicProperties((FeatureInfo)source, this, "Validator");
        }

    }
}
