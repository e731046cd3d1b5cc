using System.Globalization;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// Sets which fields of a PCR system row may be edited and the errors of its values; a product
    /// family with no rules of its own leaves the radio ID and the authentication key read-only.
    /// </summary>
    class SystemValidator : IRadioSystemModelValidator
    {
        /// <summary>
        /// The grid's input mask of a whole number from {0} to {1}.
        /// </summary>
        protected const string formatIDStr = "{{number:{0}-{1}}}";

        protected PCRSystem _sys;

        public SystemValidator(PCRSystem sys)
        {
            _sys = sys;
        }

        public virtual void Validate()
        {
            _sys.IsRadioIDEditable = false;
            _sys.IsDMR3AuthenticationKeyEditable = false;
        }

        protected static string GenerateDeviceIDRangeToolTip(int min, int max)
        {
            return string.Format(CultureInfo.CurrentCulture, Resources.RMC_PCRSystem_DeviceIDRange, min, max);
        }
    }
}
