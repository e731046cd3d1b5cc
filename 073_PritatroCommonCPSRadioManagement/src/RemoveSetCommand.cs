/*
 * Deletes one or more sets from a single set category. CanExecute first checks that the arguments
 * are a category and a non-empty list of its own sets, then asks ConfigEditorService whether
 * removal is allowed. ExecuteCmd asks the user to confirm for non-shareable top sets and removes
 * the sets. It saves the category when asked, or when it is a top set in an existing document, and
 * then notifies the set editor. GetActionBLDocument and RefreshAferRollBack work from the
 * category's BL document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Delete single set
    /// </summary>
    class RemoveSetCommand : ConfigEditorCommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            try
            {
                // Any exception, including a bad cast inside CheckParameters, is logged as
                // critical and yields false.
                SetCategory setCategory;
                IList<Set> setList;
                bool canExecute = CheckParameters(paras, out setCategory, out setList);
                if (!canExecute) return canExecute;
                canExecute = ConfigEditorService.CanRemoveSet(setCategory, setList);
                return canExecute;
            }
            catch (Exception e)
            {
                Logger.WriteEventEntry(e, LoggingLevel.Critical);
                return false;
            }
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            var setCategory = (SetCategory)paras[0];
            var setList = (IList<Set>)paras[1];
            // Only non-shareable top sets trigger the prompt, and not in reduce-shareable-set
            // mode. Declining returns false with nothing removed.
            if (setCategory.IsTopSet && !setCategory.IsShareable)
            {
                if (!RuntimeInfo.IsReduceShareableSetMode)
                {
                    if (!Interaction.ShowRemoveShareableSetConfirmationDialog())
                    {
                        return false;
                    }
                }
            }
            try
            {
                bool isSetSave = false;
                // The optional third argument requests a save, and it defaults to false.
                if (paras.Length > 2)
                {
                    isSetSave = (bool)paras[2];
                }
                ConfigEditorService.RemoveSet(setCategory, setList);
                // A top set in a document that is not new is saved even without the request. For
                // example, with isSetSave false, IsTopSet true and an existing document, the
                // category is saved. With isSetSave false and a category that is not a top set,
                // nothing is saved.
                if (isSetSave || (setCategory.IsTopSet && !ConfigEditorUtility.IsWorkingOnNewDocument(setCategory)))
                {
                    // Saving assumes the category is not in teleport mode, but this is checked
                    // only in debug builds.
                    System.Diagnostics.Debug.Assert(!setCategory.TelePortMode);
                    if (!RuntimeInfo.IsReduceShareableSetMode)
                    {
                        // A false result from SaveChange throws SaveSetFail, so the set editor is
                        // not notified.
                        if (!ConfigEditorService.SaveChange(setCategory))
                        {
                            throw new CommonException(CommonErrorCode.SaveSetFail, Resources.RMC_Title_DeleteSets);
                        }
                    }
                }
                // The notification is inside the try, so its failures are also reported as
                // SaveSetFail.
                SetEditorUpdateNotifier.OnRemovedSet(setCategory);
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception)
            {
                throw new CommonException(CommonErrorCode.SaveSetFail, Resources.RMC_Title_DeleteSets);
            }
            return true;
        }

        /// <summary>
        /// Checks the parameters.
        /// </summary>
        /// <param name="paras">The paras.</param>
        /// <param name="setCategory">The set category.</param>
        /// <param name="setList">The set list.</param>
        /// <returns></returns>
        static bool CheckParameters(object[] paras, out SetCategory setCategory, out IList<Set> setList)
        {
            // With fewer than two arguments, both outputs are cleared, a debug assertion fires and
            // the method returns false.
            if (paras == null || paras.Length < 2)
            {
                setCategory = null;
                setList = null;
                System.Diagnostics.Debug.Assert(false, "parameter error");
                return false;
            }
            setCategory = paras[0] as SetCategory;
            // The selection is copied with ToList, so the check works on a snapshot. A second
            // argument that is not an IList<Set> makes this line throw.
            setList = (paras[1] as IList<Set>).ToList();

            bool isSelectedSetsBelongToOneCategory = true;
            foreach (Set setItem in setList)
            {
                // Null entries are skipped rather than rejected.
                if (setItem == null)
                {
                    continue;
                }
                // Each set needs both a type equal to the category's name and the category as its
                // parent. For example, a set of the right type but with a different parent fails,
                // and the loop stops at the first such set.
                if (setCategory.Name != setItem.SetType || (setItem.Parent != setCategory))
                {
                    isSelectedSetsBelongToOneCategory = false;
                    break;
                }
            }

            // An empty list returns false even though the loop found no mismatch.
            return (setCategory != null && setList != null && setList.Count > 0) && isSelectedSetsBelongToOneCategory;
        }

        public override IBLDocument GetActionBLDocument(params object[] paras)
        {
            IBLDocument doc = null;
            var setCategory = (SetCategory)paras[0];
            // Returns null when the category is missing or has no BL document.
            if (setCategory != null && setCategory.BLDocument != null)
            {
                doc = setCategory.BLDocument;
            }
            return doc;
        }

        public override void RefreshAferRollBack(params object[] paras)
        {
            var setCategory = (SetCategory)paras[0];
            // The refresh runs only when the category has a BL document.
            if (setCategory != null && setCategory.BLDocument != null)
            {
                setCategory.Refresh();
            }
        }
    }
}
