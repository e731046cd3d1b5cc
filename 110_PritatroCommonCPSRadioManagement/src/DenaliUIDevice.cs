using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A Denali (converged) radio of the radio grid and the add-device dialog: an ASTRO radio, with
    /// the model type chosen for it in the dialog.
    /// </summary>
    public class DenaliUIDevice : ASTRORadio, TELTERADenaliUIDevice
    {
        private string selectedModelType;

        public DenaliUIDevice()
            : this(new ASTRORadioSummary())
        {
        }

        public DenaliUIDevice(ASTRORadioSummary summary)
            : base(summary)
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
