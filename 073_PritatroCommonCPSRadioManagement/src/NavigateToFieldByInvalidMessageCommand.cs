/*
 * Handles a click on a validation message by focusing the field it refers to. When that field
 * references a set that is not loaded, the command also offers to bring the set into the
 * configuration. The arguments must be a Configuration followed by an InvalidResultItem. The
 * command returns false and does nothing outside config-management mode or for radio-specific
 * items. For an unloaded set, it resolves the set type and uuid from the reference field, maps
 * embedded records to their enclosing top set through the server, asks for confirmation, and opens
 * the select-sets dialog on a cloned category.
 */
using System;
using System.Linq;
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.ObjectModel;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Configuration = Pritatro.CommonCPS.RadioManagement.UIModels.Configuration;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class NavigateToFieldByInvalidMessageCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            var returnValue = false;
            // Anything other than exactly two arguments of these types is rejected with false.
            if (paras == null || paras.Length != 2 || paras[0] == null || !(paras[0] is Configuration) || paras[1] == null || !(paras[1] is InvalidResultItem))
            {
                return returnValue;
            }
            var configuration = paras[0] as Configuration;
            var invalidResultItem = paras[1] as InvalidResultItem;
            if (invalidResultItem == null)
            {
                return returnValue;
            }
            if (RuntimeInfo.ModeIdentifier != ModeIdentifier.ConfigManagement)
            {
                return returnValue;
            }
            if (invalidResultItem.IsRadioSpecific)
            {
                return returnValue;
            }
            if (invalidResultItem.IsUnloadedSet)
            {
                IRefField refField = invalidResultItem.BLNode as IRefField;

                // When no type is currently referenced, the first available type is used instead.
                // The field's value serves as both the name and the uuid of the referenced set.
                string topSetType = string.IsNullOrEmpty(refField.CurReferSetType) ? refField.AvaiRefSetTypeLst[0] : refField.CurReferSetType;
                string topSetName = refField.Value;
                string topSetUuid = refField.Value;

                // For an embedded record, the parent category of the embedded type is resolved
                // first. The server's summary of the enclosing top set then supplies the type,
                // name and uuid. The uuid text must parse as a Guid.
                bool teleportedSet = ConfigEditorUtility.IsBLEmbeddedRecord(topSetType);
                if (teleportedSet)
                {
                    topSetType = ConfigEditorService.GetParentSetCategoryByEmbeddedSetInTeleport(topSetType).Name;
                    RecordSummary set = ServerAccessor.GetInstance(true).GetTopSetSummary(topSetType, new Guid(topSetUuid));
                    topSetType = set.RecordType;
                    topSetName = set.SetName;
                    topSetUuid = set.UUID;
                }

                // The field is focused before the prompt, whether or not the user then agrees.
                Interaction.FocusOnRadioFeautreField(invalidResultItem);
                bool res = Interaction.ShowConfirmationDialog(Resources.RMC_InvalidNode_AssignUnloadSetConfirmation, Resources.RMC_Confirmation);
                if (res)
                {
                    ObservableCollection<SetCategory> topSetCategories = configuration.TopSetCategories;
                    // Only the first top set category whose name matches the resolved type is
                    // used, and if none matches the command returns false.
                    SetCategory singleTopSet = topSetCategories.Where(k => k.Name == topSetType).FirstOrDefault();
                    if (singleTopSet == null)
                    {
                        return returnValue;
                    }

                    //if top set category's has max instance num and is a single instance one, display confirm dialog
                    if (ConfigEditorUtility.IsSetCategorySingleInstanceAndReachedMaxNum(singleTopSet))
                    {
                        // Declining the replace prompt ends the command with false.
                        if (!InteractionFactory.GetInstance().ShowReplaceSetWhenAssignConfirmationDialog())
                        {
                            return returnValue;
                        }
                    }

                    // The dialog receives a clone whose Sets holds only the newly loaded set. It
                    // also gets the live category as OriginalSetCategory and an empty selection
                    // list.
                    AssignSetsContext context = new AssignSetsContext();
                    context.SetCategory = (SetCategory)singleTopSet.Clone();
                    context.OriginalSetCategory = singleTopSet;
                    var newSet = ConfigEditorService.LoadTeleportSet(topSetUuid);
                    ObservableCollectionFast<Set> setLst = new ObservableCollectionFast<Set>();
                    setLst.Add(newSet);
                    context.SetCategory.Sets = setLst;
                    context.SelectedSets = new ObservableCollectionFast<Set>();
                    InteractionFactory.GetInstance().ShowSelectSetsDialog(context);
                }
            }
            else
            {
                Interaction.FocusOnRadioFeautreField(invalidResultItem);
            }
            // Returns true once the field has been focused, even if the user declined the
            // confirmation.
            return true;
        }
    }
}
