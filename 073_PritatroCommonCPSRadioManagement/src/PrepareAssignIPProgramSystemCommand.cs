/*
 * Prepares the dialog for assigning an IP program system to the list of radios passed as the first
 * argument. CanExecute gates the command on that selection and on the running PAC identifier.
 * ExecuteCmd fills a SelectIPProgramSystemContext with the compatible systems and copies of the
 * radios, then shows the dialog.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Data;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    internal class PrepareAssignIPProgramSystemCommand : CommandBase
    {
        #region implementation

        public override bool CanExecute(params object[] paras)
        {
            var radios = paras[0] as IList<RadioBase>;

            if (radios.Count == 0)
            {
                return false;
            }

            // For these two PAC identifiers any non-empty selection passes without asking the
            // service; otherwise a single radio that cannot select a system disables the command.
            if(RuntimeInfo.PACIdentifier == PACIdentifier.North_America_Government || RuntimeInfo.PACIdentifier == PACIdentifier.Iden_SMR)
                return true;

            foreach (var radio in radios)
            {
                if (ServiceContainer.Instance.IPProgramSystemService.CanRadioSelectAnIPProgramSystem(radio.ToEntity()) == false)
                {
                    return false;
                }
            }

            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            var radios = paras[0] as IList<RadioBase>;
            var deviceUuids = radios.Select(item => item.DeviceUuid).ToList();
            ObservableCollection<IPProgramSystem> IPProgramSystems = LocalService.GetCompatibleIPProgramSystemList(deviceUuids);

            var context = new SelectIPProgramSystemContext();
            // The dialog receives clones made with Clone, not the caller's radio objects.
            IList<RadioBase> cloneRadios = radios.Select(d => d.Clone() as RadioBase).ToList();
            context.Radios = new ObservableCollection<RadioBase>(cloneRadios);

            context.IPProgramSystems = CollectionViewSource.GetDefaultView(IPProgramSystems);

            Interaction.ShowSelectIPProgramSystemDialog(context);

            // Returns null; the outcome is left to the dialog.
            return null;
        }
        #endregion
    }
}
