/*
 * Wraps a PackageSummary so a CA certificate package can be shown and edited, passing reads and
 * writes through to the summary held by the base class. Size converts between the summary's byte
 * count and whole kilobytes. The three reference counts use the summary only when it is an
 * ASTROCACertificatesSummary. For a plain PackageSummary, such as the one the parameterless
 * constructor creates, they read as 0 and writes are dropped. PAC is held only on this object.
 */
namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    using Pritatro.CommonCPS.Server.EntityModel;

    /// <summary>
    /// CA Certificates
    /// </summary>
    public class CACertificates : PackageBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CACertificates()
            : base(new PackageSummary())
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="summary">Summary</param>
        public CACertificates(PackageSummary summary)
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
                // Rounds bytes up to whole kilobytes: 4097 bytes gives (4097 + 1023) / 1024 = 5,
                // and a null size reads as 0.
                return SummaryEntity.FileSize == null ? 0 : (SummaryEntity.FileSize.Value + 1023) / 1024;
            }

            set
            {
                // Stores the smallest byte count that rounds back up to the given kilobytes: 5
                // stores 5 * 1024 - 1023 = 4097, which the getter turns back into 5.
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
                // Any other summary type yields 0 rather than an error, so the UI can show this
                // count for every package.
                if (SummaryEntity is ASTROCACertificatesSummary)
                {
                    referencesInConfigurationRadios = ((ASTROCACertificatesSummary)SummaryEntity).ReferenceCountInConfigurationRadios;
                }

                return referencesInConfigurationRadios;
            }

            set
            {
                PackageSummary temp = this.SummaryEntity;
                // Writes are ignored unless the summary is the CA certificate type, which matches
                // the getter's fallback to 0.
                if (SummaryEntity is ASTROCACertificatesSummary)
                {
                    ((ASTROCACertificatesSummary)SummaryEntity).ReferenceCountInConfigurationRadios = value;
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
                // Same fallback as the other counts: 0 when the summary is not the CA certificate
                // type.
                if (SummaryEntity is ASTROCACertificatesSummary)
                {
                    referencesInTemplateRadios = ((ASTROCACertificatesSummary)SummaryEntity).ReferenceCountInTemplateRadios;
                }

                return referencesInTemplateRadios;
            }

            set
            {
                PackageSummary temp = this.SummaryEntity;
                if (SummaryEntity is ASTROCACertificatesSummary)
                {
                    ((ASTROCACertificatesSummary)SummaryEntity).ReferenceCountInTemplateRadios = value;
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
                // Same fallback as the other counts: 0 when the summary is not the CA certificate
                // type.
                if (SummaryEntity is ASTROCACertificatesSummary)
                {
                    referencesInTemplate = ((ASTROCACertificatesSummary)SummaryEntity).ReferenceCountInTemplate;
                }

                return referencesInTemplate;
            }

            set
            {
                PackageSummary temp = this.SummaryEntity;
                if (SummaryEntity is ASTROCACertificatesSummary)
                {
                    ((ASTROCACertificatesSummary)SummaryEntity).ReferenceCountInTemplate = value;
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
