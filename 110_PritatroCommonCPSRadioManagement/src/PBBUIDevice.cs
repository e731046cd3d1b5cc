using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A TELTERA device of the radio grid and the add-device dialog, over the server's radio
    /// summary, with the model type chosen for it in the dialog.
    /// </summary>
    public class PBBUIDevice : RadioBase, TELTERADenaliUIDevice
    {
        private string selectedModelType;

        public PBBUIDevice()
            : this(new RadioSummary())
        {
        }

        public PBBUIDevice(RadioSummary summary)
            : base(string.Empty, summary ?? new RadioSummary())
        {
        }

        /// <summary>
        /// The product is the model type chosen for the device.
        /// </summary>
        public string ProductIdentifier
        {
            get { return SelectedModelType; }
            set { SelectedModelType = value; }
        }

        public System.Guid? FirmwareUuid { get; set; }

        public System.Guid? ProvisioningPackageUuid { get; set; }

        public System.Guid? HomeSetPackageUuid { get; set; }

        public string SelectedModelType
        {
            get { return this.selectedModelType; }
            set
            {
                if (value != this.selectedModelType)
                {
                    this.selectedModelType = value;
                    RaisePropertyChanged(() => SelectedModelType);
                }
            }
        }
    }
}
