/*
 * Handles an edit to one field of an ASTRO radio system row, either only checking it or committing
 * it. After the validation service approves the edit, a commit sends the returned field/value
 * pairs to the system service. A check-only call instead applies them by reflection to an entity
 * copy and converts that copy back into the row.
 */
using System;
using System.Collections.Generic;

using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    internal class EditAstroSystemCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            string errMsg = string.Empty;
            AstroSystem updateSystem = paras[0] as AstroSystem;
            string editingFieldName = paras[1] as string;
            object editedValue = paras[2];
            //If only validate, not really commit
            bool commitOrValidate = true;
            if (paras.Length >= 5)
            {
                // A value of false at index 4 means check only; when there are fewer than five
                // parameters, the edit is committed.
                commitOrValidate = (bool)paras[4];
            }
            if (updateSystem == null || string.IsNullOrEmpty(editingFieldName))
            {
                throw new ArgumentNullException();
            }

            IList<KeyValuePair<RadioSystemFieldType, object>> fieldValues = null;
            Radio validateRadio = null;
            var validationService = UIValidateService as IASTROUIValidationService;
            if (validationService != null && validationService.ValidateWhenEditRadioSystemColumn(updateSystem, editingFieldName, editedValue, !commitOrValidate, out fieldValues, out validateRadio, out errMsg))
            {
                if (commitOrValidate)
                {
                    var returnedSystem = ModelConverter.ToUiModel(ServiceContainer.Instance.AstroSystemService.EditSystemFields(validateRadio, updateSystem.ID, fieldValues), true);
                    // A returned system with another ID means the radio now uses a different
                    // system, so the system view for the radio is refreshed and the returned model
                    // replaces the edited row.
                    if (updateSystem.ID != returnedSystem.ID)
                    {
                        // the current radio has changed, need to refresh.
                        ASTROLocalService.RefreshRadioSystemViewForRadio((APXRadio)validateRadio);
                        return returnedSystem;
                    }
                    else
                    {
                        updateSystem.CopyFrom(returnedSystem);
                        // Views are notified with the returned object after its values have been
                        // copied into the row they show.
                        ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<AstroSystem> { returnedSystem });
                        return updateSystem;
                    }
                }
                else
                {
                    APXRadioSystemSummary tempUpdateSystem = updateSystem.ToEntity();
                    foreach (KeyValuePair<RadioSystemFieldType, object> pair in fieldValues)
                    {
                        // Each RadioSystemFieldType name must equal a property of
                        // APXRadioSystemSummary, or GetProperty returns null and SetValue throws.
                        tempUpdateSystem.GetType().GetProperty(pair.Key.ToString()).SetValue(tempUpdateSystem, pair.Value);
                    }
                    var clonedRadioSystem = ModelConverter.ToUiModel(tempUpdateSystem, true);
                    updateSystem.CopyFrom(clonedRadioSystem);
                    return updateSystem;
                }
            }
            // Turns a validation message into an InvalidArgument exception; a failure without a
            // message returns the row unchanged.
            if (!string.IsNullOrEmpty(errMsg))
            {
                throw new CommonException(CommonErrorCode.InvalidArgument, errMsg);
            }
            return updateSystem;
        }
    }
}
