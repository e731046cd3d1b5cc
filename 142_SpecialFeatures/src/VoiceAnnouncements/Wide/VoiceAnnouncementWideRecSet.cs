using AcpBusinessLayer;
using CommonResources;
using System;


namespace SpecialFeatures.VoiceAnnouncements.Wide
{
    [Serializable]
    public sealed class VoiceAnnouncementWideRecSet : Recordset
    {
        public VoiceAnnouncementWideRecSet()
            : base(AppResources.Voice_Announcement_Wide)
        {
            // Both constructors end here so that ID, name, page and order are always the same
            // however the set was created.
            SetValues();
        }

        /// <summary>
        /// This is the deserialization constructor. The base class restores the stored state first,
        /// and the fixed values are then applied on top.
        /// </summary>
        internal VoiceAnnouncementWideRecSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // The serialization info is required. Without it, an ArgumentNullException is raised
            // instead of building a half-initialized set.
            if (info == null)
            {
                throw new System.ArgumentNullException("info");
            }
            // Reapplies the fixed section values after deserialization, so a set read from a
            // stream matches a newly constructed one.
            SetValues();
        }

        public override FeatureNode CreateDefaultRecord()
        {
            // New records of this set are VoiceAnnouncementWide nodes owned by this recordset.
            return new VoiceAnnouncementWide(this);
        }

        internal void SetValues()
        {
            // 0x8fd is 2301 in decimal (8*256 + 15*16 + 13), the same number as the file name
            // suffix. Both constructors set it, so a created set and a deserialized set carry the
            // same ID.
            this.Id = 0x8fd; // (2301) 
            // Only one record of this section exists per document, which matches the radio-wide
            // scope.
            this.SingleInstance = true;
            // The text before the semicolon names the assembly, and the rest is the relative path
            // of the editing page; the value must match the page's actual location.
            this.UIPagePath = @"SpecialFeatures;Component\VoiceAnnouncements\VoiceAnnouncementWide\VoiceAnnouncementWide.xaml";
            this.UIName = AppResources.Voice_Announcement_Wide;
            // This is the section's position in the transfer ordering, so changing it moves this
            // section before or after other sections during data transfer.
            this.DataTransferOrder = 49;
        }

    }
}
