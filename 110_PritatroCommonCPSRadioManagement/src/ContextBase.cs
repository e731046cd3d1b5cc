/*
 * Gives derived UI contexts a shared exception message that raises a property-changed notification
 * only when the assigned text actually differs.
 */
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public abstract class ContextBase : UIModelBase
    {
        private string exceptionMessage;
        public string ExceptionMessage
        {
            get
            {
                return this.exceptionMessage;
            }
            set
            {
                // Strings compare by value here, so assigning equal text raises no notification.
                if (value != this.exceptionMessage)
                {
                    this.exceptionMessage = value;
                    this.RaisePropertyChanged(() => this.ExceptionMessage);
                }
            }
        }
    }
}
