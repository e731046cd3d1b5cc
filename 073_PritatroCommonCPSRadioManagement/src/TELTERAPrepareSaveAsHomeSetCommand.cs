/*
 * Opens the save-as dialog for an edited home set. CanExecute needs three arguments: the current
 * activity set, the primary activity set and the selected home set. It enables the command only
 * when the two activity sets differ. ExecuteCmd builds a SaveAsHomeSetContext that defaults to
 * updating the existing home set, asks the local service which radios the save would affect, and
 * shows the dialog. It returns true unless the dialog was cancelled.
 */
using System.Linq;
using System;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib;
using Pritatro.CommonCPS.RadioManagement.ModelConvertor;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Core.Interface;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class TELTERAPrepareSaveAsHomeSetCommand : CommandBase
    {
        /// <summary>
        /// Both methods write these properties, so each call overwrites whatever the previous call
        /// stored.
        /// </summary>
        private ActivitySet CurrentActivitySet { get; set; }
        private ActivitySet PrimaryActivitySet { get; set; }
        private PBBUIHomeSet SelectHomeSet { get; set; }

        public override bool CanExecute(params object[] paras)
        {
            if (paras == null || paras.Count() != 3)
            {
                return false;
            }

            ActivitySet curActivitySet = paras[0] as ActivitySet;
            ActivitySet primaryActivitySet = paras[1] as ActivitySet;
            if ((curActivitySet == null) || (primaryActivitySet == null))
            {
                return false;
            }

            CurrentActivitySet = (ActivitySet)paras[0];
            PrimaryActivitySet = (ActivitySet)paras[1];
            if (!LocalServiceUtility.IsActivitySetChanged(PrimaryActivitySet, CurrentActivitySet))
            {
                return false;
            }

            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || paras.Count() != 3)
            {
                throw new ArgumentNullException();
            }

            CurrentActivitySet = (ActivitySet)paras[0];
            // The third argument must be a PBBUIHomeSet; its Uuid is passed to the local service
            // to find the affected radios.
            SelectHomeSet = (PBBUIHomeSet)paras[2];
            SaveAsHomeSetContext context = new SaveAsHomeSetContext();
            context.Option = SaveAsHomeSetOption.UpdateExisting;
            context.CurrentActivitySet = CurrentActivitySet;
            context.SelectItem = SelectHomeSet;

            SaveHomeSetConfirmationContext saveContext = null;
            saveContext = ((IPBBDenaliLocalService)LocalService).GenerateSaveHomeSetConfirmResult(SelectHomeSet.Uuid);
            if (saveContext != null)
            {
                // Only whether ImpactedRadios has at least one item matters, so the loop stops
                // after the first item. A null saveContext leaves HaveRelatedRadios unset here.
                int i = 0;
                foreach (object item in saveContext.ImpactedRadios)
                {
                    i++;
                    break;
                }
                if (i > 0) context.HaveRelatedRadios = true;
                else context.HaveRelatedRadios = false;
            }

            InteractionHelper.InteractionFactory.GetInstance().ShowSaveAsHomeSetDialog(context);

            return !context.IsCancelled;
        }
    }
}
