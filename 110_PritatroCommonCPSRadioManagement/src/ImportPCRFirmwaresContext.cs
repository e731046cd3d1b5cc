using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The dialog that imports PCR firmware and codeplug pairs from the CPS: the firmwares offered,
    /// the packages they stand for (RawData, in the same order), those chosen, and whether
    /// packages the server holds are overwritten.
    /// </summary>
    public class ImportPCRFirmwaresContext : ContextBase
    {
        private readonly ObservableCollection<Firmware> selectedFirmwarePacks = new ObservableCollection<Firmware>();

        public ObservableCollection<Firmware> Firmwares { get; set; }

        public ObservableCollection<Firmware> SelectedFirmwarePacks
        {
            get { return this.selectedFirmwarePacks; }
        }

        public object RawData { get; set; }

        public bool Override { get; set; }
    }
}
