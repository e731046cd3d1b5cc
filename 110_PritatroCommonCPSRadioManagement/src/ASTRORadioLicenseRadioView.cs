/*
 * Adds a flash code string to the radio license view, notifying bindings on change only when the
 * model is not loading.
 */
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class ASTRORadioLicenseRadioView : RadioLicenseRadioViewBase
    {
        private string flashCode;

        public string FlashCode
        {
            get
            {
                return this.flashCode;
            }
            set
            {
                // A null value always passes this guard, so null is stored even over null.
                if (value != null && value == this.flashCode)
                {
                    return;
                }
                this.flashCode = value;

                if (!IsLoading)
                {
                    RaisePropertyChanged(() => FlashCode);
                }
            }
        }
    }
}
