using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the select-IP-program-system dialog: the radios the system is assigned to,
    /// the compatible systems shown and the ones the user selects.
    /// </summary>
    public class SelectIPProgramSystemContext : ContextBase
    {
        public SelectIPProgramSystemContext()
        {
            this.Radios = new ObservableCollection<RadioBase>();
            this.SelectedIPProgramSystems = new ObservableCollection<IPProgramSystem>();
        }

        public ObservableCollection<RadioBase> Radios { get; set; }

        public ICollectionView IPProgramSystems { get; set; }

        public ObservableCollection<IPProgramSystem> SelectedIPProgramSystems { get; private set; }
    }
}
