using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// This is used to provide template operation which used by multiple frameworks.
    /// </summary>
    public interface ITemplateService : IService
    {
        /// <summary>
        /// This is used to update template's info in database.
        /// </summary>
        /// <param name="temp">If the request is valid, it'll be updated to this template object.</param>
        /// <param name="error">The error if the request is invalid.</param>
        void EditTemplate(TemplateBase temp, out string error);

        /// <summary>
        /// Delete a template by job container Id.
        /// </summary>
        /// <param name="batchJobContainer">Job container Id</param>
        /// <param name="template">Template to delete</param>
        bool DeleteTemplate(Guid batchJobContainer, TemplateBase template);

        /// <summary>
        /// Delete template without customer's concern.
        /// </summary>
        /// <param name="templateUuid">Template Uuid</param>
        void TryDeleteTemplate(Guid templateUuid);

        /// <summary>
        /// This is used to check if a template can be selected by specified radio
        /// </summary>
        /// <param name="rawDevice">Radio Which is selecting template.</param>
        /// <param name="device">Radio Base which associated to rm's runtime radio.</param>
        /// <param name="error">If can't, this message will output. at the same time, the return value was false.</param>
        /// <returns>If can't, the return value is false; if can, it will be true.</returns>
        bool PrecheckForSelectTemplate(Radio rawDevice, RadioBase device, out string error);

        /// <summary>
        /// Parse template from a local file
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        Template ParseTemplateFile(string filePath, string password, bool ignorPwdValidation = false);

        /// <summary>
        /// Import the pre-imported template to server.
        /// </summary>
        /// <param name="template">the pre-imported template</param>
        /// <param name="filePath">The template file location.</param>
        TemplateSummary ImportToServer(Guid jobContainerGuid, string filePath, Template template);

        /// <summary>
        /// Prepare upload template and radio for sw feature
        ///  Prepare_UploadTemplateAndRadio
        /// </summary>
        /// <param name="source">Source template selected.</param>
        /// <param name="targetDevice">Target device called when selecting template.</param>
        /// <param name="IsApply"></param>
        /// <returns></returns>
        List<RadioFeatureRequest> PrepareUploadTemplateAndRadio(Template source, Radio targetDevice, bool IsApply = true);

        /// <summary>
        /// Return a template by name
        /// </summary>
        /// <param name="templateName"></param>
        /// <returns></returns>
        Template GetTemplateByName(string templateName);

        /// <summary>
        /// PreCheck for Apply tempate to radio
        /// </summary>
        /// <param name="rawTemplate">Template will be applied</param>
        /// <param name="rawRadio">Radio will be applied</param>
        /// <param name="localDevices">Current radio radiobase</param>
        /// <returns></returns>
        bool PrecheckForApplyTemplate(Template rawTemplate, Radio rawRadio, CommandType cmdType, Guid orignalTemplateUuid, RadioBase localDevices, out string error);

        /// <summary>
        /// Get Radio information for apply template
        /// </summary>
        /// <param name="rd">Radio</param>
        /// <param name="rawTemplate">Template</param>
        /// <returns>RadioInfoForApplyTemplate</returns>
        RadioInfoForApplyTemplate GetRadioInfoForApplyTemplate(Radio rd, Template rawTemplate);

        /// <summary>
        /// Validate Apply template
        /// </summary>
        /// <param name="rd">Radio</param>
        /// <param name="rawTemplate">Template</param>
        /// <returns>ValidateEntitySet</returns>
        ValidateEntitySet GetValidateEntitySetForApplyTemplate(Radio rd, Template rawTemplate);

        /// <summary>
        /// Apply template to radio
        /// </summary>
        /// <param name="batchJobContainerUuid"></param>
        /// <param name="templateUuid"></param>
        /// <param name="radioInfo"></param>
        /// <param name="batchOpName"></param>
        /// <param name="entitySet"></param>
        /// <param name="returnTemplate"></param>
        /// <returns></returns>
        KeyValuePair<RadioSummary, TemplateSummary> ApplyTemplateToRadio(Guid batchJobContainerUuid, Guid templateUuid, RadioInfoForApplyTemplate radioInfo, string batchOpName, ValidateEntitySet entitySet, bool returnTemplate = true, bool returnRadioBase = true);

        /// <summary>
        /// Edit template fields
        /// </summary>
        /// <param name="uuid"></param>
        /// <param name="timeStamp"></param>
        /// <param name="fieldValues"></param>
        /// <returns></returns>
        TemplateSummary EditTemplateFields(Guid uuid, byte[] timeStamp, IList<KeyValuePair<TemplateFieldType, object>> fieldValues);

        /// <summary>
        /// Save template
        /// </summary>
        /// <param name="temp"></param>
        /// <param name="fileContent"></param>
        /// <returns></returns>
        TemplateSummary SaveTemplate(Template temp, byte[] fileContent);

        /// <summary>
        /// Get radio license features
        /// </summary>
        /// <param name="radio"></param>
        /// <param name="source"></param>
        /// <returns></returns>
        IList<RadioFeatureRequest> GetRadioLicenseFeatures(Radio radio, Template source, out int cfsModelType);

        /// <summary>
        /// Check if selected template was cloned from current template
        /// </summary>
        /// <param name="template"></param>
        /// <param name="rd"></param>
        /// <param name="cmdType"></param>
        /// <returns></returns>
        bool CloneCheck(Template template, Radio rd, CommandType? cmdType = null);

        /// <summary>
        /// Get Archive File Type for Batch Pac
        /// </summary>
        /// <returns></returns>
        string GetArchieveFileTypeOfPAC();

        /// <summary>
        /// Takes only the template, with no job container or return value, unlike the other upload
        /// and import calls here.
        /// </summary>
        void UpLoadVAFile(Template template);
    }
}
