using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the dialog that picks the firmware for TELTERA devices: the devices, the
    /// firmwares offered and the index of the chosen one (-1 for none).
    /// </summary>
    public class SelectTELTERAFirmwareContext : ContextBase
    {
        private int selectedFirmwareIndex = -1;

        public ObservableCollection<RadioBase> Devices { get; set; }

        public ObservableCollection<Firmware> Firmwares { get; set; }

        public int SelectedFirmwareIndex
        {
            get { return this.selectedFirmwareIndex; }
            set
            {
                if (value != this.selectedFirmwareIndex)
                {
                    this.selectedFirmwareIndex = value;
                    this.RaisePropertyChanged(() => this.SelectedFirmwareIndex);
                }
            }
        }
    }
}
