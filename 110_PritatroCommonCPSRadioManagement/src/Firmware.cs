/*
 * Wraps an ASTROFirmwareSummary so a firmware package can be listed, sorted and edited, passing
 * most values straight through to the summary held by the base class via the AstroFirmwareSummary
 * cast. Getters shape stored values for display: giga-bundle versions are zero-padded, byte sizes
 * become rounded kilobytes, and the target model becomes a product-family label. The release type
 * becomes a resource label that FullName joins with the version, name and release. CompareTo
 * orders firmware newest version first. Codeplug, Region, ModelNumber and RDate always return
 * empty or default values and ignore writes, while VValue and Radios are held only on this object.
 */
namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    using System;
    using System.Globalization;
    using System.Linq;
    using Pritatro.CommonCPS.ResourceRepository;
    using Pritatro.CommonCPS.Server.CommonDBConstants;
    using Pritatro.CommonCPS.Server.EntityModel;
    using RFResourceRepository;

    /// <summary>
    /// Firmware UI model entity
    /// </summary>
    public class Firmware : PackageBase, IComparable
    {
        #region private member

        /// <summary>
        /// vvalue of the current version
        /// </summary>
        private string vValue;

        #endregion

        #region constructor

        /// <summary>
        /// Initializes a new instance of the Firmware class.
        /// </summary>
        public Firmware() : base(GetDefaultPackageSummaryByPac())
        {
        }

        /// <summary>
        /// Initializes a new instance of the Firmware class.
        /// </summary>
        /// <param name="summary">Summary for the package</param>
        public Firmware(PackageSummary summary)
            : base(summary)
        {
        }
        #endregion

        /// <summary>
        /// Gets or sets Version
        /// </summary>
        public string Version
        {
            get
            {
                // Only giga-bundle targets get their version reformatted; other targets, and a
                // null target model, return the stored version unchanged.
                if (AstroFirmwareSummary.TargetModel != null && CommonUtility.BundleNameUtility.IsGigaBundle(AstroFirmwareSummary.TargetModel))
                {
                    string versionStr = AstroFirmwareSummary.PackageVersion;

                    System.Version version;
                    // The first character is a prefix kept as it is; the rest must parse as a
                    // System.Version, which needs at least major and minor parts.
                    if (System.Version.TryParse(versionStr.Substring(1), out version))
                    {
                        // Pads major and minor to two digits and drops any build or revision:
                        // "R2.5" becomes "R02.05" and "R12.3.4" becomes "R12.03". The padding lets
                        // the ordinal comparison in CompareTo rank "R02.10" above "R02.09".
                        return string.Format("{0}{1:D2}.{2:D2}", versionStr[0], version.Major, version.Minor);
                    }

                    // Text that does not parse, such as "R2" with only one numeric part, is shown
                    // as stored.
                    return AstroFirmwareSummary.PackageVersion;
                }

                return AstroFirmwareSummary.PackageVersion;
            }

            set
            {
                // Null is stored as an empty string, so the summary's version is never null after
                // a set.
                if (value == null)
                {
                    value = string.Empty;
                }

                AstroFirmwareSummary.PackageVersion = value;
            }
        }

        /// <summary>
        /// Gets or sets Size
        /// </summary>
        public long Size
        {
            get
            {
                long fileSize = 0;
                string sizeString = AstroFirmwareSummary.FileSize == null ? string.Empty : AstroFirmwareSummary.FileSize.ToString();
                // The size goes through its string form and long.TryParse. A null size gives an
                // empty string, which fails to parse and returns 0. Otherwise 1025 bytes gives
                // (1025 + 1023) / 1024 = 2.
                if (long.TryParse(sizeString, out fileSize))
                {
                    return (fileSize + 1023) / 1024;
                }

                return 0;
            }

            set
            {
                // Stores the smallest byte count that reads back as the given kilobytes: 2 stores
                // 2 * 1024 - 1023 = 1025.
                long size = value * 1024 - 1023;
                AstroFirmwareSummary.FileSize = size;
            }
        }

        /// <summary>
        /// Gets or sets Comments
        /// </summary>
        public override string Comments
        {
            get
            {
                // Null and whitespace-only comments read as empty; others are trimmed.
                if (AstroFirmwareSummary.Comment != null && !string.IsNullOrWhiteSpace(AstroFirmwareSummary.Comment))
                {
                    return AstroFirmwareSummary.Comment.Trim();
                }

                return string.Empty;
            }

            set
            {
                // The comparison uses the raw stored comment before normalising, so a value that
                // differs only by surrounding spaces is still written, trimmed.
                if (value != this.SummaryEntity.Comment)
                {
                    // Null becomes empty so that Trim can be called on it.
                    if (string.IsNullOrEmpty(value))
                    {
                        value = string.Empty;
                    }

                    this.SummaryEntity.Comment = value.Trim();
                }
            }
        }

        /// <summary>
        /// Gets or sets Codeplug
        /// </summary>
        public string Codeplug
        {
            get
            {
                // Always empty; the setter discards any value.
                return string.Empty;
            }

            set
            {
            }
        }

        /// <summary>
        /// Gets or sets Region
        /// </summary>
        public RegionName Region
        {
            get
            {
                // Always the default RegionName value; writes are ignored.
                return default(RegionName);
            }

            set
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Gets or sets MACE
        /// </summary>
        public string MACE
        {
            get
            {
                // Null is mapped to an empty string both when reading and when writing.
                return this.AstroFirmwareSummary.MaceFlashVersion == null ? string.Empty : this.AstroFirmwareSummary.MaceFlashVersion;
            }

            set
            {
                this.AstroFirmwareSummary.MaceFlashVersion = value == null ? string.Empty : value;
            }
        }

        /// <summary>
        /// Gets or sets IsFreonFirmwareUpgradeFile
        /// </summary>
        public bool? IsFreonFirmwareUpgradeFile
        {
            get
            {
                // Never returns null despite the nullable type: a missing flag reads as false, and
                // a null assignment is stored as false.
                return this.AstroFirmwareSummary.IsFreonFirmwareUpgradeFile ?? false;
            }

            set
            {
                this.AstroFirmwareSummary.IsFreonFirmwareUpgradeFile = value ?? false;
            }
        }

        /// <summary>
        /// Gets or sets IsOMAPFirmwareUpgradeFile
        /// </summary>
        public bool? IsOMAPFirmwareUpgradeFile
        {
            get
            {
                // Same null-to-false mapping as the Freon flag, in both directions.
                return this.AstroFirmwareSummary.IsOMAPFirmwareUpgradeFile ?? false;
            }

            set
            {
                this.AstroFirmwareSummary.IsOMAPFirmwareUpgradeFile = value ?? false;
            }
        }

        /// <summary>
        /// Gets or sets TargetModel
        /// </summary>
        public string TargetModel
        {
            get
            {
                // A null target model gives an empty label.
                if (AstroFirmwareSummary.TargetModel != null)
                {
                    // The checks run in a fixed order and the first match wins, so a giga-bundle
                    // model gets that label even if it also starts with "H".
                    if (CommonUtility.BundleNameUtility.IsGigaBundle(AstroFirmwareSummary.TargetModel))
                    {
                        return Resources.GigaBundleName;
                    }

                    // A model whose first letter is H in either case, or one recognised as a
                    // portable BBF, is labelled Portable before the mega, next and aloha checks
                    // run.
                    if (AstroFirmwareSummary.TargetModel.Substring(0, 1).ToUpper(CultureInfo.CurrentCulture) == "H" ||
                        CommonUtility.BundleNameUtility.IsPortableBBF(AstroFirmwareSummary.TargetModel))
                    {
                        return Resources.Portable;
                    }
                    else if (CommonUtility.BundleNameUtility.IsMegaBundle(AstroFirmwareSummary.TargetModel))
                    {
                        return Resources.MegaBbfBundleName;
                    }
                    else if (CommonUtility.BundleNameUtility.IsNextBundle(AstroFirmwareSummary.TargetModel) ||
                        CommonUtility.BundleNameUtility.IsNextRefreshBundle(AstroFirmwareSummary.TargetModel))
                    {
                        return Resources.ApxNext;
                    }
                    else if (CommonUtility.BundleNameUtility.IsAlohaBundle(AstroFirmwareSummary.TargetModel))
                    {
                        return Resources.AlohaCustomerName;
                    }

                    // Any non-null model that matches none of the checks is labelled Mobile.
                    return Resources.Mobile;
                }

                return string.Empty;
            }

            // The label is derived from the summary's target model, so assignments have no effect.
            set
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Gets or sets ModelNumber
        /// </summary>
        public string ModelNumber
        {
            get
            {
                // Always empty; the setter discards any value.
                return string.Empty;
            }

            set
            {
            }
        }

        /// <summary>
        /// Gets or sets RDate
        /// </summary>
        public string RDate
        {
            get
            {
                // Always empty; the setter discards any value.
                return string.Empty;
            }

            set
            {
            }
        }

        /// <summary>
        /// Gets or sets Radios
        /// </summary>
        public int Radios { get; set; }

        /// <summary>
        /// Gets or sets ReferencesInConfiguration
        /// </summary>
        public int ReferencesInConfiguration
        {
            get
            {
                int referencesInConfiguration = 0;

                // The summary must be an ASTROFirmwareSummary. Otherwise the as-cast yields null
                // and reading the count throws NullReferenceException.
                ASTROFirmwareSummary fwSummary = this.SummaryEntity as ASTROFirmwareSummary;

                if (fwSummary.ReferenceCountInConfiguration != null)
                {
                    referencesInConfiguration = fwSummary.ReferenceCountInConfiguration;
                }

                return referencesInConfiguration;
            }

            set
            {
                (this.SummaryEntity as ASTROFirmwareSummary).ReferenceCountInConfiguration = value;
            }
        }

        /// <summary>
        /// Gets or sets ReferencesInTemplate
        /// </summary>
        public int ReferencesInTemplate
        {
            get
            {
                int referencesInTemplate = 0;

                // Same precondition as ReferencesInConfiguration: a summary of another type makes
                // the as-cast null.
                ASTROFirmwareSummary fwSummary = this.SummaryEntity as ASTROFirmwareSummary;

                if (fwSummary.ReferenceCountInTemplate != null)
                {
                    referencesInTemplate = fwSummary.ReferenceCountInTemplate;
                }

                return referencesInTemplate;
            }

            set
            {
                (this.SummaryEntity as ASTROFirmwareSummary).ReferenceCountInTemplate = value;
            }
        }

        /// <summary>
        /// Gets or sets base version
        /// </summary>
        public string BaseVersion
        {
            get
            {
                return AstroFirmwareSummary.BaseSoftwareVersion;
            }

            set
            {
                AstroFirmwareSummary.BaseSoftwareVersion = value;
            }
        }

        /// <summary>
        /// Gets or sets VValue.
        /// </summary>
        public string VValue
        {
            get
            {
                return this.vValue;
            }

            set
            {
                // Held only on this object, not in the summary.
                this.vValue = value;
                // Raises a property-changed notification for VValue after the field is updated.
                this.RaisePropertyChanged(() => this.VValue);
            }
        }

        /// <summary>
        /// Gets or sets Release.
        /// </summary>
        public string Release
        {
            get
            {
                return AstroFirmwareSummary.TargetRelease;
            }

            set
            {
                AstroFirmwareSummary.TargetRelease = value;
            }
        }

        /// <summary>
        /// Gets or sets MaxCodeplug.
        /// </summary>
        public string MaxCodeplug
        {
            get
            {
                return AstroFirmwareSummary.MaxCodeplugVersion;
            }

            set
            {
                AstroFirmwareSummary.MaxCodeplugVersion = value;
            }
        }

        /// <summary>
        /// Gets or sets ReleaseType.
        /// </summary>
        public TargetReleaseType? ReleaseType
        {
            get
            {
                int? temp = AstroFirmwareSummary.TargetReleaseType;

                // Maps the stored integer to the enum; null stays null in both directions.
                return temp == null ? null : (TargetReleaseType)temp;
            }

            set
            {
                AstroFirmwareSummary.TargetReleaseType = value == null ? null : (int)value;
            }
        }

        /// <summary>
        /// Gets the firmware full name
        /// </summary>
        public string FullName
        {
            get
            {
                // An empty label, for a null or unrecognised release type, is dropped by the join
                // below.
                var releaseType = this.ReleaseTypeAsAstroString;

                string[] str = { this.Version, this.Name, this.Release, releaseType };

                // Null and empty parts are skipped. For example, Version "R02.05", Name "X", no
                // release and release type AB give "R02.05 - X - " followed by the
                // TargetReleaseType_Base text.
                var finalStr = string.Join(" - ", str.Where(x => !string.IsNullOrEmpty(x)));

                // The resource text and the joined parts are separated by a colon with no space.
                return Resources.RMC_Firmware + ":" + finalStr;

            }
        }

        /// <summary>
        /// Gets the string value of the release type which should be shown in UI and used for sorting display name.
        /// </summary>
        public string ReleaseTypeAsAstroString
        {
            get
            {
                // AB maps to the TargetReleaseType_Base text and E to the TargetReleaseType_Feat
                // text; null or any other value gives an empty string.
                switch (this.ReleaseType)
                {
                    case TargetReleaseType.AB:
                        return ASTRORFResources.TargetReleaseType_Base;
                    case TargetReleaseType.E:
                        return ASTRORFResources.TargetReleaseType_Feat;
                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// Returns a class cast of the actual object type
        /// </summary>
        private ASTROFirmwareSummary AstroFirmwareSummary
        {
            get
            {
                // Null when the summary is not firmware. The parameterless constructor always
                // supplies an ASTROFirmwareSummary, so this cast succeeds for instances built that
                // way.
                return this.SummaryEntity as ASTROFirmwareSummary;
            }
        }

        /// <summary>
        /// Compares this instance to another firmware
        /// </summary>
        /// <param name="obj">Firmware to compare against</param>
        /// <returns>0 if equals</returns>
        public int CompareTo(object obj)
        {
            int result = 0;
            try
            {
                // Null when obj is not a Firmware, which makes the next Version access throw
                // inside the try.
                Firmware tactFw = obj as Firmware;

                // ApplicationROK, FirmwareType(mobile/Portable)
                string tactVe = this.Version[0].ToString();
                string masterVe = tactFw.Version[0].ToString();

                // Version Number
                string v1 = this.Version.Substring(1);
                // Everything after the first character is the version number and is compared
                // first.
                string v2 = tactFw.Version.Substring(1);

                // Compares the remainders ordinally and in reverse, so the higher version returns
                // -1 and sorts first: "10.00" ranks ahead of "09.00".
                if (string.Compare(v1, v2, StringComparison.Ordinal) > 0)
                {
                    result = -1;
                }
                else if (string.Compare(v1, v2, StringComparison.Ordinal) < 0)
                {
                    result = 1;
                }
                else
                {
                    // Only when the remainders match does the leading character decide, again in
                    // reverse ordinal order, so "S02.05" sorts before "R02.05".
                    if (string.Equals(v1, v2, StringComparison.Ordinal))
                    {
                        if (string.Compare(tactVe, masterVe, StringComparison.Ordinal) > 0)
                        {
                            result = -1;
                        }
                        else if (string.Compare(tactVe, masterVe, StringComparison.Ordinal) < 0)
                        {
                            result = 1;
                        }
                        else if (string.Equals(tactVe, masterVe, StringComparison.Ordinal))
                        {
                            result = 0;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure, such as obj being null or not a Firmware, or an empty Version, is
                // rethrown as a general Exception with the message "Compare exception".
                throw new Exception("Compare exception", e.InnerException);
            }

            return result;
        }

        /// <summary>
        /// Returns a default Package Summary entity based on the PAC defined.
        /// This is used in defining a default constructor for this model.
        /// </summary>
        /// <returns>Returns the default package summary</returns>
        private static PackageSummary GetDefaultPackageSummaryByPac()
        {
            // Always an ASTROFirmwareSummary, so the AstroFirmwareSummary casts in the getters and
            // setters succeed for instances built by the parameterless constructor.
            return new ASTROFirmwareSummary();
        }
    }
}
