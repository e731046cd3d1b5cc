/*
 * Loads text-to-speech voice announcement content into the VoiceCommandTTSDataList records of a
 * document's VoiceAnnouncementWide set. An empty list first gets one record per supplied package,
 * named after it and appended in construct mode. Every listed record is then matched by name,
 * ignoring case, to the supplied content. Its data field is filled from that content through a
 * temporary file read back by TTSVAUtilities.GetVoiceData.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ASTRO.Utility.RadioFeatures;
using BL.Core.Interface;
using BL.Core.Service;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.CMDBLL.SpecialLogic
{
    public class TTSVA_Utility
    {

        /// <summary>
        /// Populates TTSVA file content in new Template using TTSVA entity
        /// </summary>
        /// <param name="doc">Document to add TTSVA file content.</param>
        /// <param name="ttsVaContent">Voice Announcement files to add to the record.</param>
        public static void PopulateTTSVAContent2Doc(IBLDocument doc, Dictionary<Package, byte[]> ttsVaContent)
        {
            IRecSet rs_ttsVAs = doc.Root.GetRecSetOfTopLevel("VoiceAnnouncementWide");
            // Returns without changes when the VoiceAnnouncementWide set is missing or empty, or
            // when no content is passed.
            if (rs_ttsVAs == null || rs_ttsVAs.TotalNum == 0 || ttsVaContent == null) return;

            IRecSet rs_ttsVAsList = rs_ttsVAs[0].GetChild("VoiceCommandTTSDataList") as IRecSet;

            // Names are added only to an empty list; on later calls the existing records keep
            // their names and only their data is filled again.
            if (rs_ttsVAsList != null && rs_ttsVAsList.TotalNum == 0 && ttsVaContent != null)
            {
                try
                {
                    // Construct mode covers only the appends, and the finally switches back to
                    // edit mode even if one of them fails.
                    DocumentFactorySingleTon.Factory.BeginConstructDocument(doc);
                    foreach (ASTROTTSVoiceAnnouncement ttsVA in ttsVaContent.Keys)
                    {
                        IRecord rec_ttsItem = rs_ttsVAsList.AppendRecordWoChildSet();
                        rec_ttsItem.GetField("TTSVoiceAnnouncementFilename").SetFieldValue(ttsVA.PackageName);
                    }

                }
                finally
                {
                    DocumentFactorySingleTon.Factory.BeginEditDocument(doc);
                }
            }

            foreach (IRecord rec_ttsItem in rs_ttsVAsList)
            {
                string ttsVaName = (rec_ttsItem.GetField("TTSVoiceAnnouncementFilename") as IStrField).Value;

                // The first package whose upper-invariant name equals the record's upper-invariant
                // name is chosen; the result is null when there is none.
                var ttsVAContentItem = ttsVaContent.Where<KeyValuePair<Package, byte[]>>(t => (t.Key as ASTROTTSVoiceAnnouncement).PackageName.ToUpperInvariant() == ttsVaName.ToUpperInvariant()).Select<KeyValuePair<Package, byte[]>, Tuple<Package, byte[]>>(p => new Tuple<Package, byte[]>(p.Key, p.Value)).FirstOrDefault<Tuple<Package, byte[]>>();

                if (ttsVAContentItem != null)
                {
                    byte[] ttsVaFileContent = ttsVAContentItem.Item2;

                    // A matched entry holding null bytes is skipped and the record keeps its
                    // current data.
                    if (ttsVaFileContent != null)
                    {
                        string temporyFileName = string.Empty;
                        try
                        {
                            // Content goes out to a temporary file, and GetVoiceData reads it back
                            // into the record's data field.
                            temporyFileName = CommonUtility.FileIO.GerenateTemperaryFile(ttsVaFileContent);
                            (rec_ttsItem.GetField("TTSVoiceAnnouncementData") as IBinaryField).BinValue = TTSVAUtilities.GetVoiceData(temporyFileName);
                        }
                        finally
                        {
                            // Cleanup runs even when reading fails; a delete error is swallowed,
                            // and an empty name from a failed file creation fails the File.Exists
                            // check.
                            if (File.Exists(temporyFileName))
                            {
                                try
                                {
                                    File.Delete(temporyFileName);
                                }
                                catch
                                { ;}
                            }
                        }
                    }
                }
                else
                {
                    // Stops at the first record whose name has no supplied content, after the
                    // earlier records have been filled.
                    throw new Exception("TTSVA file content not found.");
                }
            }
        }
    }
}
