/*
 * Wraps a package summary for display as a voice announcement, exposing its size in kilobytes and
 * three reference counts that pass through to the base class's summary entity. The counts exist
 * only on ASTROVoiceAnnouncementSummary, so each getter returns 0 and each setter does nothing
 * when the entity has another type. PAC is a plain auto-property and is not stored in the summary.
 */
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class VoiceAnnouncement : PackageBase
    {
        /// <summary>
        /// A plain PackageSummary fails the ASTROVoiceAnnouncementSummary test, so the reference
        /// counts of an announcement built this way stay at 0.
        /// </summary>
        public VoiceAnnouncement() : base(new PackageSummary())
        {
        }

        public VoiceAnnouncement(PackageSummary summary)
            : base(summary)
        {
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
                // Same rounding as LanguagePack.Size: bytes are rounded up to whole kilobytes, so
                // 3000 bytes give (3000 + 1023) / 1024 = 3.
                return (SummaryEntity.FileSize.Value + 1023) / 1024;
            }
            set
            {
                // Writes the smallest byte count that reads back as value: 3 becomes 3 * 1024 -
                // 1023 = 2049 bytes, and (2049 + 1023) / 1024 = 3.
                SummaryEntity.FileSize = value * 1024 - 1023;
            }
        }
        public int ReferencesInConfigurationRadios
        {
            get
            {
                int result = 0;

                if (SummaryEntity is ASTROVoiceAnnouncementSummary)
                {
                    result = (SummaryEntity as ASTROVoiceAnnouncementSummary).ReferenceCountInConfigurationRadios;
                }

                return result;
            }
            set
            {
                if (SummaryEntity is ASTROVoiceAnnouncementSummary)
                {
                    (SummaryEntity as ASTROVoiceAnnouncementSummary).ReferenceCountInConfigurationRadios = value;
                }
            }
        }

        public int ReferencesInTemplateRadios
        {
            get
            {
                int result = 0;

                if (SummaryEntity is ASTROVoiceAnnouncementSummary)
                {
                    result = (SummaryEntity as ASTROVoiceAnnouncementSummary).ReferenceCountInTemplateRadios;
                }

                return result;
            }
            set
            {
                if (SummaryEntity is ASTROVoiceAnnouncementSummary)
                {
                    (SummaryEntity as ASTROVoiceAnnouncementSummary).ReferenceCountInTemplateRadios = value;
                }
            }
        }
        public int ReferencesInTemplate
        {
            get
            {
                int result = 0;

                if (SummaryEntity is ASTROVoiceAnnouncementSummary)
                {
                    result = (SummaryEntity as ASTROVoiceAnnouncementSummary).ReferenceCountInTemplate;
                }

                return result;
            }
            set
            {
                if (SummaryEntity is ASTROVoiceAnnouncementSummary)
                {
                    (SummaryEntity as ASTROVoiceAnnouncementSummary).ReferenceCountInTemplate = value;
                }
            }
        }

        /// <summary>
        /// Unlike LanguagePack.PAC, a null stays null here instead of being turned into an empty
        /// string.
        /// </summary>
        public string PAC { get; set; }
    }
}
