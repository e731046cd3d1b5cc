/*
 * Saves a set after one of its fields has been edited. The set must not be in teleport mode and
 * must belong directly to a top set category. The field name "Name" is mapped to "SetName" before
 * the code checks that the set has that field. In normal mode the whole parent category is saved;
 * on failure the set's last modification is undone and the error is rethrown, and the set is
 * refreshed either way. In reduce-shareable-set mode the document is only marked modified and the
 * field change is announced.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using CommonUtility;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class EditSetColumnCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            bool saveChangeResult = false;
            Set set = paras[0] as Set;
            string fieldName = paras[1] as string;

            if (set.TelePortMode) return false;

            //Parameter validate, only a set under a top set category is editable
            if (set.Parent == null || !(set.Parent is SetCategory) ||!(set.Parent as SetCategory).IsTopSet)
            {
                return false;
            }

            // The UI column "Name" corresponds to the field called "SetName" in the set's fields.
            if (fieldName == "Name") fieldName = "SetName";

            if (set.Fields == null || !set.Fields.ContainsFieldName(fieldName))
            {
                return false;
            }

            if (set.TelePortMode)
            {
                Debug.Assert(false, "not supported, yet");
                saveChangeResult = this.ConfigEditorService.SaveChange(set);
            }
            else
            {
                if (!RuntimeInfo.IsReduceShareableSetMode)
                {
                    SetCategory setCategory = set.Parent as SetCategory;

                    try
                    {
                        // The parent category is saved as a whole, not only the edited set.
                        saveChangeResult = this.ConfigEditorService.SaveChange(setCategory);
                    }
                    catch(CommonException)
                    {
                        // A CommonException keeps its original error code and is rethrown after
                        // the edit is undone.
                        ConfigEditorService.UndoLastModify(set);
                        throw;
                    }
                    catch (Exception)
                    {
                        ConfigEditorService.UndoLastModify(set);
                        // Any other exception is undone the same way and replaced by a write-set
                        // failure carrying the update-set-name title.
                        throw new CommonException(CommonErrorCode.WriteSetFailure, Pritatro.CommonCPS.ResourceRepository.Resources.RMC_Title_UpdateSetName);
                    }
                    finally
                    {
                        // Runs on both success and failure, so the refresh shows either the saved
                        // values or the undone ones.
                        ConfigEditorUtility.NotifyWholeSetRefresh(set);
                    }
                }
                else
                {
                    // Nothing is saved in this mode, so the method returns false; the document is
                    // only flagged as modified.
                    set.BLRecord.Document.SetModifyFlag();
                    SetEditorUpdateNotifier.OnChangedOfField(set.Fields[fieldName]);
                }
            }
          
            return saveChangeResult;
        }

        /// <summary>
        /// Runs the service's column validation for one field and discards the computed field
        /// values and summary, keeping only the result and the error text.
        /// </summary>
        private bool ValidateFields(Set set, string FieldName, string NewValue, out string error)
        {
            IList<KeyValuePair<SetFieldType, object>> fieldValueList;

            SetSummary newSetSummary;
            return this.ConfigEditorService.ValidateWhenEditSetColumn(set, NewValue, FieldName, out fieldValueList, out newSetSummary, out error);
        }
    }
}
