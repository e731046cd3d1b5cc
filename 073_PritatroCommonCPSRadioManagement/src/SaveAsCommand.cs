using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.ConfigurationArgs;
using System.Diagnostics;
using Configuration = Pritatro.CommonCPS.RadioManagement.UIModels.Configuration;
using ConfigurationView = Pritatro.CommonCPS.RadioManagement.UIModels.Configuration;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Save As Set
    /// </summary>
    internal class SaveAsCommand : ConfigEditorCommandBase
    {
        /// <summary>
        /// check if it can execute now
        /// </summary>
        /// <param name="paras">SaveAsSetContext</param>
        /// <returns>bool</returns>
        public override bool CanExecute(params object[] paras)
        {
            bool canExe = false;

            // CanExecute expects exactly one non-null SaveAsSetContext. ExecuteCmd does not check
            // its arguments again.
            if (paras == null || paras.Length != 1 || paras[0] == null)
            {
                Debug.Assert(false, "parameter error");

                return canExe;
            }

            if (!(paras[0] is SaveAsSetContext))
            {
                return canExe;
            }

            SaveAsSetContext saveSetContext = paras[0] as SaveAsSetContext;
            if (null == saveSetContext.ReferencedSet)
            {
                return canExe;
            }

            // cannont save as rootset
            if (saveSetContext.ReferencedSet.IsRoot)
            {
                return canExe;
            }

            // The setname cannot be null or empty
            if (string.IsNullOrWhiteSpace(saveSetContext.Name))
            {
                return canExe;
            }

            // Teleport sets allow Create and CreateExisting but not Assign. ExecuteCmd relies on
            // this in its Assign branch.
            if (saveSetContext.ReferencedSet.TelePortMode)
            {
                // teleport mode
                if (saveSetContext.Option == SaveAsSetOption.Create
                    || saveSetContext.Option == SaveAsSetOption.CreateExisting)
                {
                    canExe = true;
                }
            }
            else
            {
                // non-teleport mode
                if (saveSetContext.Option == SaveAsSetOption.Assign
                    || saveSetContext.Option == SaveAsSetOption.CreateExisting
                    || saveSetContext.Option == SaveAsSetOption.Create)
                {
                    canExe = true;
                }
            }

            return canExe;
        }

        /// <summary>
        /// Execute save as set command
        /// </summary>
        /// <param name="paras">SaveAsSetContext</param>
        /// <returns>object</returns>
        protected override object ExecuteCmd(params object[] paras)
        {
            bool success = false;
            SaveAsSetContext saveSetContext = paras[0] as SaveAsSetContext;
            SetCategory parentSetCategory = saveSetContext.ReferencedSet.Parent as SetCategory;

            // Trim Set Name
            if (!string.IsNullOrWhiteSpace(saveSetContext.Name))
            {
                // The name is trimmed in place on the context, so the lookup above and the name
                // sent to the server match.
                saveSetContext.Name = saveSetContext.Name.Trim();
            }

            // Check Set Name 
            RecordSummary setSummary = ConfigEditorService.GetSetSummary(saveSetContext.ReferencedSet.SetType, saveSetContext.Name);
            // Any existing set of the same type with the trimmed name aborts before anything
            // reaches the server.
            if (setSummary != null)
            {
                throw new CommonException(CommonErrorCode.SaveAs_ErrorSetNameExist, Resources.RMC_Title_SaveAsSet);
            }

            try
            {
                bool result = true;
                BLEditSaveDataArg saveData;
                // A false result means the user declined a confirmation. The method then returns
                // false without discarding or refreshing anything.
                SaveAsResult saveResult = SaveAsTopSet(saveSetContext, out result, out saveData);

                if (!result)
                {
                    return result;
                }

                success = saveResult.IsSuccess;

                if (success)
                {
                    Set newlyTopCreateSet = ConfigEditorService.GetNewlyCreatedTopSet(saveResult.Summaries, saveSetContext.ReferencedSet);

                        // Pending edits on the referenced set are discarded before the UI is
                        // updated. Its changes were already included in the copy's save data.
                        DiscardSetAllOperations(saveSetContext.ReferencedSet);

                        switch (saveSetContext.Option)
                        {
                            case SaveAsSetOption.Create:
                                // In teleport mode the new set is loaded by ID, made active,
                                // opened in the teleport editor and added to the view cache.
                                // Nothing happens if the new top set was not found.
                                if (saveSetContext.ReferencedSet.TelePortMode)
                                {
                                    if (null != newlyTopCreateSet)
                                    {
                                        // Update teleport UI
                                        Set newlyCreatedSet = ConfigEditorService.LoadTeleportSet(newlyTopCreateSet.ID.ToString());

                                        // refresh set catageroy UI
                                        parentSetCategory.ActiveSet = newlyCreatedSet;

                                        // Go to Tele set view
                                        Interaction.ShowTelePortSetEditor(newlyCreatedSet);

                                        // Add the new set to the ConfigEditor view cache
                                        List<Set> setsToAdd = new List<Set>() { newlyCreatedSet };
                                        ViewCacheNotifier.NotifyViewCacheAddItems(setsToAdd);
                                    }
                                }
                                else
                                {
                                    // Apply to certain set  -> need scroll to the setcategory
                                    SetEditorUpdateNotifier.OnSavedSet(saveSetContext.ReferencedSet);
                                }
                                
                                break;
                            case SaveAsSetOption.Assign:
                                // Pcg support set not teleport mode, teleport doesn't reach here
                                Debug.Assert(!saveSetContext.ReferencedSet.TelePortMode);
                                // Timestamps are updated before AssignSets so the category matches
                                // the server's saved state.
                                ConfigEditorService.UpdateTimeStamp(saveSetContext.ReferencedSet, saveResult.Summaries, saveData);

                                //[Req7929(ToplineId=1422693)]: UI display
                                //Action Plan 1: Add new created Set in current Document 
                                //Condition 2: Always show top line set to be same as other configurations

                                //1. doesn't need to check if add result is false
                                //2. If add result is false, there is no impact.
                                IList<Set> result0 = ConfigEditorService.AssignSets(parentSetCategory, new List<Set> { newlyTopCreateSet });
                                // An empty result means nothing was added; the view is still
                                // refreshed below.
                                if (0 < result0.Count)
                                {
                                    //Clear the dirty data
                                    ConfigEditorService.ClearSaveData(parentSetCategory);
                                    //Select the last added set
                                    parentSetCategory.ActiveSet = parentSetCategory.Sets.Last();
                                }

                                      //Refresh the view to display newly added set.
                                SetEditorUpdateNotifier.OnCopiedSet(parentSetCategory); 
                               
                                break;
                            case SaveAsSetOption.CreateExisting:
                                if (null != newlyTopCreateSet)
                                {
                                    if (saveSetContext.ReferencedSet.TelePortMode)
                                    {
                                        // Update teleport UI
                                        Set newlyCreatedSet = ConfigEditorService.LoadTeleportSet(newlyTopCreateSet.ID.ToString());

                                        // refresh set catageroy UI
                                        parentSetCategory.ActiveSet = newlyCreatedSet;

                                        // Go to Tele set view
                                        Interaction.ShowTelePortSetEditor(newlyCreatedSet);

                                        // Add the new set to the ConfigEditor view cache
                                        List<Set> setsToAdd = new List<Set>() { newlyCreatedSet };
                                        ViewCacheNotifier.NotifyViewCacheAddItems(setsToAdd);
                                    }
                                    else
                                    {
                                        ConfigEditorService.UpdateTimeStamp(saveSetContext.ReferencedSet, saveResult.Summaries, saveData);
                                        //[Req7929(ToplineId=1422693)]: UI display
                                        //Action Plan 1: Add new created Set in current Document 
                                        //Condition 2: Always show top line set to be same as other configurations
                                        IList<Set> assignedSets = ConfigEditorService.AssignSets(parentSetCategory, new List<Set> { newlyTopCreateSet });
                                        if (0 < assignedSets.Count)
                                        {
                                            //Clear the dirty data
                                            ConfigEditorService.ClearSaveData(parentSetCategory);
                                            //Select the last added set
                                            parentSetCategory.ActiveSet = parentSetCategory.Sets.Last();
                                        }
                                        
                                        //Refresh view
                                        SetEditorUpdateNotifier.OnCopiedSet(parentSetCategory); 
                                    }
                                }
                               
                                break;
                        }

                        // Discarded a second time because the UI updates above can mark the
                        // referenced set dirty again.
                        DiscardSetAllOperations(saveSetContext.ReferencedSet);
                }
                else
                {
                    // Process the error message
                    string message = string.Empty;
                    ConfigurationView configuration = null;
                    message = ResourceHelper.GetCommonErrorMessageByID(saveResult.ErrorCode.ToString(), null);
                    // When the resource lookup returns the code text itself, no localized message
                    // exists, so the server's message is used.
                    if (message == saveResult.ErrorCode.ToString())
                    {
                        message = saveResult.ErrorMsg;
                    }

                    if (saveResult.ErrConfigurationViewSummary != null)
                    {
                        configuration = ModelConverter.ToUiModel(saveResult.ErrConfigurationViewSummary);
                    }

                    string exceptionMessage = string.Empty;
                    if (configuration != null)
                    {
                        // Adds the name, last modified date and radio count of the conflicting
                        // configuration under the message.
                        exceptionMessage = string.Format(
                            CultureInfo.CurrentCulture,
                            "{0}\r\n{1}:[{2}]\r\n{3}:[{4}]\r\n{5}:[{6}]", 
                            message,
                            Resources.RMC_Configuration_Name,
                            configuration.Name,
                            Resources.RMC_Configuration_LastModifiedDate,
                            configuration.LastModifiedDate,
                            Resources.RMC_Configuration_RadioCount,
                            configuration.RadioCount);
                    } 
                    else
                    {
                        exceptionMessage = string.Format(
                            CultureInfo.CurrentCulture,
                            "{0}",
                            message);
                    }

                    // throw a common exception of BL
                    if (!string.IsNullOrEmpty(exceptionMessage))
                    {
                        throw new CommonException(exceptionMessage);
                    }
                }
            }
            catch (CommonException)
            {
                throw;
            }
            catch
            {
                throw new CommonException(CommonErrorCode.SaveAs_Failed, Resources.RMC_Title_SaveAsSet);
            }

            return success;
        }

        /// <summary>
        /// Discard all pending operations of the set if it is dirty
        /// </summary>
        /// <param name="set">set instance</param>
        private void DiscardSetAllOperations(Set set)
        {
            if (set.IsDirty)
            {
                var discardSetCommand = new DiscardSetCommand();
                discardSetCommand.Execute(new object[]
                        {
                            set
                        });
            }
        }

        /// <summary>
        /// SaveAs Single Top LevelSet as anther top level Set
        /// </summary>
        /// <param name="saveSetContext">The context info contains data that save as single Set</param>
        /// <param name="isConfirm">output the value represent if Key Config Confirm dialog should be shown</param>
        /// <param name="saveData">output the BLEditSaveDataArg that contains changes caused by Save As operation</param>
        private SaveAsResult SaveAsTopSet(SaveAsSetContext saveSetContext, out bool isConfirm, out BLEditSaveDataArg saveData)
        {
            // IsSuccess stays false on an early return, so the caller reports failure without
            // running UI updates.
            SaveAsResult retResult = new SaveAsResult();
            isConfirm = false;

            string setName = saveSetContext.Name.Trim();
            SetCategory parentSetCategory = saveSetContext.ReferencedSet.Parent as SetCategory;
            Configuration parentConfig = ConfigEditorUtility.GetConfiguration(saveSetContext.ReferencedSet);

            RecordSummary refConfig = null;
            if (parentConfig != null && parentConfig.BLDocument != null
                && parentConfig.BLDocument.CurConfiguration != null)
            {
                refConfig = new RecordSummary();
                refConfig.UUID = parentConfig.BLDocument.CurConfiguration.UUID;
                refConfig.Timestamp = parentConfig.BLDocument.CurConfiguration.Timestamp;
            }
            
            // Copy depth by option: Create copies the head only, Assign the top only,
            // CreateExisting the head and body.
            CopySetOptions copyOption = CopySetOptions.HeadOnly;
            saveData = null;
            switch (saveSetContext.Option) 
            {
                case SaveAsSetOption.Create:
                    // For Create and Assign the confirmation flag is always true. Only
                    // CreateExisting asks about impacted configurations.
                    isConfirm = true;
                    copyOption = CopySetOptions.HeadOnly;
                    saveData = ConfigEditorService.GenerateSaveData(saveSetContext.ReferencedSet, true);
                    if (!CheckSaveDataIsOnlyForSpecifiedSet(saveData, saveSetContext.ReferencedSet))
                    {
                        throw new CommonException(Resources.RMC_SetSaveAs_NotOnlyCurrentSetChanged);
                    }
                    break;
                case SaveAsSetOption.Assign:

                    // Assign the created set
                    // [97436]Unexpected error when user Save As an radioset as a new one that isn't assigned
                    // Add two parameters 
                    copyOption = CopySetOptions.TopOnly;
                    bool canAdd = ConfigEditorService.CanAddOneSet(parentSetCategory, null);
                    bool isSington = ConfigEditorUtility.IsSetCategorySingleInstance(parentSetCategory);
                    // The limit applies only to multi-instance categories. A single-instance
                    // category at its maximum instead asks whether to replace the existing set.
                    if (!canAdd && !isSington)
                    {
                        throw new CommonException(Resources.RMC_SetSaveAs_MaxSetCountReached);
                    }

                    if (ConfigEditorUtility.IsSetCategorySingleInstanceAndReachedMaxNum(parentSetCategory))
                    {
                        bool replaceResult = InteractionFactory.GetInstance().ShowReplaceSetWhenAddConfirmationDialog();

                        if (!replaceResult)
                        {
                            retResult.IsSuccess = false;
                            return retResult;
                        }
                    }

                    saveData = ConfigEditorService.GenerateSaveData(saveSetContext.ReferencedSet, true);
                    if (!CheckSaveDataIsOnlyForSpecifiedSet(saveData, saveSetContext.ReferencedSet))
                    {
                        throw new CommonException(Resources.RMC_SetSaveAs_NotOnlyCurrentSetChanged);
                    }
                    isConfirm = true;
                    break;
                case SaveAsSetOption.CreateExisting:
                    copyOption = CopySetOptions.HeadAndBody;
                    bool canAdd2 = ConfigEditorService.CanAddOneSet(parentSetCategory, null);
                    bool isSingler = ConfigEditorUtility.IsSetCategorySingleInstance(parentSetCategory);
                    if (!canAdd2  && !isSingler)
                    {
                        throw new CommonException(Resources.RMC_SetSaveAs_MaxSetCountReached);
                    }

                    if (ConfigEditorUtility.IsSetCategorySingleInstanceAndReachedMaxNum(parentSetCategory))
                    {
                        bool replaceResult = InteractionFactory.GetInstance().ShowReplaceSetWhenAddConfirmationDialog();

                        if (!replaceResult)
                        {
                            retResult.IsSuccess = false;
                            return retResult;
                        }
                    }

                    saveData = ConfigEditorService.GenerateSaveData(saveSetContext.ReferencedSet, true);
                    if (!CheckSaveDataIsOnlyForSpecifiedSet(saveData, saveSetContext.ReferencedSet))
                    {
                        throw new CommonException(Resources.RMC_SetSaveAs_NotOnlyCurrentSetChanged);
                    }
                    
                    // This dialog runs only after the save data is checked, so it lists the
                    // impacted configurations that will actually be saved.
                    isConfirm = ConfirmSaveSetImpactedConfigurations(saveSetContext.ReferencedSet, saveData);
                    if (!isConfirm)
                    {
                        retResult.IsSuccess = false;
                        return retResult;
                    }
                    break;
                default:
                    break;
            }

            System.Collections.Generic.IList<System.Collections.Generic.KeyValuePair<ProductFamily, int>> specialZoneNumber = null;
            specialZoneNumber = ConfigEditorUtility.GetSetNoMvoMaxNumber(saveSetContext.ReferencedSet.SetType);
            // This save data comes from the top-level set, while the earlier checks use the
            // referenced set's own save data.
            BLEditSaveDataArg saveDataTmp = GenerateSaveAsData(saveSetContext.ReferencedSet);
            retResult = ServerAccessor.GetInstance(true).CopySet(new Guid(saveSetContext.ReferencedSet.ID.ToString()),
                                                             copyOption,
                                                             specialZoneNumber,
                                                             saveDataTmp,
                                                             ConfigEditorUtility.IsNeedSync(saveSetContext.ReferencedSet),
                                                             (copyOption == CopySetOptions.HeadOnly) ? null : refConfig,
                                                             setName,
                                                             new HashSet<String>());

            return retResult;
        }

        /// <summary>
        /// Get top set save data for save as
        /// </summary>
        private BLEditSaveDataArg GenerateSaveAsData(Set set)
        {
            // Get top set
            BLEditSaveDataArg result = null;
            Set topSet = ConfigEditorUtility.GetTopLevelSet(set);
            ModifyComments(topSet);
            result = ConfigEditorService.GenerateSaveData(topSet, true);
            return result;
        }

        private void ModifyComments(Set set)
        {
            // 1. Modify the Comment A -> B
            string comment = set.Comments;
            // Toggling Comments to another value and back leaves the text unchanged but raises the
            // property-change path, which marks the set dirty so the later GenerateSaveData
            // includes this set. Removing the toggle would drop unchanged sets from the save data.
            if (set.Comments == "A")
            {
                // It will fire property change event and set dirty flag into the set instance original comment
                // Therefore we also save the origin comment and restore finally.
                set.Comments = "B";
            }
            else
            {
                set.Comments = "A";
            }

            // Restore the original text; only the dirty side effect of the toggle is wanted, not a
            // changed comment.
            set.Comments = comment;

            // Multi-selection fields hold their data in BL nodes, not in the set's own Comments,
            // so their records are toggled directly; collection fields recurse into every child
            // set so nested sets are marked as well.
            foreach (var field in set.Fields)
            {
                // 2. Modify the signed BLNode
                if (field is IMultiSelectionListEdit)
                {
                    ModifyBLCommentsField(field.Node);
                    continue;
                }

                // 3. Recusive
                var collectionField = field as CollectionField;
                if (collectionField != null)
                {
                    SetCategory setCategory = collectionField.SetCategory;
                    if (setCategory != null)
                    {
                        foreach (var s in setCategory.Sets)
                        {
                            ModifyComments(s);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks a BL node tree: record sets recurse into their children, records get their
        /// "Comments" string field toggled. A null node, or a record without a string "Comments"
        /// field, is skipped.
        /// </summary>
        private void ModifyBLCommentsField(INode blNode)
        {
            // Now it's caller's responsibiliry to confirm the blnode is one of UIModels's BL node
            if (blNode != null)
            {
                //1. Get comment field
                if (blNode is IRecSet)
                {
                    foreach (var n in blNode.Children)
                    {
                        ModifyBLCommentsField(n);
                    }
                }
                else if (blNode is IRecord)
                {
                    IStrField comment = (blNode as IRecord)["Comments"] as IStrField;
                    if (comment != null)
                    {
                        //2. Modify the comment A -> B
                        string originalComment = comment.Value;
                        // SetModifyFlag is called before each assignment so the document records
                        // the change even though the value ends up as it started.
                        if (comment.Value == "A")
                        {
                            // VERY IMPORTANT CALL
                            comment.Document.SetModifyFlag();
                            comment.Value = "B";
                        }
                        else
                        {
                            // VERY IMPORTANT CALL
                            comment.Document.SetModifyFlag();
                            comment.Value = "A";
                        }

                        // Restore the original value
                        comment.Value = originalComment;
                    }
                }
            }
        }
       
        /// <summary>
        /// check if the saveData is only for specified set
        /// </summary>
        /// <param name="saveData">SaveData</param>
        /// <param name="referencedSet">the set to check if it is only changed</param>
        /// <returns>true only changed specified set</returns>
        private bool CheckSaveDataIsOnlyForSpecifiedSet(BLEditSaveDataArg saveData, Set referencedSet)
        {
            bool isEqual = false;

            // Host top set types always pass, whatever else the save data contains.
            if (ForceLoadSetMap.GetInstance().IsHostTopSetType(referencedSet.SetType, false))
            {
                return true;
            }

            // This reads Count before the null test below, so a null list throws here instead of
            // being treated as empty.
            if (saveData.AllChangesImpactedTopSetUuids.Count == 0)
            {
                isEqual = true;
            }

            // Passes only when the single impacted top set is the referenced set itself. Two or
            // more impacted sets, or one other set, fail, and the caller rejects the save as
            // affecting more than the current set.
            if (saveData.AllChangesImpactedTopSetUuids != null
                && saveData.AllChangesImpactedTopSetUuids.Count == 1
                && saveData.AllChangesImpactedTopSetUuids[0] == referencedSet.ID.ToString())
            {
                isEqual = true;
            }

            return isEqual;
        }

        /// <summary>
        /// Confirm if continue to save set impacted configurations, such as body or top.
        /// Body or top level set are impacted configurations, if a body or top level Set should exist in another configs.
        /// Then when save a external used set, it will impact other configurations.  
        /// </summary>
        /// <param name="set">Set to be saved</param>
        /// <param name="saveData">SaveData</param>
        /// <returns>Save Set if confirmed</returns>
        private bool ConfirmSaveSetImpactedConfigurations(Set set, BLEditSaveDataArg saveData)
        {
            SaveSetConfirmationContext saveConfirmation = null;

            //Review3.1-007
            if (saveData.AllChangesImpactedTopSetUuids.Count == 0)
            {
                //At least the referenced top level Set should be displayed in the confirmation dialog
                //In order to processing the UI easier, made a trick here.
                saveData.AllChangesImpactedTopSetUuids.Add(set.ID.Value.ToString());

                //7.1 UI all configuration rename add a Summary to ChangedAncestorRecordSumaries
                saveData.ChangedAncestorRecordSumaries.Add(set.ToEntity());
            }

            // Check user key preference and show the confirmation dialog if need
            if (ConfigEditorService.NeedShowSaveSetConfirmDialog(set, saveData, out saveConfirmation))
            {
                if (!Interaction.ShowSaveSetConfirmationDialog(saveConfirmation))
                {
                    return false;
                }
            }

            return true;
        }       

        /// <summary>
        /// Get the current document BLDocument
        /// </summary>
        /// <param name="paras">Should be SaveSetContext</param>
        /// <returns>IBLDocument</returns>
        public override IBLDocument GetActionBLDocument(params object[] paras)
        {
            IBLDocument doc = null;
            SaveAsSetContext saveSetContext = paras[0] as SaveAsSetContext;

            // Null is returned when the referenced set's parent is not a SetCategory or has no BL
            // document.
            SetCategory parentSetCategory = saveSetContext.ReferencedSet.Parent as SetCategory;
            if (null != parentSetCategory && null != parentSetCategory.BLDocument)
            {
                doc = parentSetCategory.BLDocument;
            }

            return doc;
        }

        /// <summary>
        /// Refresh the configuration view after save failed.
        /// </summary>
        /// <param name="paras">SaveAsSetContext</param>
        public override void RefreshAferRollBack(params object[] paras)
        {
            SaveAsSetContext saveSetContext = paras[0] as SaveAsSetContext;

            SetCategory parentSetCategory = saveSetContext.ReferencedSet.Parent as SetCategory;
            if (null != parentSetCategory && null != parentSetCategory.BLDocument)
            {
                // Refreshes the parent category only when it has a BL document.
                parentSetCategory.Refresh();
            }
        }
    }
}
