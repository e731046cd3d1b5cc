/*
 * Lets the user pick a set for a reference field. PreRefFieldSelectSetCommand builds a
 * SelectSetContext from the field and shows the select-set dialog with it.
 * RefFieldSelectSetCommand then runs on that context once both a field and a set are chosen. If
 * the context needs further selection, it only refreshes the context. Otherwise it checks the
 * chosen set's minimum options against the field and assigns the set. The document and rollback
 * overrides work from the context's reference field.
 */
using System;
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class PreRefFieldSelectSetCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            // The field argument is cast to ListField, and the command returns null.
            var refField = (ListField)paras[0];
            var context = ConfigEditorService.GetSelectSetContext(refField);
            Interaction.ShowSelectSetDialog(context);
            return null;
        }
    }

    class RefFieldSelectSetCommand : ConfigEditorCommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            // This check runs only in debug builds, so in release builds a wrong argument fails at
            // the cast.
            System.Diagnostics.Debug.Assert(paras != null && paras.Length == 1);
            var selectSetContext = (SelectSetContext)paras[0];
            var refField = selectSetContext.RefField;
            var selectedSet = selectSetContext.SelectedSet;
            if (refField != null && selectedSet != null)
            {
                return true;
            }

            return false;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            System.Diagnostics.Debug.Assert(paras != null && paras.Length == 1);
            var selectSetContext = (SelectSetContext)paras[0];
            try
            {
                // When further selection is needed, the context is refreshed and the field is left
                // unchanged.
                if (selectSetContext.IsFurtherSelectionNeeded)
                {
                    ConfigEditorService.RefreshSelectSetContext(selectSetContext);
                }
                else
                {
                    var refField = selectSetContext.RefField;
                    var selectedSet = selectSetContext.SelectedSet;
                    var selectedSetEntity = selectedSet.ToEntity();
                    // The option impact check runs only when the set entity carries an extension
                    // with minimum options, which are passed as a one-element list.
                    if (selectedSetEntity.Extention != null && selectedSetEntity.Extention.MinimumOptions != null)
                        ConfigEditorServiceFactory.Instance.CheckOptionImpact(refField, new System.Collections.Generic.List<Server.EntityModel.OptionsCollection> { selectedSetEntity.Extention.MinimumOptions });

                    // The assignment comes after the impact check, so an exception from that check
                    // stops it.
                    ConfigEditorService.SetRefFieldValue(refField, selectedSet);
                }
            }
            catch (Pritatro.Common.CustomException.CommonException)
            {
                throw;
            }
            catch (Exception)
            {
                // Other failures become FailToSelectSet, while CommonExceptions keep their own
                // code.
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.FailToSelectSet, ResourceRepository.Resources.RMC_Title_SelectSet);
            }
            return null;
        }

        public override IBLDocument GetActionBLDocument(params object[] paras)
        {
            IBLDocument doc = null;
            var selectSetContext = (SelectSetContext)paras[0];
            var refField = selectSetContext.RefField;
            // Returns null when the field, its node or the node's document is missing.
            if (refField != null && refField.Node != null && refField.Node.Document != null)
            {
                doc = refField.Node.Document;
            }
            return doc;
        }

        public override void RefreshAferRollBack(params object[] paras)
        {
            var selectSetContext = (SelectSetContext)paras[0];
            var refField = selectSetContext.RefField;
            if (refField != null)
            {
                // After a rollback, the set editor is told the field has changed.
                SetEditorUpdateNotifier.OnChangedOfField(refField);
            }
        }
    }
}
