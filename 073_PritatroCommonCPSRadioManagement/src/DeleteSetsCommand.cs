/*
 * Deletes or removes a list of sets that belong to one set category in teleport mode. CanExecute
 * validates the category and set list through CheckParameters, then asks the config editor service
 * whether the sets may go. ExecuteCmd casts the same two parameters without checking them, so it
 * relies on CanExecute having passed. Top-set categories delete their sets through a confirmed
 * batch operation, while other categories only remove the sets from the category and notify the
 * set editor. GetActionBLDocument and RefreshAferRollBack both take the category from the first
 * parameter, to find its document and to refresh it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    internal class DeleteSetsCommand : ConfigEditorCommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            try
            {
                SetCategory setCategory;
                IList<Set> setList;
                // Returns false unless there are exactly two parameters, the category is not null,
                // the list is not empty and every set's SetType equals the category's Name.
                if (!CheckParameters(paras, out setCategory, out setList)) return false;

                if (setList.Count == 0)
                {
                    return false;
                }

                // Debug.Assert fires only in debug builds; in release a non-teleport category
                // still goes on to the checks below.
                Debug.Assert(setCategory.TelePortMode, "this command is only for teleport mode");

                bool deleteableAll = true;

                //Whether it is topSet or not
                if (setCategory.IsTopSet)
                {
                    // Top-level sets are checked one at a time, and the first set that cannot be
                    // deleted disables the command. For example, two deletable sets and one
                    // undeletable set give false.
                    foreach (var x in setList)
                    {
                        if (!ConfigEditorService.CanDelete(x))
                        {
                            deleteableAll = false;
                            break;
                        }
                    }
                }
                else
                {
                    // For a category that is not a top set, the service decides for the whole list
                    // in a single call.
                    deleteableAll = ConfigEditorService.CanRemoveSet(setCategory,setList);
                }

                return deleteableAll;
            }
            catch (Exception ex)
            {
                // Any exception raised while checking is logged as critical and turned into
                // "cannot execute" rather than passed on.
                Logger.WriteEventEntry(ex, LoggingLevel.Critical);
                return false;
            }
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            SetCategory setCategory = (SetCategory) paras[0];
            IList<Set> setList = (IList<Set>) paras[1];

            if (setCategory.IsTopSet)
            {
                // Nothing is deleted unless the user confirms. A declined dialog leaves the sets
                // in place, and the method still returns true.
                if (Interaction.ShowDeleteTelePortSetsConfirmationDialog(setList.Count))
                {
                    var batchOp = new DeleteTelePortSetBatchOp(setList);
                    ExecuteBatchOp(batchOp);
                }
            }
            else
            {
                // Removal from a sub-category has no confirmation step. The notifier is raised
                // after the removal so that the editor sees the updated category.
                ConfigEditorService.RemoveSet(setCategory, setList);
                SetEditorUpdateNotifier.OnRemovedSet(setCategory);
            }

            return true;
        }


        private bool CheckParameters(object[] paras, out SetCategory setCategory, out IList<Set> setList)
        {
            if (paras == null || paras.Length!=2)
            {
                setCategory = null;
                setList = null;
                return false;
            }
            setCategory = paras[0] as SetCategory;
            setList = paras[1] as IList<Set>;
            // The list is copied into a new List, so the setList handed back is not the caller's
            // list instance.
            setList = new List<Set>(setList);

            //Whether All setList type is the same as setCategory type
            bool allIsSetCategoryType = true;
            // A single set whose SetType differs from the category Name stops the loop and fails
            // the check.
            foreach (var x in setList)
            {
                if (setCategory.Name != x.SetType)
                {
                    allIsSetCategoryType = false;
                    break;
                }
            }

            if (setCategory == null || setList == null || setList.Count <= 0 || !allIsSetCategoryType)
            {
                return false;
            }
            return true;
        }

        public override BL.Core.Interface.IBLDocument GetActionBLDocument(params object[] paras)
        {
            BL.Core.Interface.IBLDocument document = null;

            // Returns null when the category or its document is null.
            SetCategory setCategory = (SetCategory)paras[0];

            if (setCategory != null && setCategory.BLDocument != null)
            {
                document = setCategory.BLDocument;
            }
            return document;
        }

        public override void RefreshAferRollBack(params object[] paras)
        {
            SetCategory setCategory = (SetCategory)paras[0];
            // Refresh is skipped when the category has no document.
            if (setCategory != null && setCategory.BLDocument != null)
            {
                setCategory.Refresh();
            }
        }
    }
}
