/*
 * Base for the validation services the UI runs before it applies edits to templates and radios.
 * Template column edits are checked here and turned into field and value pairs. Radio-specific
 * rules are left abstract for each product. Editability flags and job-state checks are built on
 * the container's radio and template services. ValidateDeviceModel sets the editable flags first
 * and then reads the serial-number flag, so that order matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public abstract class ValidationUIServiceBase : IValidationUIServiceBase
    {
        protected readonly IServiceContainer _serviceContainer;

        protected ValidationUIServiceBase(IServiceContainer serviceContainer)
        {
            _serviceContainer = serviceContainer;
        }

        #region IValidationService interface implementation:

        /// <summary>
        /// When a trimmed Comments or Name value equals the old one, the method returns true with
        /// an empty list, so nothing is written. On an error the list stays empty and error is set.
        /// A field name not listed falls through and returns true with nothing to change.
        /// </summary>
        public bool ValidateWhenEditTemplateColumn(TemplateBase oldTemplate, object newValue, string editedFieldName, out IList<KeyValuePair<TemplateFieldType, object>> fieldValues, out string error)
        {
            bool bReturn = true;
            error = null;
            fieldValues = new List<KeyValuePair<TemplateFieldType, object>>();
            switch (editedFieldName)
            {
                case "Comments":
                    if (newValue != null)
                    {
                        newValue = (newValue as string).Trim();
                        // The comparison is ordinal and comes after trimming. For example, ' abc '
                        // against a stored 'abc' counts as unchanged and returns early.
                        if (string.Equals(oldTemplate.Comments, newValue as string, StringComparison.Ordinal))
                        {
                            return true;
                        }
                    }
                    // A null comment is not rejected; it is stored as null.
                    fieldValues.Add(new KeyValuePair<TemplateFieldType, object>(TemplateFieldType.Comments, newValue));
                    break;
                case "Name":
                    if (newValue != null)
                    {
                        newValue = (newValue as string).Trim();
                        if (string.Equals(oldTemplate.Name, newValue as string, StringComparison.Ordinal))
                        {
                            return true;
                        }
                    }
                    var name = (string) newValue;
                    // Blank or whitespace-only names fail the format check. For example, '   '
                    // trims to '' and gets the format error.
                    if (string.IsNullOrEmpty(name) || (name.Trim() == string.Empty))
                    {
                        error = Resources.TemplateNameFormatError;
                    }
                    if (string.IsNullOrEmpty(error))
                    {
                        // A name is accepted only when no template already has it. The lookup runs
                        // after the unchanged check, so keeping the current name never raises the
                        // duplicate error.
                        var template = _serviceContainer.TemplateService.GetTemplateByName(name);
                        if (template == null)
                        {
                            fieldValues.Add(new KeyValuePair<TemplateFieldType, object>(TemplateFieldType.Name, newValue));
                        }
                        else
                        {
                            error = Resources.Template_Name_duplicated;
                        }
                    }
                    break;
                case "DVRSFile":
                    // For templates that are not ASTRO, a DVRS edit adds nothing and returns true.
                    if (oldTemplate is ASTROTemplate)
                    {
                        if (newValue != null)
                        {
                            // The new value must be an ASTRODVRSFileDto; its Uuid is what gets
                            // stored as the DVRS hash.
                            fieldValues.Add(new KeyValuePair<TemplateFieldType, object>(TemplateFieldType.DVRSHash, ((ASTRODVRSFileDto)newValue).Uuid));
                        }
                        else
                        {
                            // Clearing the file is recorded as Guid.Empty in the DVRS hash field.
                            fieldValues.Add(new KeyValuePair<TemplateFieldType, object>(TemplateFieldType.DVRSHash, Guid.Empty));
                        }
                    }
                    break;
            }

            if (!string.IsNullOrEmpty(error))
            {
                bReturn = false;
            }
            return bReturn;
        }

        public abstract bool ValidateWhenEditRadioColumn(RadioBase oldDevice, object newValue, string editedFieldName, out IList<KeyValuePair<DeviceFieldType, object>> fieldValues, out Radio ValidateRadio, out string error);

        public abstract bool ValidateRadioAlias(string alias, out string error);

        /// <summary>
        /// The flags are set first because the serial number is checked only when the flag just
        /// computed allows editing. Only a failure writes SerialNumberError, so a success leaves an
        /// earlier error as it was.
        /// </summary>
        public virtual void ValidateDeviceModel(RadioBase d)
        {
            CheckDeviceModelEditable(d);
            string error = string.Empty;

            if (d.IsSerialNumberEditable)
            {
                if (!ValidateSerialNumber(d.SerialNumber, out error))
                {
                    d.SerialNumberError = error;
                }
            }
        }

        public abstract bool ValidateAllRadioFields(Radio radioBase, Dictionary<string, string> errorList);

        public abstract bool ValidateRadioWithMVOForImportCSV(ImportRadioFromCSVRequest CSVRequest, Radio radioBase, Dictionary<string, string> tempErrorList);

        /// <summary>
        /// The import check of products whose CSV columns are the radio's own fields: every field
        /// error of the radio, but for the columns the file did not bring.
        /// </summary>
        protected bool ValidateImportedColumns(ImportRadioFromCSVRequest CSVRequest, Radio radioBase, Dictionary<string, string> tempErrorList)
        {
            // Errors go into a new dictionary so that ignored columns can be filtered out before
            // anything reaches tempErrorList.
            var errors = new Dictionary<string, string>();
            ValidateAllRadioFields(radioBase, errors);
            foreach (var error in errors.Where(e => !CSVRequest.IgnoreColumns.Contains(e.Key)))
            {
                tempErrorList[error.Key] = error.Value;
            }
            // The result also counts entries that were in tempErrorList before the call, so any
            // earlier error makes it false.
            return tempErrorList.Count == 0;
        }

        /// <summary>
        /// Every flag depends on the radio's job status. The serial-number flag also depends on
        /// whether the radio has an MVO and is in sync.
        /// </summary>
        public virtual void CheckDeviceModelEditable(RadioBase d)
        {
            d.IsSerialNumberEditable = ValidateSerialNumberEditable(d);
            d.IsRadioAliasEditable = ValidateRadioAliasEditable(d);
            d.IsGroupNameEditable = ValidateGroupNameEditable(d);
            d.IsCommentEditable = ValidateCommentEditable(d);
        }

        public abstract bool ValidateSerialNumber(string serialNumber, out string error);

        public abstract bool ValidateNewRadio(RadioBase radio, out string error);

        public virtual void ValidateTemplateModel(TemplateBase template)
        {
        }

        public abstract bool FoundInvalidDVRS(ASTRODVRSFileDto DVRSFile, long DVRSHashCode);

        public virtual void ValidateDVRSHashDVRSFile(TemplateBase template)
        {
        }

        #endregion

        #region common logic
        /// <summary>
        /// These calls pass to the container's radio service, so the job-state rules live there.
        /// </summary>
        public bool IsJobNotRunning(JobStatus? jobStatus)
        {
            return _serviceContainer.RadioService.IsJobNotRunning(jobStatus);
        }

        public bool CanCreateJob(JobStatus? jobStatus)
        {
            return _serviceContainer.RadioService.CanCreateJob(jobStatus);
        }

        public bool IsRadioSwitchoverRequired(JobStatus? jobStatus, CruncherStatus? cruncherStatus)
        {
            return _serviceContainer.RadioService.IsRadioSwitchoverRequired(jobStatus, cruncherStatus);
        }


        public bool IsJobProcessingState(RadioBase radio)
        {
            // The radio is converted to an entity before the service checks it.
            return _serviceContainer.RadioService.IsJobProcessingState(radio.ToEntity());
        }
        #endregion

        /// <summary>
        /// An empty list returns true. One radio whose job status does not allow a new job blocks
        /// the whole delete.
        /// </summary>
        public bool CanDeleteRadio(IList<RadioBase> radios)
        {
            foreach (var radio in radios)
            {
                if (!CanCreateJob(radio.JobStatus))
                {
                    return false;
                }
            }
            return true;
        }


        public bool CanSelectMVO(IList<RadioBase> selectedItems)
        {
            return true;
        }

        protected bool CheckDevicesIsTheSameModel(IList<RadioBase> selectedDevices)
        {
            // The list must not be empty, since index 0 is read before any check. A single device
            // with a model number returns true.
            if (string.IsNullOrEmpty(selectedDevices[0].ModelNumber))
            {
                return false;
            }
            // Only the first character of each model number is compared, ignoring case. For
            // example, 'A123' and 'a999' count as the same model.
            var modelNumber = selectedDevices[0].ModelNumber.Substring(0, 1);
            for (int i = 1; i < selectedDevices.Count; i++)
            {
                if (string.IsNullOrEmpty(selectedDevices[i].ModelNumber) || !string.Equals(modelNumber, selectedDevices[i].ModelNumber.Substring(0, 1), StringComparison.CurrentCultureIgnoreCase))
                {
                    return false;
                }
            }

            return true;
        }

        protected bool ValidateSerialNumberEditable(RadioBase d)
        {
            return EditableBeforeReading(d);
        }

        protected bool ValidateRadioAliasEditable(RadioBase d)
        {
            // The alias is editable only when a job can be created and the radio is not out of
            // sync. A null IsOutOfSync counts as in sync.
            return CanCreateJob(d.JobStatus) && !d.IsOutOfSync.GetValueOrDefault(false);
        }

        protected bool ValidateCommentEditable(RadioBase d)
        {
            // Comments use the job-not-running check, while alias and group names need
            // CanCreateJob.
            return IsJobNotRunning(d.JobStatus);
        }

        protected bool ValidateGroupNameEditable(RadioBase d)
        {
            return CanCreateJob(d.JobStatus);
        }

        /// <summary>
        /// This is the alias rule plus an MVO check, which runs first. A radio that already has an
        /// MVO never gets an editable serial number.
        /// </summary>
        protected bool EditableBeforeReading(RadioBase d)
        {
            // To check if device already has MVO
            if (LocalServiceUtility.HasMVO(d))
            {
                return false;
            }
            return CanCreateJob(d.JobStatus) && !d.IsOutOfSync.GetValueOrDefault(false);
        }
    }
}
