using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A Denali (converged) radio of the radio grid and the add-device dialog: an ASTRO radio, with
    /// the model type chosen for it in the dialog.
    /// </summary>
    public class DenaliUIDevice : ASTRORadio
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
