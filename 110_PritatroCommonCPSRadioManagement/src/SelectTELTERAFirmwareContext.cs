using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the dialog that picks the firmware of TELTERA devices: the firmware the
    /// picker marks ("✔") is the one chosen.
    /// </summary>
    public class SelectTELTERAFirmwareContext : ContextBase
    {
        public ObservableCollection<Firmware> Firmwares { get; set; }

        public IList<RadioBase> Devices { get; set; }

        /// <summary>
        /// The position of the marked firmware; -1 when none is marked.
        /// </summary>
        public int SelectedFirmwareIndex
        {
            get
            {
                return (Firmwares ?? new ObservableCollection<Firmware>()).ToList()
                    .FindIndex(firmware => firmware.VValue == SelectTELTERAProvisioningPackageContext.SelectedMark);
            }
        }
    }
}
