/*
 * Presents a DVRS files package over the PackageSummary kept by the base class. It turns summary
 * fields into strings the UI can show and parses strings back when they are set. Size rounds the
 * byte count to kilobytes. Every other property except PAC uses the summary only when it is an
 * ASTRODVRSFilesSummary; otherwise it reads as 0 or an empty string and drops writes. The hash is
 * shown as hexadecimal, the timestamp in the current culture's format, and a missing package
 * version as "1". PAC lives only on this object.
 */
namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    #region Using Directives

    using System;
    using Pritatro.CommonCPS.Server.EntityModel;

    #endregion

    /// <summary>
    /// DVRSFiles
    /// </summary>
    public class DVRSFiles : PackageBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DVRSFiles() : base(new PackageSummary())
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="summary">Summary</param>
        public DVRSFiles(PackageSummary summary)
            : base(summary)
        {
        }

        #region Propertie

        /// <summary>
        /// Get Size
        /// </summary>
        public long Size
        {
            get
            {
                // Rounds bytes up to whole kilobytes: 1025 bytes gives (1025 + 1023) / 1024 = 2,
                // and a null size reads as 0.
                return SummaryEntity.FileSize == null ? 0 : (SummaryEntity.FileSize.Value + 1023) / 1024;
            }

            set
            {
                // Stores the smallest byte count that reads back as the given kilobytes: 2 stores
                // 2 * 1024 - 1023 = 1025.
                SummaryEntity.FileSize = value * 1024 - 1023;
            }
        }

        /// <summary>
        /// Number of references in configuration 
        /// </summary>
        public int ReferencesInConfigurationRadios
        {
            get
            {
                int referencesInConfigurationRadios = 0;
                // A summary of any other type yields 0 instead of failing on the cast.
                if (SummaryEntity is ASTRODVRSFilesSummary)
                {
                    referencesInConfigurationRadios = ((ASTRODVRSFilesSummary)SummaryEntity).ReferenceCountInConfigurationRadios;
                }

                return referencesInConfigurationRadios;
            }

            set
            {
                PackageSummary temp = this.SummaryEntity;
                // Writes are dropped for other summary types, so the getter keeps returning 0.
                if (SummaryEntity is ASTRODVRSFilesSummary)
                {
                    ((ASTRODVRSFilesSummary)SummaryEntity).ReferenceCountInConfigurationRadios = value;
                }
            }
        }

        /// <summary>
        /// Number of references in template Radio
        /// </summary>
        public int ReferencesInTemplateRadios
        {
            get
            {
                int referencesInTemplateRadios = 0;
                // Same type check and 0 fallback as the other reference counts.
                if (SummaryEntity is ASTRODVRSFilesSummary)
                {
                    referencesInTemplateRadios = ((ASTRODVRSFilesSummary)SummaryEntity).ReferenceCountInTemplateRadios;
                }

                return referencesInTemplateRadios;
            }

            set
            {
                PackageSummary temp = this.SummaryEntity;
                if (SummaryEntity is ASTRODVRSFilesSummary)
                {
                    ((ASTRODVRSFilesSummary)SummaryEntity).ReferenceCountInTemplateRadios = value;
                }
            }
        }

        /// <summary>
        /// Number of references in template
        /// </summary>
        public int ReferencesInTemplate
        {
            get
            {
                int referencesInTemplate = 0;
                // Same type check and 0 fallback as the other reference counts.
                if (SummaryEntity is ASTRODVRSFilesSummary)
                {
                    referencesInTemplate = ((ASTRODVRSFilesSummary)SummaryEntity).ReferenceCountInTemplate;
                }

                return referencesInTemplate;
            }

            set
            {
                PackageSummary temp = this.SummaryEntity;
                if (SummaryEntity is ASTRODVRSFilesSummary)
                {
                    ((ASTRODVRSFilesSummary)SummaryEntity).ReferenceCountInTemplate = value;
                }
            }
        }

        /// <summary>
        /// DVRS FileHash 
        /// </summary>
        public string DVRSFileHash
        {
            get
            {
               long? temp = 0;
                string varSelectedDVRS = string.Empty;

                if (SummaryEntity is ASTRODVRSFilesSummary)
                {
                    temp = ((ASTRODVRSFilesSummary)SummaryEntity).DVRSFileHash;

                    // Formats the stored number as uppercase hexadecimal with a 0x prefix; for
                    // example, 255 becomes "0xFF". For a summary of another type the result stays
                    // empty.
                    varSelectedDVRS ="0x"+temp.Value.ToString("X");
                }

                return varSelectedDVRS;
            }

            set
            {
                PackageSummary temp = this.SummaryEntity;
                // Convert.ToInt64 parses the string as a decimal number, so "255" stores 255. A
                // null string stores 0, and text that is not a decimal integer throws
                // FormatException.
                if (SummaryEntity is ASTRODVRSFilesSummary)
                {
                    ((ASTRODVRSFilesSummary)SummaryEntity).DVRSFileHash = Convert.ToInt64(value);
                }
            }
        }

        /// <summary>
        /// Timestamp 
        /// </summary>
        public string DVRSTimestamp
        {
            get
            {
                DateTime  temp;
                string varTimestamp= string.Empty;

                if (SummaryEntity is ASTRODVRSFilesSummary)
                {
                    temp = (DateTime)((ASTRODVRSFilesSummary)SummaryEntity).DVRSTimestamp;

                    // ToString with no format uses the current culture's date and time pattern, so
                    // the text depends on the machine's regional settings.
                    varTimestamp = temp.ToString();
                }

                return varTimestamp;
            }

            set
            {
                PackageSummary temp = this.SummaryEntity;
                // DateTime.Parse reads the text with the current culture, so text produced by the
                // getter on the same machine parses back. A null string throws
                // ArgumentNullException, and text that cannot be parsed throws FormatException.
                if (SummaryEntity is ASTRODVRSFilesSummary)
                {
                    ((ASTRODVRSFilesSummary)SummaryEntity).DVRSTimestamp = DateTime.Parse(value);
                }
            }
        }

        /// <summary>
        /// Config Data Name
        /// </summary>
        public string ConfigDataName
        {
            get
            {
                string temp = string.Empty;

                if (SummaryEntity is ASTRODVRSFilesSummary)
                {
                    // The stored value is passed through ToString; for other summary types the
                    // result is an empty string.
                    temp = ((ASTRODVRSFilesSummary)SummaryEntity).ConfigDataName.ToString();
                }

                return temp;
            }

            set
            {
                PackageSummary temp = this.SummaryEntity;
                if (SummaryEntity is ASTRODVRSFilesSummary)
                {
                    ((ASTRODVRSFilesSummary)SummaryEntity).ConfigDataName = value;
                }
            }
        }

        /// <summary>
        /// DVR Type
        /// </summary>
        public string DVRType
        {
            get
            {
                string temp = string.Empty;

                if (SummaryEntity is ASTRODVRSFilesSummary)
                {
                    // The stored value is passed through ToString; for other summary types the
                    // result is an empty string.
                    temp = ((ASTRODVRSFilesSummary)SummaryEntity).DVRType.ToString();
                }

                return temp;
            }

            set
            {
                PackageSummary temp = this.SummaryEntity;
                if (SummaryEntity is ASTRODVRSFilesSummary)
                {
                    ((ASTRODVRSFilesSummary)SummaryEntity).DVRType = value;
                }
            }
        }

        /// <summary>
        /// DVRS File Version
        /// </summary>
        public string DVRSFileVersion
        {
            get
            {
                string varDVRSVersion;
                string temp = string.Empty;

                if (SummaryEntity is ASTRODVRSFilesSummary)
                {
                    //DVR:Whenever a new package is added(performing other operations like changed in codeplug etc..) and re-opened 
                    //current packge may not be having any package version. Need to check if package version is null or not.If null then 
                    //null pointer excpetion is thrown. 
                    
                    varDVRSVersion = ((ASTRODVRSFilesSummary)SummaryEntity).PackageVersion;
                    // Callers always get text: a version that was never set reads as "1".
                    if (varDVRSVersion == null)
                        temp = "1";
                    else
                        temp = varDVRSVersion.ToString();
                }

                return temp;
            }

            set
            {
                PackageSummary temp = this.SummaryEntity;
                // The value is stored as given, so assigning null makes the getter show "1" again.
                if (SummaryEntity is ASTRODVRSFilesSummary)
                {
                    ((ASTRODVRSFilesSummary)SummaryEntity).PackageVersion = value;
                }
            }
        }

        /// <summary>
        /// Get or set PAC
        /// </summary>
        public string PAC { get; set; }
        #endregion
    }
}
