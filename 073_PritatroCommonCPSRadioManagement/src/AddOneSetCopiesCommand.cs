/*
 * Adds copies of a referenced set to its set category, driven by one AddSetCopiesContext.
 * CanExecute checks that the context is valid and then asks ConfigEditorService whether copies can
 * be added. ExecuteCmd adds the copies, saves automatically if the category asks for it, tells the
 * editor notifier, and warns the user when fewer copies were added than requested. The rollback
 * helpers use the same context to reach the category's business-layer document and refresh the
 * category.
 */
using System;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.ResourceRepository;
using System.Windows;
using System.Globalization;
using System.Windows.Threading;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    internal class AddOneSetCopiesCommand : ConfigEditorCommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            bool ret = false;
            // Any argument shape other than a single non-null context trips a debug assertion and
            // returns false.
            if (paras == null || paras.Length != 1 || paras[0] == null || !(paras[0] is UIModels.AddSetCopiesContext))
            {
                System.Diagnostics.Debug.Assert(false, "parameter error");
                return ret;
            }
            UIModels.AddSetCopiesContext context = paras[0] as UIModels.AddSetCopiesContext;
            if (context.ReferencedSet == null)
            {
                return ret;
            }
            if (context.ReferencedSetCategory == null)
            {
                return ret;
            }
            // Both the category and the context are passed, so the service can judge the requested
            // count against the category.
            return ConfigEditorService.CanAddOneSetCopies(context.ReferencedSetCategory, context);
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            UIModels.AddSetCopiesContext context = paras[0] as UIModels.AddSetCopiesContext;
            UIModels.SetCategory setCategory = context.ReferencedSetCategory;
            try
            {
                // The result is the number of copies actually added, which can be lower than the
                // number requested.
                int addCopiesNumber = ConfigEditorService.AddOneSetCopies(setCategory, context);
                if (addCopiesNumber > 0)
                {
                    if (ConfigEditorService.IsAutoSaveAfterAddedOneSetCopies(setCategory))
                    {
                        ConfigEditorService.SaveChange(setCategory);
                    }
                    ConfigManagement.SetEditorUpdateNotifier.OnCopiedSet(setCategory);
                    // For example, if 5 copies are requested and only 3 are added, the notice
                    // shows the category name and 3.
                    if (addCopiesNumber < context.AddSetsNumber.Value)
                    {
                        string description = string.Format(CultureInfo.CurrentCulture, Resources.RMC_AddOneSetCopies_MaximumSetsAreReached, context.ReferencedSetCategory.UIName, addCopiesNumber);
                        if (Application.Current != null)
                        {
                            // BeginInvoke queues the dialog on the UI thread and does not wait, so
                            // this method returns true before the notice appears.
                            Application.Current.Dispatcher.BeginInvoke((Action)delegate
                            {
                                Interaction.ShowNotificationDialog(description, Resources.RMC_Title_AddCopies);
                            }); 
                        }
                        else
                        {
                            Interaction.ShowNotificationDialog(description, Resources.RMC_Title_AddCopies);
                        }
                    }
                }
            }
            catch (CommonException)
            {
                // A CommonException is rethrown as is, so its own error code is kept.
                throw;
            }
            catch (System.Exception)
            {
                // Any other exception is replaced with the AddOneSetCopiesFailed code, and the
                // inner exception is not passed on.
                throw new CommonException(CommonErrorCode.AddOneSetCopiesFailed, Resources.RMC_Title_AddCopies);
            }
            return true;
        }

        public override BL.Core.Interface.IBLDocument GetActionBLDocument(params object[] paras)
        {
            BL.Core.Interface.IBLDocument blDocument = null;
            UIModels.AddSetCopiesContext context = paras[0]as UIModels.AddSetCopiesContext;
            UIModels.SetCategory setCategory = context.ReferencedSetCategory;
            // Returns null when the category or its document is missing.
            if (setCategory != null && setCategory.BLDocument != null)
            {
                blDocument = setCategory.BLDocument;
            }
            return blDocument;
        }
        public override void RefreshAferRollBack(params object[] paras)
        {
            UIModels.AddSetCopiesContext context = paras[0] as UIModels.AddSetCopiesContext;
            UIModels.SetCategory setCategory = context.ReferencedSetCategory;
            if (setCategory != null && setCategory.BLDocument != null)
            {
                setCategory.Refresh();
            }
        }
    }
}
