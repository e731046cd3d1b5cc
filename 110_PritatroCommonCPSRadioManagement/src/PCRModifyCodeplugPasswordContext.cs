using System.Collections.ObjectModel;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The codeplug password dialog of a PCR radio: the policies offered and the one chosen, the
    /// wrong entries the radio allows, and whether the radio is a repeater.
    /// </summary>
    public class PCRModifyCodeplugPasswordContext : ModifyCodeplugPasswordContext
    {
        private PCRPasswordPolicy selectedPasswordPolicy;
        private int? maxAttempts;

        public ObservableCollection<PCRPasswordPolicy> PasswordPolicyList { get; set; }

        public PCRPasswordPolicy SelectedPasswordPolicy
        {
            get { return this.selectedPasswordPolicy; }
            set
            {
                if (value != this.selectedPasswordPolicy)
                {
                    this.selectedPasswordPolicy = value;
                    this.RaisePropertyChanged(() => this.SelectedPasswordPolicy);
                    this.ContextIsChanged = true;
                }
            }
        }

        public int? MaxAttempts
        {
            get { return this.maxAttempts; }
            set
            {
                if (value != this.maxAttempts)
                {
                    this.maxAttempts = value;
                    this.RaisePropertyChanged(() => this.MaxAttempts);
                    this.ContextIsChanged = true;
                }
            }
        }

        public bool IsRepeater { get; set; }
    }
}
