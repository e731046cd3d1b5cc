using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the dialog that assigns an IP program system to radios: the radios, the
    /// systems compatible with them, and those the user selected.
    /// </summary>
    public class SelectIPProgramSystemContext : ContextBase
    {
        private readonly List<IPProgramSystem> selectedIPProgramSystems = new List<IPProgramSystem>();

        public ObservableCollection<RadioBase> Radios { get; set; }

        public ICollectionView IPProgramSystems { get; set; }

        public List<IPProgramSystem> SelectedIPProgramSystems
        {
            get { return this.selectedIPProgramSystems; }
        }
    }
}
