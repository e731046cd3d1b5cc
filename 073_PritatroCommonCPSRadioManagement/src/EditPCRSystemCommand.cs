/*
 * Applies one column edit to a PCR radio system after the UI validation service accepts it, either
 * saving through the server's system service or only updating the in-memory model. PCRLocalService
 * turns the column and value into typed field edits plus the radio that owns the data. The save
 * path converts the server's summary back into a UI model, and the local path writes the edits
 * onto an entity copy by reflection. Both paths copy the result into the caller's PCRSystem unless
 * the server returns a different system ID.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Reflection;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.ConvertorExtensions;
using Pritatro.CommonCPS.RadioManagement.Global;
using ASK.Interface;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class EditPCRSystemCommand : CommandBase
    {
        /// <summary>
        /// Expects the system, the column name and the value, plus an optional bool at index 4 that
        /// turns off the database save; for example, three parameters save to the server, while a
        /// fifth parameter of false edits only locally.
        /// </summary>
        protected override object ExecuteCmd(params object[] paras)
        {
            string errorMessage = string.Empty;
            PCRSystem editingSystem = paras[0] as PCRSystem;
            string columnName = paras[1] as string;
            object value = paras[2];
            bool needSaveDB = true;

            if (paras.Length >= 5)
            {
                needSaveDB = (bool)paras[4];
            }

            if (editingSystem == null || string.IsNullOrEmpty(columnName))
            {
                throw new ArgumentNullException();
            }


            IList<KeyValuePair<PCRRadioSystemFieldType, object>> editedFields = null;

            Radio dataRadio = null;

            // When no IPCRUIValidaionService is available, the else branch runs with an empty
            // errorMessage, so the system comes back unchanged and no error is raised.
            IPCRUIValidaionService service = UIValidateService as IPCRUIValidaionService;
            // [UI check 2.2]
            if (service != null && service.ValidateWhenEditRadioSystemColumn(editingSystem, columnName, value, out errorMessage))
            {
                // [Prepare Data]
                PCRLocalService.PrepareRadioSystemValue(editingSystem, columnName, value, out editedFields, out dataRadio);

                if (needSaveDB)
                {
                    PCRRadioSystemSummary updatedSystem = ServiceContainer.Instance.PCRSystemService.EditSystemFields(dataRadio, editingSystem.ID, editedFields);
                    PCRSystem newEditingSystem = ModelConverter.ToUiModel(updatedSystem, true);
                    // A different ID means the server now holds the edit under another system
                    // record, so the caller gets the new object and the original is left
                    // untouched.
                    if (editingSystem.ID != newEditingSystem.ID)
                    {
                        PCRLocalService.RefreshRadioSystemViewForRadio((MatrixRadio)dataRadio);//enough to call the method.
                        return newEditingSystem;
                    }
                    else
                    {

                        editingSystem.CopyFrom(newEditingSystem);
                        // An authentication key edit refreshes the radio's system view, while any
                        // other column only notifies the view cache of the changed system.
                        if (columnName == "DMR3AuthenticationKey")//for pcr system update radio auth data
                        {
                            PCRLocalService.UpdateRadioSystemViewForRadio(dataRadio);
                        }
                        else
                        {
                            ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<PCRSystem>() { newEditingSystem });
                        }
                        return editingSystem;
                    }
                }
                else
                {
                    PCRRadioSystemSummary updatedObj = editingSystem.ToEntity();
                    // Each field type's name must match a property on PCRRadioSystemSummary, and
                    // the assert fires only in debug builds.
                    foreach (KeyValuePair<Pritatro.CommonCPS.Server.EntityModel.PCRRadioSystemFieldType, object> pair in editedFields)
                    {
                        PropertyInfo propertyInfo = updatedObj.GetType().GetProperty(pair.Key.ToString());
                        Debug.Assert(propertyInfo != null);
                        propertyInfo.SetValue(updatedObj, pair.Value);
                    }

                    PCRSystem newEditingSystem = ModelConverter.ToUiModel(updatedObj, true);
                    editingSystem.CopyFrom(newEditingSystem);

                    return editingSystem;
                }
            }
            else
            {
                // A rejected edit with a message becomes a business verification failure, while
                // one without a message leaves the system as it was.
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    throw new CommonException(CommonErrorCode.MDI_Error_Business_Verification_Failed,errorMessage);
                }
                return editingSystem;
            }            
        }
    }
}
