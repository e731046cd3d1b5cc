/*
 * Moves a set one step up or down inside its parent set category, with the direction fixed for
 * each instance by the constructor flag. CanExecute and ExecuteCmd both take the set as the first
 * argument and turn the flag into a step of -1 or +1. They then hand the category, the set and the
 * step to ConfigEditorService. ExecuteCmd can optionally save the category, and it notifies the
 * set editor after a successful move. GetActionBLDocument supplies the category's BL document, and
 * RefreshAferRollBack refreshes the category after a rollback.
 */
using System;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class MoveSetCommand : ConfigEditorCommandBase
    {
        /// <summary>
        /// up true gives a step of -1 and false gives +1.
        /// </summary>
        public MoveSetCommand(bool up)
        {
            _up = up;
        }

        public override bool CanExecute(params object[] paras)
        {
            // Any failure, such as a missing argument or a first argument that is not a Set, is
            // logged as critical and reported as false rather than thrown.
            try
            {
                var set = (Set)paras[0];
                var setCategory = set.Parent as SetCategory;
                // A set whose parent is not a SetCategory cannot be moved.
                if (setCategory == null) return false;
                int direction = _up ? -1 : 1;
                return ConfigEditorService.CanMoveSet(setCategory, set, direction);
            }
            catch (Exception e)
            {
                Logger.WriteEventEntry(e, LoggingLevel.Critical);
                return false;
            }
        }


        protected override object ExecuteCmd(params object[] paras)
        {
            var set = (Set)paras[0];
            var setCategory = set.Parent as SetCategory;
            try
            {
                bool isSetSave = false;
                // The optional second argument asks for the category to be saved after the move,
                // and it defaults to false.
                if (paras.Length > 1)
                {
                    isSetSave = (bool)paras[1];
                }
                int direction = _up ? -1 : 1;
                ConfigEditorService.MoveSet(setCategory, set, direction);
                // In reduce-shareable-set mode the save is skipped even when it was requested.
                if (!RuntimeInfo.IsReduceShareableSetMode)
                {
                    if (isSetSave)
                    {
                        ConfigEditorService.SaveChange(setCategory);
                    }
                }
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception)
            {
                // Failures that are not CommonExceptions are wrapped as FailToMoveSet, while
                // CommonExceptions keep their own code.
                throw new CommonException(CommonErrorCode.FailToMoveSet, Resources.RMC_Title_MoveSet);
            }
            // The notification runs only after a successful move, and it sits outside the try, so
            // its exceptions are not rewrapped.
            SetEditorUpdateNotifier.OnMovedSet(setCategory);
            return true;
        }

        public override IBLDocument GetActionBLDocument(params object[] paras)
        {
            IBLDocument doc = null;
            var set = (Set)paras[0];
            var setCategory = set.Parent as SetCategory;
            // Returns null when the set has no category parent or the category has no BL document.
            if (setCategory != null && setCategory.BLDocument != null)
            {
                doc = setCategory.BLDocument;
            }
            return doc;
        }

        public override void RefreshAferRollBack(params object[] paras)
        {
            var set = (Set)paras[0];
            var setCategory = set.Parent as SetCategory;
            // The refresh runs only when the category has a BL document.
            if (setCategory != null && setCategory.BLDocument != null)
            {
                setCategory.Refresh();
            }
        }

        #region data
        private bool _up;
        #endregion
    }
}
