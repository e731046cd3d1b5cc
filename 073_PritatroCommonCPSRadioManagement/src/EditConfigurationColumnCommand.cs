/*
 * Edits one column (field) of a configuration. The config editor service validates the new value
 * and builds the summary to save, and the configuration service writes the fields. The summary it
 * returns is converted to a UI model, whose data is copied into the caller's configuration object.
 * A validation or save failure surfaces as a CommonException with the write-set failure code.
 * Three parameters are required: the configuration, a non-empty field name and the new value.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using CommonUtility;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Configuration = Pritatro.CommonCPS.RadioManagement.UIModels.Configuration;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class EditConfigurationColumnCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            //Parameter Validate
            if (paras == null || paras.Length!=3 || paras[0] == null || paras[1] == null || paras[2] == null)
            {
                // All three parameters must be non-null. The value is then read with "as string",
                // so a non-string third parameter reaches the validator as null.
                throw new ArgumentNullException();
            }
            Configuration config = paras[0] as Configuration;
            if (config == null || string.IsNullOrEmpty(paras[1] as string))
            {
                throw new ArgumentNullException();
            }

            //Get parameter
            ConfigurationViewSummary newCPSConfiguration = null;
            Configuration theConfiguration = paras[0] as Configuration;
            string fieldName = paras[1] as string;
            string newValue = paras[2] as string;

            IList<KeyValuePair<ConfigurationFieldType, object>> fieldTypes = null;
            string error;
            ConfigurationViewSummary config2Save = null;
            // The save is attempted only when validation succeeds, and it uses the fieldTypes and
            // config2Save produced by the validator.
            if (ConfigEditorService.ValidateWhenEditConfigurationColumn(theConfiguration, newValue, fieldName,
                out fieldTypes, out config2Save, out error))
            {
                newCPSConfiguration = ServiceContainer.Instance.ConfigurationService.EditConfigurationFields(config2Save, fieldTypes);
            }

            // Both a validation message and a null save result end here. A failed validation
            // therefore throws even when it leaves no error text.
            if (!string.IsNullOrEmpty(error) || newCPSConfiguration == null)
            {
                throw new CommonException(CommonErrorCode.WriteSetFailure, error);
            }

            //Retrieve new configuration and copy data from it
            Configuration newConfig = RadioManagement.LocalService.ModelConverter.ToUiModel(newCPSConfiguration);

            // The saved configuration must keep the edited one's ID: either both IDs are null or
            // both are equal.
            Debug.Assert((theConfiguration.ID != null) == (newConfig.ID != null) &&
                         (theConfiguration.ID == null || theConfiguration.ID == newConfig.ID));

            // The caller's instance is updated in place and returned, rather than being replaced
            // by newConfig.
            theConfiguration.CopyFrom(newConfig);
            return theConfiguration;
        }
    }
}
