using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using System.Collections;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// Base for template services. Every server call goes through ServerAccessor, and each write
    /// carries a ValidateEntitySet of (uuid, type, timestamp) entries so the server can turn away
    /// an edit whose timestamps no longer match its copy.
    /// </summary>
    public abstract class TemplateServiceBase : ServiceBase, ITemplateService
    {
        /// <summary>
        /// backgroud worker to read template library zip file.
        /// </summary>
        protected BackgroundWorker progressWorker;

        /// <summary>
        /// Signal flag to identify whether the work is doing.
        /// </summary>
        protected bool isReadingArchive = false;

        /// <summary>
        /// suggested template name if the name of template in the file already exists in the target client DB(not server DB).
        /// </summary>
        protected string suggestedTemplateName = null;

        /// <summary>
        /// the template object which want to import into the server
        /// </summary>
        protected Template importingTemplate = null;

        /// <summary>
        /// progress indictor about read template library zip file. 0-100
        /// </summary>
        protected int readArchiveProgress = 0;

        /// <summary>
        /// Get archieve file type of PAC
        /// </summary>
        /// <returns></returns>
        public abstract string GetArchieveFileTypeOfPAC();

        public TemplateServiceBase(IServerAccessor serverAccessor, IValidationServiceBase validationServiceBase)
            : base(serverAccessor, validationServiceBase)
        {
        }

        /// <summary>
        /// Get the template by template name
        /// </summary>
        /// <param name="templateName">The Template Name</param>
        /// <returns></returns>
        public Template GetTemplateByName(string templateName)
        {
            List<string> templateNameList = new List<string>();
            templateNameList.Add(templateName);

            // A one-element name list is sent, so the first match is returned. When nothing is
            // found, including a null list from the server, the result is null rather than an
            // exception.
            IList<Template> tempList = this.ServerAccessor.GetTemplateListByNameList(templateNameList);
            if ((tempList != null) && (tempList.Count > 0))
            {
                return tempList[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Edit a template.
        /// </summary>
        /// <param name="temp">The template to edit.</param>
        /// <param name="error">The display error. output param</param>
        public void EditTemplate(TemplateBase temp, out string error)
        {
            if (temp == null)
            {
                throw new System.ArgumentNullException();
            }

            error = string.Empty;
            // The template is re-read from the server with the flag set to true, so a template
            // deleted since the list was shown is reported through error instead of being opened.
            Template template = this.ServerAccessor.GetTemplate(temp.TemplateID, true);
            if (template == null)
            {
                error = "The template has been removed";
                return;
            }

            // FileUuid.Value throws when the template has no file uuid. A null file body from the
            // server is reported as a missing archive.
            byte[] templateBin = this.ServerAccessor.GetFileContent(template.FileUuid.Value);
            if (null != templateBin)
            {
                RadioFeatureOperationFactory.GetInstance().EditTemplateByCPS(templateBin, null, template);
            }
            else
            {
                error = Pritatro.CommonCPS.ResourceRepository.Resources.RMC_EditCodeplug_MissArchive;
            }
        }

        /// <summary>
        /// Get radio by its Uuid
        ///</summary>
        /// <param name="radioIdList">The uuid's of radio</param>
        ///<returns></returns>
        public IList<Radio> GetRadioList(IList<System.Guid> radioIdList)
        {
            return this.ServerAccessor.GetRadioList(radioIdList, false);
        }

        /// <summary>
        /// Delete a template.
        /// </summary>
        /// <param name="template">The template to delete.</param>
        ///<returns></returns>
        public bool DeleteTemplate(Guid batchJobContainer, TemplateBase template)
        {
            // The timestamp comes from the caller's copy of the template, so a delete after
            // another user's change fails server-side validation instead of removing newer data.
            ValidateEntitySet validateEntity = new ValidateEntitySet
            {
                RelatedObject = template.TemplateID,
                Type = ValidateFieldType.Template,
                ValidateEntityList = new List<ValidatedField>()
                {
                    new ValidatedField
                    {
                        Uuid = template.TemplateID,
                        Type = ValidateFieldType.Template,
                        Timestamp = template.TimeStamp
                    }
                }
            };
            return this.ServerAccessor.DeleteTemplate(batchJobContainer, template.TemplateID, validateEntity, template.Name);
        }

        /// <summary>
        /// Deletes with no job container, no validation set and no name, so timestamps are never
        /// checked. Any exception is swallowed and the caller gets no result.
        /// </summary>
        public void TryDeleteTemplate(Guid templateUuid)
        {
            try
            {
                List<Guid> list = new List<Guid>();
                list.Add(templateUuid);
                this.ServerAccessor.DeleteTemplate(null, templateUuid, null, null);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// save a template
        /// </summary>
        /// <param name="temp">the template to save/param>
        ///<returns></returns>
        public TemplateSummary SaveTemplate(Template temp, byte[] fileContent)
        {
            // The file body is uploaded before the template record, because the record must point
            // at the new file uuid. A null body throws before anything is stored.
            if (fileContent != null)
            {
                RMFile fileentity = this.ServerAccessor.AddFileContent(fileContent);
                temp.FileUuid = fileentity.Uuid;
            }
            else
            {
                throw new CommonException(CommonErrorCode.ERROR_INVALID_PARAMETERS, "Can not get file content");

            }
            ValidateEntitySet validateEntitySetForSaving = null;
            ValidatedField validate = null;
            validateEntitySetForSaving = new ValidateEntitySet();
            validateEntitySetForSaving.ValidateEntityList = new List<ValidatedField>();
            // The validation entry is built after FileUuid is set, from the template that is about
            // to be saved.
            validate = Utility.GetValidatedField(temp);
            validateEntitySetForSaving.ValidateEntityList.Add(validate);
            validateEntitySetForSaving.RelatedObject = temp.Uuid;
            validateEntitySetForSaving.Type = ValidateFieldType.Template;
            return this.ServerAccessor.SaveTemplate(temp, validateEntitySetForSaving);
        }

        /// <summary>
        /// Edit Template Fields.
        /// </summary>
        /// <param name="templateID">The Template Uuuid.</param>
        /// <param name="timeStamp">The Template timestamp</param>
        /// <param name="fieldValues">The Template fiels to edit.</param>
        ///<returns></returns>
        public TemplateSummary EditTemplateFields(Guid templateID, byte[] timeStamp, IList<System.Collections.Generic.KeyValuePair<TemplateFieldType, object>> fieldValues)
        {
            // Only the template itself is validated. The timestamp passed in must be the one the
            // caller last read, or the server rejects the field edit.
            ValidateEntitySet validateSet = new ValidateEntitySet();
            validateSet.ValidateEntityList = new List<ValidatedField>();
            ValidatedField validateItem = new ValidatedField();
            validateItem.Uuid = templateID;
            validateItem.Type = ValidateFieldType.Template;
            validateItem.Timestamp = timeStamp;
            validateSet.ValidateEntityList.Add(validateItem);
            validateSet.RelatedObject = templateID;
            validateSet.Type = ValidateFieldType.Template;
            return this.ServerAccessor.EditTemplate(templateID, fieldValues, validateSet);
        }

        /// <summary>
        /// The the template name is changed or not.
        /// </summary>
        /// <param name="template">The template object to test.</param>
        /// <returns>True:Changed,False:Not Changed</returns>
        public bool IsTemplateNameChanged(TemplateBase template)
        {
            if (template == null)
            {
                throw new System.ArgumentNullException();
            }

            Template templateFromServer = this.ServerAccessor.GetTemplate(template.TemplateID, false);
            if (templateFromServer == null)
            {
                throw new CommonException(CommonErrorCode.ERROR_ITEM_NOT_EXIST);
            }

            // Names are compared ordinally, so a change of case alone counts as a change. A blank
            // new name is reported as unchanged, so it never causes a rename.
            if (string.Equals(templateFromServer.Name, template.Name, StringComparison.Ordinal))
            {
                return false;
            }

            if (string.IsNullOrWhiteSpace(template.Name))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Parse the template from archive.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <param name="password">The password used to decrypt an encrypted template.</param>
        /// <returns>The template from the archive file. When success, the file type is also returned at the same time.</returns>
        public Template ParseTemplateFile(string filePath, string password, bool ignorPwdValidation = false)
        {
            return RadioFeatureOperationFactory.GetInstance().ParseTemplateFile(filePath, password, ignorPwdValidation);
        }

        /// <summary>
        /// save a template
        /// </summary>
        /// <param name="jobContainerGuid">the jobcontainer id</param>
        /// <param name="filePath">The template file path</param>
        ///<returns></returns>
        public TemplateSummary ImportToServer(Guid jobContainerGuid, string filePath, Template template)
        {
            // Device-specific preparation runs first and may return a different Template instance.
            // The uploads and the import then use that returned instance, not the argument. The
            // cast gives null if DeviceOperation does not implement ITemplateDeviceOperation.
            template = (ServiceContainer.Instance.DeviceOperation as ITemplateDeviceOperation).PreImportTemplateToServer(filePath, template);

            // These hooks run in this order before the import and do nothing unless overridden. A
            // derived service uploads its side files here so the imported template can refer to
            // them.
            this.UpLoadVAFile(template);
            this.UpLoadCACertificateFile(template);
            this.UpLoadDVRSFile(template);

            return this.ServerAccessor.ImportTemplate(jobContainerGuid, template);
        }

        public virtual void UpLoadVAFile(Template temp)
        {
        }

        public virtual void UpLoadCACertificateFile(Template temp)
        {
        }

        public virtual void UpLoadDVRSFile(Template temp)
        {
        }

        /// <summary>
        /// Pre-check for save/apply Template（mismatch between the template libarary and radio, enable device feature, full load and etc）
        /// </summary>
        /// <returns></returns>
        public bool PrecheckForApplyTemplate(Template rawTemplate, Radio rawRadio, CommandType cmdType, Guid orignalTemplateUuid, RadioBase localDevices, out string error)
        {
            // The checks run in a fixed order: job or concurrency state, language pack, MsOTAR,
            // clone check, then regional governance. The first failure fills error and returns
            // false.
            IList<ValidateEntitySet> validateList = new List<ValidateEntitySet>();
            error = string.Empty;

            bool pret = false;
            if (cmdType == CommandType.Save)//save
            {
                pret = PrecheckForSaveTemplate(rawRadio, orignalTemplateUuid, out error);
            }
            else if (cmdType == CommandType.Select || cmdType == CommandType.TemplateApply)//select, or apply the selected template
            {
                pret = PrecheckForSelectTemplate(rawRadio, localDevices, out error);
            }
            else
            {
                // Any other command type is treated as a programming error and is thrown, not
                // returned as false.
                throw new Exception("PrecheckForApplyTemplate unhandle operation!");
            }

            if (!pret)
            {
                return false;
            }

            /* check filements of apply template for astro. */
            string crntFirmwareVer = string.Empty;
            APXTemplate apxRawTemplate = rawTemplate as APXTemplate;
            // RadioStatus is read before the try blocks, and the later checks are skipped when the
            // status is Unknown.
            RadioStatus rawRadioStatus = (RadioStatus)rawRadio.RadioStatus;

            try
            {
                //process current codeplug only when there is an exsit current cp 
                if (null != rawRadio.CurrentCodeplug && rawRadioStatus != RadioStatus.Unknown)
                {
                    crntFirmwareVer = rawRadio.CurrentCodeplug.FirmwareVersion;

                    //validate operation [SW_Upgrade]
                    bool islpSupperted = SharedUtility.AutomaticUpgradeLPUtility.ValidateLanguagePackForApplyTemplateToRadio(apxRawTemplate, crntFirmwareVer);

                    //validate operation [CPS_Flash_Upgrade]
                    if (null != rawRadio.WorkingCodeplug && (rawRadio.WorkingCodeplug.ChangeIndicator & 2) != 0)
                    {
                        if (!islpSupperted)
                        {
                            string crntFWvelstr = rawRadio.CurrentCodeplug.FirmwareVersion;
                            string worknFWvelstr = rawRadio.WorkingCodeplug.FirmwareVersion;

                            ITemplateOperation templateOpt = RadioFeatureOperationFactory.GetInstance();
                            bool isAstroUp = templateOpt.CheckAstroUpgradeWithLanugagePackIsSupported(crntFWvelstr, worknFWvelstr);
                            bool isSupLp = templateOpt.CheckIsSupportedLanguagePack(rawRadio.WorkingCodeplug.FirmwareVersion, apxRawTemplate.LanguageIndex);

                            //Upgrade to software version that supported language pack.
                            string strLpid = templateOpt.AstroDecodeLanguageIndexToLPID(apxRawTemplate.LanguageIndex);

                            // The apply is blocked only when all of these hold: the firmware pair
                            // does not support upgrading with a language pack, the template's
                            // language index decodes to a language pack id, and the working
                            // firmware supports that pack.
                            if (!isAstroUp && !string.IsNullOrEmpty(strLpid) && isSupLp)
                            {
                                throw CommonExceptionHelper.CreateDirectMessageCommonException(Pritatro.CommonCPS.ResourceRepository.Resources.RMC_CannotApplyTemplateWithLP_To_ImcompatibleDevice);
                            }
                        }
                    }
                }
            }
            catch (CommonException ex)
            {
                string strErrMsg;
                // For server-start errors and access-denied errors the server's own message is
                // shown as is. Other codes are turned into localized text by error code, with the
                // exception's parameters when it has any.
                if ((ex.ErrorCode == CommonErrorCode.ERROR_RM_SERVER_ERROR_START)
                   || (ex.ErrorCode == CommonErrorCode.ERROR_ITEM_ACCESS_DENY))
                {
                    strErrMsg = ex.Message;
                }
                else if (null != ex.CommonExceptionData)
                {
                    strErrMsg = Pritatro.CommonCPS.ResourceRepository.ResourceHelper.GetCommonErrorMessageByID(ex.ErrorCode.ToString(), ex.CommonExceptionData.Paramters);
                }
                else
                {
                    strErrMsg = Pritatro.CommonCPS.ResourceRepository.ResourceHelper.GetCommonErrorMessageByID(ex.ErrorCode.ToString(), null);
                }

                error = strErrMsg;
                return false;
            }

            /* check MsOTAR of apply template for astro. */
            try
            {
                //foll check can be process while while current cp not null and device status not unknow only
                if (null != rawRadio.CurrentCodeplug && rawRadioStatus != RadioStatus.Unknown)
                {
                    APXCodeplug apxRawDevice = rawRadio.WorkingCodeplug as APXCodeplug;
                    if (apxRawDevice == null)
                    {
                        throw new CommonException(CommonErrorCode.ERROR_UNABLE_TO_CONVERT_TO_ASTRO_MODEL);
                    }

                    byte[] tmpTFC = apxRawTemplate.AstroPurchasedFlashCode;
                    string tmpstr = RadioFeatureOperationFactory.GetInstance().AstroDecodeFlashCode(tmpTFC);
                    byte[] tmpTFC2 = apxRawDevice.AstroPurchasedFlashCode;
                    string tmpstr2 = RadioFeatureOperationFactory.GetInstance().AstroDecodeFlashCode(tmpTFC2);

                    // The same option code is tested on the radio's and the template's purchased
                    // flash codes. The apply is blocked only when the radio has MsOTAR enabled and
                    // the template does not. The reverse case is allowed.
                    bool dileMsOTAR = RadioFeatureOperationFactory.GetInstance().AstroCheckHoptionEnable(tmpstr2, "QA07680", rawRadio.ModelNumber);
                    bool tmpMsOTAR = RadioFeatureOperationFactory.GetInstance().AstroCheckHoptionEnable(tmpstr, "QA07680", rawRadio.ModelNumber);

                    if (dileMsOTAR)
                    {
                        if (!tmpMsOTAR)
                        {
                            throw CommonExceptionHelper.CreateDirectMessageCommonException(Pritatro.CommonCPS.ResourceRepository.Resources.RMC_CannotApplyTemplateWithMsOTAR_To_ImcompatibleDevice);
                        }
                    }
                }
            }
            catch (CommonException ex)
            {
                error = ex.Message;
                return false;
            }

            // pret is reset so that a CommonException from CloneCheck leaves it false. When the
            // exception gives no message, a generic apply-failure text is used.
            pret = false;
            string error2 = string.Empty;
            try
            {
                pret = this.CloneCheck(rawTemplate, rawRadio, cmdType);
            }
            catch (CommonException exp)
            {
                if ((exp.ErrorCode == CommonErrorCode.ERROR_RM_SERVER_ERROR_START)
                    || (exp.ErrorCode == CommonErrorCode.ERROR_ITEM_ACCESS_DENY))
                {
                    error2 = exp.Message;
                }
                else
                {
                    error2 = Pritatro.CommonCPS.ResourceRepository.ResourceHelper.GetCommonErrorMessageByID(exp.ErrorCode.ToString(), null);
                }
            }

            if (!pret)
            {
                if (string.IsNullOrEmpty(error2))
                {
                    error2 = Pritatro.CommonCPS.ResourceRepository.Resources.FailedToApplyTemplate;
                }
                error = error2;
                return false;
            }

            // Check Regional Governance (the template must match the regional governance of the working codeplug's template).
            if ((rawRadio.WorkingCodeplug != null) && (rawRadio.WorkingCodeplug.Template != null)
                && (((APXTemplate)rawTemplate).RegionalGovernance != ((APXTemplate)rawRadio.WorkingCodeplug.Template).RegionalGovernance))
            {
                error = Pritatro.CommonCPS.ResourceRepository.Resources.RMC_Device_Has_Different_Regional_Governance;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Get information of radio for applying template
        /// </summary>
        /// <param name="rd">Selected radio</param>
        /// <param name="rawTemplate">Template for apply</param>
        /// <returns>Information of radio</returns>
        public RadioInfoForApplyTemplate GetRadioInfoForApplyTemplate(Radio rd, Template rawTemplate)
        {
            RadioInfoForApplyTemplate radio = new RadioInfoForApplyTemplate();

            //get codeplug features for license
            IList<RadioFeatureRequest> feaSet = null;
            int cfsModelType = 0;
            // License features are collected only when the radio has no working codeplug or
            // template yet. Otherwise FeaturesList stays null and CfsModelType stays 0.
            if (rd.WorkingCodeplug == null || rd.WorkingCodeplug.Template == null)
            {
                //workingCodeplug are null or empty, then need init from source codeplug
                //First get feature for generating license
                feaSet = GetRadioLicenseFeatures(rd, rawTemplate, out cfsModelType);
            }
            radio.FeaturesList = feaSet;

            radio.RadioUuid = rd.Uuid;
            radio.CfsModelType = cfsModelType;

            return radio;
        }

        /// <summary>
        /// Get ValidateEntitySet of radio for applying template
        /// </summary>
        /// <param name="rd">Selected radio</param>
        /// <param name="rawTemplate">Template for apply</param>
        /// <returns>Information of radio</returns>
        public ValidateEntitySet GetValidateEntitySetForApplyTemplate(Radio rd, Template rawTemplate)
        {
            // The set contains the device, then its last job, working codeplug and current
            // codeplug when present, then the template. Every entry must build, and a null entry
            // throws a bare Exception, so the apply never goes out with a partial set.
            ValidateEntitySet validateEntitySetForSaving = new ValidateEntitySet();
            validateEntitySetForSaving.RelatedObject = rd.Uuid;
            validateEntitySetForSaving.Type = ValidateFieldType.Device;
            validateEntitySetForSaving.ValidateEntityList = new List<ValidatedField>();
            ValidatedField validate = Utility.GetValidatedField(rd);
            if (null == validate)
            {
                throw new System.Exception();
            }

            validateEntitySetForSaving.ValidateEntityList.Add(validate);
            if (null != rd.LastJob)
            {
                validate = Utility.GetValidatedField(rd.LastJob);
                if (null == validate)
                {
                    throw new System.Exception();
                }
                validateEntitySetForSaving.ValidateEntityList.Add(validate);
            }
            if (null != rd.WorkingCodeplug)
            {
                validate = Utility.GetValidatedField(rd.WorkingCodeplug);
                if (null == validate)
                {
                    throw new System.Exception();
                }
                validateEntitySetForSaving.ValidateEntityList.Add(validate);
            }
            if (null != rd.CurrentCodeplug)
            {
                validate = Utility.GetValidatedField(rd.CurrentCodeplug);
                if (null == validate)
                {
                    throw new System.Exception();
                }
                validateEntitySetForSaving.ValidateEntityList.Add(validate);
            }
            validate = Utility.GetValidatedField(rawTemplate);
            if (null == validate)
            {
                throw new System.Exception();
            }
            validateEntitySetForSaving.ValidateEntityList.Add(validate);
            return validateEntitySetForSaving;
        }

        /// <summary>
        /// Apply template to the radio on Configuration Manager page.
        /// </summary>
        /// <param name="selectedRadio">Radio that will be applied by the template</param>
        /// <param name="selectedTemplate">The template will be applied to the radio</param>
        /// <returns>calssName:KeyValuePair!<RadioSummary, TemplateSummary></returns>
        public KeyValuePair<RadioSummary, TemplateSummary> ApplyTemplateToRadio(
            Guid batchJobContainerUuid,
            Guid templateUuid,
            RadioInfoForApplyTemplate radioInfo,
            string batchOpName,
            ValidateEntitySet entitySet,
            bool returnTemplate = true,
            bool returnRadioBase = true)
        {
            return this.ServerAccessor.ApplyTemplateToRadio(
                batchJobContainerUuid,
                templateUuid,
                radioInfo,
                batchOpName,
                entitySet,
                returnTemplate,
                returnRadioBase);
        }

        /// <summary>
        /// When selected template exist changes like privileges, we query the priviliges.
        /// </summary>
        /// <param name="radio">Selected radio</param>
        /// <returns>Feautureset of radio</returns>
        public IList<RadioFeatureRequest> GetRadioLicenseFeatures(Radio radio, Template target, out int cfsModelType)
        {
            return RadioFeatureOperationFactory.GetInstance().PopulateRadioFeaturesFromCodeplug(radio, target, out cfsModelType);
        }
        /// <summary>
        /// Pre-check for save Template (the radio must not have a job in progress)
        /// </summary>
        /// <returns></returns>
        public bool PrecheckForSaveTemplate(Radio rd, Guid orignalTemplateUuid, out string error)
        {
            error = string.Empty;
            // A radio whose job is still in progress cannot have a template saved from it.
            // orignalTemplateUuid is not used by this check.
            if (IsJobProcessingState(rd))
            {
                error = "The Radio have a Job in Scheduled, Pending, Running, or Switchover Required state.";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Pre-check for select template, such as codeplug time stamp changed
        /// </summary>
        /// <param name="rawDevice">device object from server</param>
        /// <param name="device">device with time stamps from client</param>
        /// <returns></returns>
        public bool PrecheckForSelectTemplate(Radio rawDevice, RadioBase device, out string error)
        {
            error = string.Empty;
            // Fails when the radio's, last job's or working codeplug's timestamp on the server
            // differs from the one the client holds. The job and codeplug are compared only when
            // the server has them.
            if (!Utility.CompareTimeStamp(rawDevice.Timestamp, device.RadioTimestamp)
                || ((rawDevice.LastJob != null) && !Utility.CompareTimeStamp(rawDevice.LastJob.Timestamp, device.JobTimestamp))
                || ((rawDevice.WorkingCodeplug != null) && !Utility.CompareTimeStamp(rawDevice.WorkingCodeplug.Timestamp, device.CodeplugTimestamp)))
            {
                error = Pritatro.CommonCPS.ResourceRepository.Resources.RMC_Device_Updated_By_Another_User;
                return false;
            }

            return true;
        }

        public abstract List<RadioFeatureRequest> PrepareUploadTemplateAndRadio(Template source, Radio targetDevice, bool isApply = true);

        public abstract bool CloneCheck(Template template, Radio rd, CommandType? cmdType = null);
    }
}
