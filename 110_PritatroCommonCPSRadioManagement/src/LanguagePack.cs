/*
 * Wraps a package summary for display as a language pack, exposing its locale, version, size in
 * kilobytes and reference counts through properties that read and write the summary entity held by
 * the base class. The language-pack fields exist only on ASTROLanguagePackSummary, so each of
 * those properties first tests the entity's runtime type. When the test fails, reads fall back to
 * an empty string or zero and writes are dropped. PAC and Language are kept in this object's own
 * fields instead of the summary.
 */
using System;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class LanguagePack : PackageBase
    {
        private string _language;
        private string _pac;

        /// <summary>
        /// A plain PackageSummary is not an ASTROLanguagePackSummary, so a pack built this way
        /// reads empty or zero from the type-tested properties and discards writes to them.
        /// </summary>
        public LanguagePack() : base(new PackageSummary())
        {
        }

        public LanguagePack(PackageSummary summary)
            : base(summary)
        {
        }

        public string Locale
        {
            get
            {
                string result = string.Empty;
                if (SummaryEntity is ASTROLanguagePackSummary)
                {
                    ASTROLanguagePackSummary summary = (SummaryEntity as ASTROLanguagePackSummary);
                    // Both a null and an empty LpID come back as an empty string, so callers never
                    // get null from this getter.
                    if (!String.IsNullOrEmpty(summary.LpID))
                    {
                        result = summary.LpID;
                    }
                }
                return result;
            }
            set 
            {
                // Unlike Version, the value is written as given, null included; on any other
                // summary type the assignment is silently lost.
                if (SummaryEntity is ASTROLanguagePackSummary)
                {
                    (SummaryEntity as ASTROLanguagePackSummary).LpID = value;
                }
            }
        }

        public string Version
        {
            get
            {
                string result = string.Empty;
                if (SummaryEntity is ASTROLanguagePackSummary)
                {
                    ASTROLanguagePackSummary summary = (SummaryEntity as ASTROLanguagePackSummary);
                    if (!String.IsNullOrEmpty(summary.PackageVersion))
                    {
                        result = summary.PackageVersion;
                    }
                }
                return result;
            }
            set
            {
                // Null is stored as an empty string, so PackageVersion is never set to null
                // through this property.
                if (value == null)
                {
                    value = string.Empty;
                }
                if (SummaryEntity is ASTROLanguagePackSummary)
                {
                    (SummaryEntity as ASTROLanguagePackSummary).PackageVersion = value;
                }
            }
        }

        public long Size
        {
            get
            {
                //Size is in kilobytes
                if (!SummaryEntity.FileSize.HasValue)
                {
                    return 0;
                }
                // FileSize holds bytes and is rounded up to whole kilobytes: 1 byte gives (1 +
                // 1023) / 1024 = 1, 1024 bytes give 1, and 1025 bytes give 2. A missing FileSize
                // reads as 0.
                return (SummaryEntity.FileSize.Value + 1023) / 1024;
            }
            set
            {
                // Stores the smallest byte count that reads back as the same size: 2 becomes 2 *
                // 1024 - 1023 = 1025 bytes, which the getter turns back into 2, and 0 becomes
                // -1023, which also reads back as 0.
                SummaryEntity.FileSize = value * 1024 - 1023;
            }
        }

        public string LanguageFamily
        {
            get
            {
                string languageFamily = string.Empty;
                return languageFamily;
            }
        }

        /// <summary>
        /// Held only in this object, not in the summary entity; both the setter and the getter map
        /// null to an empty string.
        /// </summary>
        public string PAC
        {
            get
            {
                if (!string.IsNullOrEmpty(_pac))
                {
                    return _pac;
                }
                return string.Empty;
            }
            set
            {
                _pac = value == null ? string.Empty : value;
            }
        }

        /// <summary>
        /// Same null-to-empty handling as PAC, and also kept outside the summary entity.
        /// </summary>
        public string Language
        {
            get 
            {
                if (string.IsNullOrEmpty(_language))
                {
                    return string.Empty;
                }
                return _language;
            }
            set 
            {
                _language = value == null ? string.Empty : value;
            }
        }

        /// <summary>
        /// This and the two reference counts below mirror the matching ASTROLanguagePackSummary
        /// counters, reading 0 and ignoring writes for any other summary type.
        /// </summary>
        public int ReferencesInTemplateRadios
        {
            get
            {
                int result = 0;

                if (SummaryEntity is ASTROLanguagePackSummary)
                {
                    result = (SummaryEntity as ASTROLanguagePackSummary).ReferenceCountInTemplateRadios;
                }

                return result;
            }
            set
            {
                if (SummaryEntity is ASTROLanguagePackSummary)
                {
                    (SummaryEntity as ASTROLanguagePackSummary).ReferenceCountInTemplateRadios = value;
                }
            }
        }

        public int ReferencesInConfigurationRadios
        {
            get
            {
                int result = 0;

                if (SummaryEntity is ASTROLanguagePackSummary)
                {
                    result = (SummaryEntity as ASTROLanguagePackSummary).ReferenceCountInConfigurationRadios;
                }

                return result;
            }
            set
            {
                if (SummaryEntity is ASTROLanguagePackSummary)
                {
                    (SummaryEntity as ASTROLanguagePackSummary).ReferenceCountInConfigurationRadios = value;
                }
            }
        }

        public int ReferencesInTemplate
        {
            get
            {
                int result = 0;

                if (SummaryEntity is ASTROLanguagePackSummary)
                {
                    result = (SummaryEntity as ASTROLanguagePackSummary).ReferenceCountInTemplate;
                }

                return result;
            }
            set
            {
                if (SummaryEntity is ASTROLanguagePackSummary)
                {
                    (SummaryEntity as ASTROLanguagePackSummary).ReferenceCountInTemplate = value;
                }
            }
        }

    }
}
