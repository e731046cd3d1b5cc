using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A TELTERA device of the radio grid and the add-device dialog, over the server's radio
    /// summary, with the model type chosen for it in the dialog.
    /// </summary>
    public class PBBUIDevice : RadioBase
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
