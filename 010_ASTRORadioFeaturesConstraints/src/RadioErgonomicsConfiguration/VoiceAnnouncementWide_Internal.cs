/*
 * Seeds an empty voice announcement list with two default entries, each taking its audio bytes
 * from a packaged resource.
 */
namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    using System.Collections.Generic;
    using System.IO;
    using BL.Core.Interface;
    using BL.RFHooks;
    using ASTRO.RadioFeatures.Consts;
    using BL.Constructor.Attribute;
    using Pritatro.CommonCPS.Server.EntityModel;

    [ConstraintSettingClass("VoiceAnnouncementWide", ConstraintLevel.RecordChild)]
    public static class VoiceAnnouncementWide_Internal
    {
        /// <summary>
        /// Runs only when the VoiceAnnouncementList child exists and has no records. Lists that
        /// already hold entries are left untouched, and a later run adds nothing.
        /// </summary>
        [HostNode("NewFixupTopRecordExtension", "RecSet")]
        public static void UpdateVoiceAnnouncementList(IRecSet recSet, IRecord blRecord)
        {
            // Each name becomes both the stored file name and the base of the resource path;
            // "zoneone", for example, is read from the resource prefix followed by "zoneone.mva".
            List<string> files = new List<string>() { "zoneone", "channelone" };

            IRecSet list = blRecord.GetChild("VoiceAnnouncementList") as IRecSet;
            if (list != null && list.TotalNum == 0)
            {
                foreach (string file in files)
                {
                    IRecord item = list.AppendRecordWoChildSet();
                    //encode type
                    var encode = item.GetField("VoiceAnnouncementEncodeType") as IListField;
                    encode.Value = VoiceAnnouncementEncodeType_Lov.ID_AMR.Key;

                    (item.GetField("VoiceFileName_A21220") as IStrField).Value = file;
                    string filepath = new Utility(PACType.CPS).DataModelSettingsResPrefix + file + ".mva";
                    StreamReader sr = RFHandlerFactory.Instance().GetRepositoryManager(PACType.CPS).GetResourceStream(filepath);
                    try
                    {
                        Stream fs = sr.BaseStream;
                        byte[] bytes = new byte[fs.Length];
                        // The stream is rewound and read into an array sized to its full length,
                        // which becomes the entry's binary field.
                        fs.Seek(0, SeekOrigin.Begin);
                        fs.Read(bytes, 0, (int)fs.Length);
                        (item.GetField("VoiceFileDataInfo_A21213") as IBinaryField).BinValue = bytes;
                    }
                    finally
                    {
                        // Disposing in finally releases the resource even if reading or assigning
                        // the field throws.
                        if (sr != null) sr.Dispose();
                    }
                }
            }
        }
    }
}
