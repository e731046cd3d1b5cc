/*
 * Commands for IP program systems, each taking its input from the paras array. Applying hands the
 * single selected system and a radio list to a batch operation, and deletion confirms with the
 * user before handing the items to another batch operation. Editing and adding go through
 * IPProgramSystemService on the server model: UI models are converted with ToServerModel and
 * results come back through ToUiModel. Adding also notifies the view cache of the new item.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.Common;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.Global;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class SelectIPProgramSystemCommand : CommandBase
    {
        /// <summary>
        /// Enabled only when exactly one system is selected; selecting none, or two or more,
        /// disables it.
        /// </summary>
        public override bool CanExecute(params object[] paras)
        {
            if (paras == null || paras.Count() < 1)
            {
                return false;
            }

            SelectIPProgramSystemContext selectIPHostingSys = paras[0] as SelectIPProgramSystemContext;
            if (selectIPHostingSys == null)
                return false;

            //only one at a time
            if (selectIPHostingSys.SelectedIPProgramSystems.Count != 1)
                return false;

            return true;
        }

        override protected object ExecuteCmd(params object[] paras)
        {
            if (paras == null || paras.Count() < 1)
            {
                throw new ArgumentNullException();
            }

            SelectIPProgramSystemContext selectIPHostingSys = paras[0] as SelectIPProgramSystemContext;
            if (selectIPHostingSys == null) throw new ArgumentNullException("Missing context");
            // ExecuteCmd repeats the checks as exceptions, requiring at least one selected system
            // and at least one radio; only the first selected system is applied.
            if (selectIPHostingSys.SelectedIPProgramSystems.Count == 0) throw new ArgumentNullException("No IP Program System selected.");
            if (selectIPHostingSys.Radios.Count == 0) throw new ArgumentNullException("Not assigning to any radios.");

            ApplyIPProgramSystemBatchOp batchOp = new ApplyIPProgramSystemBatchOp(selectIPHostingSys.Radios, selectIPHostingSys.SelectedIPProgramSystems[0]);
            this.ExecuteBatchOp<RadioBase>(batchOp);

            return null;
        }
    }

    abstract class UpdateIPProgramSystemCommand : CommandBase
    {
    }

    class EditIPProgramSystemCommand : CommandBase
    {
        override protected object ExecuteCmd(params object[] paras)
        {
            string error = string.Empty;
            var ipProgramSys = paras[0] as IPProgramSystem;
            string fieldname = paras[1] as string;
            // Both host field names map to the single HostNameOrAddress property; for example, an
            // edit of "CMSSHostNameOrAddress" sets HostNameOrAddress and reports that name to the
            // service.
            if (fieldname == "MasterHostNameOrAddress" || 
                fieldname == "CMSSHostNameOrAddress")
            {
                fieldname = "HostNameOrAddress";
            }
            object newValue = paras[2];
            if (ipProgramSys == null || string.IsNullOrEmpty(fieldname)) { throw new ArgumentNullException(); }
            // The change is made on a clone, so the service receives both the unchanged original
            // and the modified copy, and the caller's object changes only after the service
            // returns.
            var modified = ipProgramSys.Clone() as IPProgramSystem;
            if (modified != null)
            {
                // fieldname must name a public property of the clone; otherwise GetProperty
                // returns null and this line throws.
                modified.GetType().GetProperty(fieldname).SetValue(modified, newValue, null);

                //for entity model object
                Pritatro.CommonCPS.Server.EntityModel.IPProgramSystem returned = Pritatro.CommonCPS.RadioManagement.SharedServices.ServiceContainer.Instance.IPProgramSystemService.UpdateIPProgramSystem(ipProgramSys.ToServerModel(), modified.ToServerModel(), fieldname, out error);

                // A non-empty error from the service aborts with a CommonException before the UI
                // model is touched.
                if (!string.IsNullOrEmpty(error))
                    throw new CommonException(CommonErrorCode.GeneralSystemError, error);

                //Update UI model
                if (returned != null)
                {
                    // The server result is copied into the instance that was passed in, so the
                    // caller's object shows what the server returned; a null result leaves it as
                    // it was.
                    ipProgramSys.CopyFrom(returned.ToUiModel());
                }
            }
            return ipProgramSys;
        }
    }

    class DeleteIPProgramSystemsCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            // Needs a non-empty IList in paras[0], and LocalService must also allow deleting those
            // systems.
            IList itemsToBeDeleted = paras[0] as IList;
            if (itemsToBeDeleted == null || itemsToBeDeleted.Count == 0)
            {
                return false;
            }

            return this.LocalService.CanDeleteIPProgramSystems(itemsToBeDeleted.Cast<IPProgramSystem>().ToList());
        }

        override protected object ExecuteCmd(params object[] paras)
        {
            ICollection itemsToBeDeleted = paras[0] as ICollection;
            // Cast followed by ToList converts every item at once, and throws InvalidCastException
            // if any item is not an IPProgramSystem.
            IList<IPProgramSystem> IPProgSys = itemsToBeDeleted.Cast<IPProgramSystem>().ToList();

            //pop up a dialog to check if the user wants to delete it
            bool deleteConfimed = Interaction.ShowDeleteIPProgramSystemsConfirmationDialog();
            // The result tells the caller whether deletion went ahead: true after the batch
            // operation, false when the user cancels.
            if (deleteConfimed)
            {
                DeleteIPProgramSystemBatchOp batchOp = new DeleteIPProgramSystemBatchOp(IPProgSys);
                this.ExecuteBatchOp<IPProgramSystem>(batchOp);

                return true;
            }

            return false;
        }
    }

    class AddIPProgramSystemCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            bool ret = false;
            string error;
            AddIPProgramSystemContext context = paras[0] as AddIPProgramSystemContext;
            if(context != null)
            {
                // Availability comes from validating a freshly generated system with the UI
                // validation service; without a context the command stays disabled.
                IPProgramSystem ipProgramSys = context.GenerateIPProgramSystem();
                ret = ValidateFields(ipProgramSys, out error);
            }
            return ret;
        }

        private bool ValidateFields(IPProgramSystem sys, out string error)
        {
            IPCRUIValidaionService v = UIValidateService as IPCRUIValidaionService;
            return v.ValidateNewIPProsystem(sys, out error);
        }

        override protected object ExecuteCmd(params object[] paras)
        {
            AddIPProgramSystemContext context = paras[0] as AddIPProgramSystemContext;

            IPProgramSystem ipProgramSys = context.GenerateIPProgramSystem();
            Pritatro.CommonCPS.Server.EntityModel.IPProgramSystem server = ipProgramSys.ToServerModel();
            Pritatro.CommonCPS.Server.EntityModel.IPProgramSystem ret = Pritatro.CommonCPS.RadioManagement.SharedServices.ServiceContainer.Instance.IPProgramSystemService.AddIPProgramSystem(server);

            IPProgramSystem uiModelPps = ret.ToUiModel();

            // Only a non-null converted result is pushed to the view cache; either way, that
            // result is what the command returns.
            if(uiModelPps != null)
                ViewCacheNotifier.NotifyViewCacheAddItems<IPProgramSystem>(new List<IPProgramSystem> { uiModelPps });
            return uiModelPps;
        }
    }
}
