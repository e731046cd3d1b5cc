/*
 * Supplies the ASTRO-specific steps of template handling on top of TemplateOperation. After the
 * base upload it uploads the template's voice announcement files and adds each announcement to the
 * validated list. Package analysis, the Freon check and write validation are handed to the
 * RMCExportInterface singleton. After the base archive parse, it attaches a language pack to the
 * imported template. That pack comes from the server, looked up by firmware version and language
 * pack ID, or else is rebuilt from the language pack entries stored in the archive bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using ASK;
using ASK.Interface;
using System.Collections.ObjectModel;
using Pritatro.Common.CommonLib;
using Pritatro.Common.Communication.Pba;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    class ASTROTemplateOperation : TemplateOperation
    {
        public override void UploadPackageFileContentToServer(Codeplug Historical_Codeplug, List<ValidatedField> validateEntitySet)
        {
            // The base upload runs first. The codeplug's Template must be an APXTemplate, because
            // the as cast below gives null for any other type and the next lines dereference it.
            base.UploadPackageFileContentToServer(Historical_Codeplug, validateEntitySet);

            ITemplateService templateService = ServiceContainer.Instance.TemplateService;
            APXTemplate newseTemplate = Historical_Codeplug.Template as APXTemplate;
            templateService.UpLoadVAFile(newseTemplate);
            // Each voice announcement is appended to the caller's validation list only after
            // UpLoadVAFile has been called for the whole template.
            foreach (ASTROVoiceAnnouncement va in newseTemplate.ASTROVoiceAnnouncements)
            {
                CommonBase.Utility.Utility.AppendValidatedField(validateEntitySet, va);
            }
        }

        /// <summary>
        /// Acquires list of Packages from a GTR file(FirmProgLogFile).
        /// </summary>
        /// <param name="filePath">Absolute path of GTR file</param>
        public override IList<Package> AnalysisListPackageInfo(string filePath)
        {
            return RMCExportInterface.GetInstance().AnalysisListPackageInfo(filePath);
        }

        /// <summary>
        /// Determines whether the model number is Freon 
        /// </summary>
        public override bool IsFreon(ProductFamily productFamily, string modelNumber)
        {
            return RMCExportInterface.GetInstance().IsFreon(modelNumber);
        }

        public void ValidateAstroWriting(APXRadio radio, bool enableWritingProtect, int transportPreference, bool isWriteProtected, bool isRestoreJob,
                bool restoreJob_PbaCanNotBeDirectlyModified, out SecurityFieldRequest updatedCP, ref Collection<ISystemKeyData> attachedASKs, ref bool? isSpecialKeyAttached)
        {
            // updatedCP, attachedASKs and isSpecialKeyAttached get their values from the export
            // interface call, and the caller receives them through out and ref.
            RMCExportInterface.GetInstance().ValidateAstroWriting(radio, enableWritingProtect, transportPreference, isWriteProtected, isRestoreJob,
                out updatedCP, ref attachedASKs, ref isSpecialKeyAttached);
        }

        /// <summary>
        /// Extracts info from Archive Data and save to importingRadio.
        /// </summary>
        /// <param name="pbaData">Input raw data.</param>
        protected override void ExtractInfoToTemplate_Beyond_ParseArchive(byte[] pbaData, Radio importingRadio)
        {
            // Base parsing runs first; the steps below read LanguageIndex and FirmwareVersion from
            // the working codeplug's template.
            base.ExtractInfoToTemplate_Beyond_ParseArchive(pbaData, importingRadio);
              
            APXTemplate templateDetail = importingRadio.WorkingCodeplug.Template as APXTemplate;
            // The numeric language index is turned into a language pack ID by the shared template
            // operation from RadioFeatureOperationFactory.
            string lpId = RadioFeatureOperationFactory.GetInstance().AstroDecodeLanguageIndexToLPID(templateDetail.LanguageIndex);

            // A server match for this firmware version and ID is used as is, and in that case the
            // archive bytes are not decoded a second time.
            ASTROLanguagePack queryResult = ServerAccessor.GetInstance(true).GetLatestASTROLPPackagesByFirmwareVersion(templateDetail.FirmwareVersion, lpId);
            if (queryResult != null)
            {
                templateDetail.ASTROLanguagePack = queryResult;
            }
            else
            {
                // Fallback path: the decoded parts must hold at least two entries, the serialized
                // PbaObject at index 0 and the AstroDeviceInfo at index 1.
                List<byte[]> result = CombineTool.Decode(pbaData);
                PbaObject importingPbaObject = PbaObject.DeserializeFromBytes(result[0]);
                AstroDeviceInfo deviceInfo = (AstroDeviceInfo)CombineTool.ByteArrayToObject(result[1]);

                if (importingPbaObject.LanguagePackData != null
                    && importingPbaObject.LanguagePackData.LanguagePacks != null
                    && importingPbaObject.LanguagePackData.LanguagePacks.Count > 0 )
                {
                    // Each pack is applied in order, and every successful apply replaces the
                    // template's pack. If two entries both parse, the second one's ID and version
                    // remain.
                    foreach (LanguagePackBase lp in importingPbaObject.LanguagePackData.LanguagePacks)
                    {
                        ApplyLanguagePack(lp, deviceInfo, templateDetail);
                    }
                }
            }

        }

        private void ApplyLanguagePack(LanguagePackBase package, AstroDeviceInfo deviceInfo, APXTemplate template)
        {
            AstroFilePackInfo filePackInfo = package as AstroFilePackInfo;

            // Entries with no radio file path leave the template unchanged.
            if (string.IsNullOrEmpty(filePackInfo.radioFilePath))
            {
                return;
            }

            string lpId;
            string version;
            // The language ID and version are taken from the radio file path. When that parse
            // fails, the template keeps whatever pack it already had.
            if (CommonUtility.ASTROLanguageUtility.Instance.ParseLanguageIDAndVersion(filePackInfo.radioFilePath, out lpId, out version))
            {
                DateTime utcNow = DateTime.UtcNow;
                // The pack is built locally with an empty name. Its created and modified dates are
                // set to the same UTC instant, and its compatible version is the device's software
                // version.
                ASTROLanguagePack astroLanguagePack = new Pritatro.CommonCPS.Server.EntityModel.ASTROLanguagePack
                {
                    PackageName = string.Empty,
                    LpID = lpId,
                    PackageVersion = version,
                    CreatedDate = utcNow,
                    ModifiedDate = utcNow,
                    CompatibleVersion = deviceInfo.SoftwareVersion,
                };

                // The template's LanguagePackUuid is copied from the new pack object so that it
                // matches the pack assigned on the next line.
                template.LanguagePackUuid = astroLanguagePack.Uuid;
                template.ASTROLanguagePack = astroLanguagePack;
            }
        }
    }
}
