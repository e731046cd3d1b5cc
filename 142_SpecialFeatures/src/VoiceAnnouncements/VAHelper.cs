/*
 * Moves voice announcement data between the local voice announcement list obtained from
 * FeatureManager and the server-side packages attached to a template. UpdateVAContent downloads
 * the template packages whose names the local list already has, writes their data back into the
 * matching list entries, and deletes the temporary files. It then rebuilds the template's package
 * list. Both reference methods call GenerateNewVAPackageData, which deflates each valid list entry
 * into a temporary .mva file and wraps it as a package entity whose file URL points there.
 * AnaysisVAPackageInfo turns a chosen .wav or .mva file into a package entity, converting .wav
 * first and raising CommonException messages for conversion failures.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AcpBusinessLayer;
using SeldeTro;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.ResourceRepository;
using ZalraTia;
using SpecialFeatures.VoiceAnnouncements.List;

namespace SpecialFeatures.VoiceAnnouncements
{
    public class VAHelper
    {
        /// <summary>
        /// Directory where the reference methods and ConvertMVA write the .mva files they generate.
        /// </summary>
        internal static string TempFolder = Path.GetTempPath();
        public const string EXTENTIONWAV = ".wav";
        public const string EXTENTIONMVA = ".mva";

        #region Public functions

        public static void UpdateVAContent(List<ASTROVoiceAnnouncement> templateVoiceFiles, APXTemplate template)
        {
            // Names of valid local entries. The same list later serves as one side of the sorted
            // comparison.
            List<string> alreadyContainsPackage = VAHelper.GetVAFileListFromCP();
            List<string> templatePackage = new List<string>();

            Dictionary<Guid, string> uploadGuidDic = new Dictionary<Guid, string>();
            foreach (ASTROVoiceAnnouncement vaPackage in templateVoiceFiles)
            {
                templatePackage.Add(vaPackage.PackageName);
                // Only template packages whose name is already local are queued for download. A
                // duplicate Uuid makes Add throw, and the catch keeps the first name.
                if (alreadyContainsPackage.Contains(vaPackage.PackageName))
                {
                    try
                    {
                        uploadGuidDic.Add(((IEntity)vaPackage).Uuid, vaPackage.PackageName);
                    }
                    catch
                    {
                    }
                }
            }

            List<string> waitForClearPackage = new List<string>();
            alreadyContainsPackage.Sort();
            // Both lists are sorted in place so that SequenceEqual compares them as sets of names
            // with counts. When the template carries exactly the local names, nothing is
            // downloaded, waitForClearPackage stays empty, and the write-back loop below is
            // skipped.
            templatePackage.Sort();
            if (!alreadyContainsPackage.SequenceEqual(templatePackage))
            {
                foreach (KeyValuePair<Guid, string> valPackage in uploadGuidDic)
                {
                    string tempVaFile = RMCExportInterface.GetInstance().DownloadPackage(valPackage.Key);
                    // The downloaded file is copied to the same path with its extension replaced
                    // by .mva, overwriting any existing copy. For example, pkg.dat becomes
                    // pkg.mva. The downloaded original is then deleted.
                    File.Copy(tempVaFile, tempVaFile.Replace(Path.GetExtension(tempVaFile), EXTENTIONMVA), true);
                    VAHelper.DeleteFile(tempVaFile);
                    tempVaFile = tempVaFile.Replace(Path.GetExtension(tempVaFile), EXTENTIONMVA);
                    // Forward slashes are turned into backslashes so that every queued path uses
                    // one separator style.
                    waitForClearPackage.Add(tempVaFile.Replace("/", "\\"));
                }
            }

            VoiceAnnouncementListRecSet voiceAnnouncementListRs = FeatureManager.GetFeature(2300) as VoiceAnnouncementListRecSet;
            if (voiceAnnouncementListRs != null && voiceAnnouncementListRs.Count > 0 && waitForClearPackage.Count > 0)
            {
                foreach (VoiceAnnouncementList voiceAnno in voiceAnnouncementListRs)
                {
                    if (voiceAnno.General.VoiceFileName_A21220_Valid && voiceAnno.General.VoiceFileName_A21220Object != null)
                    {
                        foreach (string file in waitForClearPackage)
                        {
                            // An entry matches a file when the file name without extension equals
                            // the entry's name, compared case-sensitively. The first matching file
                            // wins and the inner loop stops.
                            if (string.Compare(Path.GetFileNameWithoutExtension(file), voiceAnno.General.VoiceFileName_A21220Value, false) == 0)
                            {
                                VoiceAnnouncementList voiceAnnList = voiceAnno;
                                // Builds the voice file structure from the .mva on disk. Its hash
                                // and the structure itself are then stored on the entry, with
                                // encode type 1, and the entry's name is set to the file's base
                                // name.
                                AcpVoiceFileStruct vaObj = new AcpVoiceFileStruct(file);
                                voiceAnnList.General.VoiceAnnouncementEncodeType_A22264.SetValue(1);
                                voiceAnnList.General.VoiceAnnouncementFileHashcode_A24563.SetValue(vaObj.hashcode);
                                voiceAnnList.General.VoiceFileDataInfo_A21213.SetValue(vaObj);
                                voiceAnnList.General.VoiceFileName_A21220Object.Value = Path.GetFileNameWithoutExtension(file);
                                break;
                            }
                        }
                    }
                }
            }
            // The temporary .mva files are removed whether or not any entry matched.
            foreach (string file in waitForClearPackage)
            {
                VAHelper.DeleteFile(file);
            }
            // Runs last so that the packages regenerated from the just-updated list replace the
            // template's entries.
            VAHelper.UpdateVoiceAnnouncemnetReference(template);
        }

        public static void UpdateVoiceAnnouncemnetReference(APXTemplate template)
        {
            // Passing null excludes no names, so every valid local entry is deflated.
            ASTROVoiceAnnouncement[] newPackages = VAHelper.GenerateNewVAPackageData(null, VAHelper.TempFolder);
            // The template list is emptied first. A package whose upload result is not an
            // ASTROVoiceAnnouncement is left out instead of failing the whole call.
            template.ASTROVoiceAnnouncements.Clear();
            foreach (ASTROVoiceAnnouncement vaPackage in newPackages)
            {
                ASTROVoiceAnnouncement resultVAPackage = RMCExportInterface.GetInstance().UploadVAPackage(vaPackage) as ASTROVoiceAnnouncement;
                if (resultVAPackage != null)
                {
                    template.ASTROVoiceAnnouncements.Add(resultVAPackage);
                }
            }
        }

        public static void AttachVoiceAnnouncemnetReference(APXTemplate template)
        {
            ASTROVoiceAnnouncement[] newPackages = VAHelper.GenerateNewVAPackageData(null, VAHelper.TempFolder);
            // Nothing is uploaded here. The template gets the local entities, whose RMFile URLs
            // point at the temporary .mva files.
            template.ASTROVoiceAnnouncements = new List<ASTROVoiceAnnouncement>(newPackages);
        }

        public static ASTROVoiceAnnouncement AnaysisVAPackageInfo(string filePath)
        {
            try
            {
                // The extension check ignores case, so a name ending in ".WAV" is converted as
                // well.
                if (filePath.EndsWith(VAHelper.EXTENTIONWAV, StringComparison.OrdinalIgnoreCase))
                {
                    filePath = VAHelper.ConvertMVA(filePath);
                }
                // A .mva path is used as is. In both cases the package name becomes the file name
                // without extension.
                return VAHelper.ParseVAInfomation(filePath);
            }
            catch (CommonException)
            {
                // CommonException from ConvertMVA keeps its specific message. Any other failure is
                // replaced by the generic analysis-failed message.
                throw;
            }
            catch (Exception)
            {
                throw CommonExceptionHelper.CreateDirectMessageCommonException(Resources.AnaysisPackageFailed);
            }
            return null;
        }

        public static List<ASTROVoiceAnnouncement> GetExistPackageData(Package[] serverVAPackages)
        {
            List<ASTROVoiceAnnouncement> existVAPackages = new List<ASTROVoiceAnnouncement>();
            List<string> cpContainsPackage = new List<string>();
            if (serverVAPackages != null)
            {
                foreach (ASTROVoiceAnnouncement vaPackage in serverVAPackages)
                {
                    cpContainsPackage.Add(vaPackage.PackageName);
                }
            }
            else
            {
                // A null server array gives null rather than an empty list, as does a missing or
                // empty local list below.
                return null;
            }

            List<string> needUploadPackage = new List<string>();
            VoiceAnnouncementListRecSet voiceAnnouncementListRs = FeatureManager.GetFeature(2300) as VoiceAnnouncementListRecSet;
            if (voiceAnnouncementListRs != null && voiceAnnouncementListRs.Count > 0)
            {
                foreach (VoiceAnnouncementList voiceAnno in voiceAnnouncementListRs)
                {
                    // Keeps the valid local names that the server already has. This check is
                    // case-sensitive, while the matching loop below ignores case.
                    if (voiceAnno.General.VoiceFileName_A21220_Valid && cpContainsPackage.Contains(voiceAnno.General.VoiceFileName_A21220Value))
                    {
                        needUploadPackage.Add(voiceAnno.General.VoiceFileName_A21220Value);
                    }
                }
            }
            else
            {
                return null;
            }

            // Results follow the server array's order. Each server package is added at most once,
            // even when several local names match it.
            foreach (ASTROVoiceAnnouncement serverPackage in serverVAPackages)
            {
                foreach (string cpPackage in needUploadPackage)
                {
                    if (string.Equals(serverPackage.PackageName, cpPackage, StringComparison.CurrentCultureIgnoreCase))
                    {
                        existVAPackages.Add(serverPackage);
                        break;
                    }
                }
            }
            return existVAPackages;
        }

        public static ASTROVoiceAnnouncement[] GenerateNewVAPackageData(Package[] serverVAPackages, string outPutDir)
        {
            List<ASTROVoiceAnnouncement> newVAPackages = new List<ASTROVoiceAnnouncement>();
            List<string> containsPackage = new List<string>();
            // Names in this list are skipped, so only entries absent from the server are
            // converted. A null array converts every valid entry.
            if (serverVAPackages != null)
            {
                foreach (ASTROVoiceAnnouncement vaPackage in serverVAPackages)
                {
                    containsPackage.Add(vaPackage.PackageName);
                }
            }

            List<ACPMotVoiceAnnouncementInfo> needConvertVoice = new List<ACPMotVoiceAnnouncementInfo>();
            VoiceAnnouncementListRecSet voiceAnnouncementListRs = FeatureManager.GetFeature(2300) as VoiceAnnouncementListRecSet;
            if (voiceAnnouncementListRs != null && voiceAnnouncementListRs.Count > 0)
            {
                foreach (VoiceAnnouncementList voiceAnno in voiceAnnouncementListRs)
                {
                    if (voiceAnno.General.VoiceFileName_A21220_Valid && !containsPackage.Contains(voiceAnno.General.VoiceFileName_A21220Value))
                    {
                        // The stream's length is passed with the buffer to mark how much of it is
                        // voice data.
                        ACPMotVoiceAnnouncementInfo voiceInfo = new ACPMotVoiceAnnouncementInfo(voiceAnno.General.VoiceFileName_A21220Value, voiceAnno.General.VoiceFileDataInfo_A21213Value.compressionType, voiceAnno.General.VoiceFileDataInfo_A21213Value.compressionParam, voiceAnno.General.VoiceFileDataInfo_A21213Value.voiceData.GetBuffer(), (int)voiceAnno.General.VoiceFileDataInfo_A21213Value.voiceData.Length);
                        needConvertVoice.Add(voiceInfo);
                    }
                }
            }
            ACPVoiceAnnouncementInflateDeflate deflateObj = new ACPVoiceAnnouncementInflateDeflate();
            List<KeyValuePair<string, string>> successConvertedVAList = new List<KeyValuePair<string, string>>();
            foreach (ACPMotVoiceAnnouncementInfo voiceAnno in needConvertVoice)
            {
                // Each output gets a fresh GUID file name, so entries that share a voice file name
                // do not collide on disk.
                string tempPath = Path.Combine(outPutDir, Guid.NewGuid().ToString() + VAHelper.EXTENTIONMVA);
                // Entries whose deflate does not return Z_OK are dropped silently. The pair keeps
                // the list entry's name as the package name, not the GUID file name.
                if (deflateObj.DeflateFile(voiceAnno, tempPath) == ACPInflateDeflateCodes.Z_OK)
                {
                    KeyValuePair<string, string> voiceInfoPair = new KeyValuePair<string, string>(voiceAnno.FileName, tempPath);
                    successConvertedVAList.Add(voiceInfoPair);
                }
            }
            foreach (KeyValuePair<string, string> voiceInfoPair in successConvertedVAList)
            {
                newVAPackages.Add(VAHelper.ParseVAInfomation(voiceInfoPair.Value, voiceInfoPair.Key));
            }
            return newVAPackages.ToArray();
        }

        public static List<string> GetVAFileListFromCP()
        {
            List<string> result = new List<string>();
            VoiceAnnouncementListRecSet voiceAnnouncementListRs = FeatureManager.GetFeature(2300) as VoiceAnnouncementListRecSet;
            if (voiceAnnouncementListRs != null && voiceAnnouncementListRs.Count > 0)
            {
                foreach (VoiceAnnouncementList voiceAnno in voiceAnnouncementListRs)
                {
                    // Returns the valid names in list order, duplicates included. The result is
                    // empty when the feature is missing or has no entries.
                    if (voiceAnno.General.VoiceFileName_A21220_Valid)
                    {
                        result.Add(voiceAnno.General.VoiceFileName_A21220Value);
                    }
                }
            }

            return result;
        }

        #endregion

        #region Private functions

        private static string ConvertMVA(string wavFilesPath)
        {
            string wavDir = Path.GetDirectoryName(wavFilesPath);
            ZalraTia.ACPVoiceAnnouncementInflateDeflate deflateObj = new ACPVoiceAnnouncementInflateDeflate();
            // The output goes to the temp folder under the .wav's base name, so a.wav becomes
            // a.mva there.
            string mvaFilePath = VAHelper.TempFolder + "\\" + Path.GetFileNameWithoutExtension(wavFilesPath) + VAHelper.EXTENTIONMVA;
            ACPInflateDeflateCodes result = deflateObj.DeflateFile(wavFilesPath, mvaFilePath);
            // GetConvertWAVErrorMsg returns an empty string only for Z_OK, so any other code
            // throws with its mapped message.
            if (!string.IsNullOrEmpty(GetConvertWAVErrorMsg(result)))
            {
                throw CommonExceptionHelper.CreateDirectMessageCommonException(GetConvertWAVErrorMsg(result));
            }
            return mvaFilePath;
        }

        private static string GetConvertWAVErrorMsg(ACPInflateDeflateCodes result)
        {
            if (result == ACPInflateDeflateCodes.Z_OK)
            {
                return string.Empty;
            }
            if (result == ACPInflateDeflateCodes.Z_VOICE_OUTPUT_FILE_EXIST)
            {
                return CommonResources.AppResources.Voice_Announcement_Already_Exists;
            }
            if (result == ACPInflateDeflateCodes.Z_VOICE_FORMAT_ERROR_DATA || result == ACPInflateDeflateCodes.Z_VOICE_FORMAT_ERROR_HEADER)
            {
                return CommonResources.AppResources.Failed_Wav_file_format_needs_to_be;
            }
            if (result == ACPInflateDeflateCodes.Z_UNABLE_CREATE_OUTPUT_FILE)
            {
                return CommonResources.AppResources.Failed_Unable_to_generate_output_mva_file;
            }
            if (result == ACPInflateDeflateCodes.Z_INPUT_FILE_NONEXISTENT)
            {
                return CommonResources.AppResources.Failed_Input_wav_file_does_not_exist;
            }
            if (result == ACPInflateDeflateCodes.Z_VOICE_INPUT_FILE_ERROR)
            {
                return CommonResources.AppResources.Failed_Input_wav_file_error;
            }
            // Codes not listed above fall back to the generic failure text.
            return CommonResources.AppResources.Failed_Id;
        }

        // Create a entity for Voice Announcement in order to generate the package file's attributes. 
        private static ASTROVoiceAnnouncement ParseVAInfomation(string vaFilePath, string packageName = "")
        {
            ASTROVoiceAnnouncement newData = new ASTROVoiceAnnouncement();
            // An empty or omitted name falls back to the file's base name. For example, C:\t\a.mva
            // gives a.
            if (string.IsNullOrEmpty(packageName))
            {
                newData.PackageName = Path.GetFileNameWithoutExtension(vaFilePath);
            }
            else
            {
                newData.PackageName = packageName;
            }
            // The entity refers to the voice file only by its path, through RMFile.Url.
            RMFile vaFile = new RMFile()
            {
                Url = vaFilePath
            };
            newData.RMFile = vaFile;
            return newData;
        }

        private static void DeleteFile(string filePath)
        {
            try
            {
                // Clearing attributes first allows a read-only file to be deleted. Any error,
                // including a missing file, is ignored.
                File.SetAttributes(filePath, FileAttributes.Normal);
                File.Delete(filePath);
            }
            catch { }
        }

        #endregion
    }
}
