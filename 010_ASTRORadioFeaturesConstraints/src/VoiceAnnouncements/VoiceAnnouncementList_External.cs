/*
 * Two validity checks run on the voice announcement list held under the first
 * VoiceAnnouncementWide record. One caps the summed file durations and the other rejects repeated
 * file names. Each sends an error and returns false at the first breach it finds.
 */
namespace ASTRO.RadioFeatures.Constraints.VoiceAnnouncements
{
    using System.Collections.Generic;
    using BL.Core.Interface;
    using Pritatro.Common.CustomException;
    using Utility;

    [ConstraintSettingClass("VoiceAnnouncementList", ConstraintLevel.RecordSet)]
    public static class VoiceAnnouncementList_External
    {
        [HostNode("Valid", "RecSet")]
        [ReferSet("VoiceAnnouncementList")]
        [ReferSet("VoiceAnnouncementWide")]
        public static bool VoiceAnnListFixup(INode self)
        {
            int totalDuration = 0;

            IRecSet loExtRec = self.GetRecSetOfTopLevel("VoiceAnnouncementWide");
            // Only the first record of the top-level set is examined; its list child supplies the
            // rows.
            IRecSet loInternalRec = loExtRec[0].GetChild("VoiceAnnouncementList") as IRecSet;

            foreach (IRecord item in loInternalRec)
            {
                int duration = (item.GetField("VoiceFileDuration") as IIntegerField).Value;
                totalDuration += duration;
                // The sum is checked after each addition, so a total of exactly 1000000 passes.
                // Durations 600000 and 400001 fail on the second record, when the total reaches
                // 1000001.
                if (totalDuration > 1000000)
                {
                    self.SendInvalidError(CPSErrorCodes.IDS_RF_ERR_WIDE_VA_INVALID_TOTAL_FILE_DURATION);
                    return false;
                }
            }

            return true;
        }

        [HostNode("Valid", "RecSet")]
        [ReferSet("VoiceAnnouncementWide")]
        [ReferSet("VoiceAnnouncementList")]
        public static bool conVoiceAnnouncementFileValidity(INode self)
        {
            IRecSet loExtRec = self.GetRecSetOfTopLevel("VoiceAnnouncementWide");
            IRecSet loInternalRec = loExtRec[0].GetChild("VoiceAnnouncementList") as IRecSet;

            HashSet<string> lsFileList = new HashSet<string>();

            foreach (IRecord item in loInternalRec)
            {
                string fileName = (item.GetField("VoiceFileName_A21220") as IStrField).Value;
                // The HashSet uses the default ordinal string comparison, so "ZoneOne" and
                // "zoneone" count as different names.
                if (lsFileList.Contains(fileName))
                {
                    self.SendInvalidError(CPSErrorCodes.IDS_RF_ERR_WIDE_VA_DUPLICATE_FILE_WHEN_MAXLIST);
                    return false;
                }
                lsFileList.Add(fileName);
            }
            return true;
        }
    }
}
