/*
 * Carries a single radio in a context object; setting Radio only stores the value and raises no
 * property-change notification.
 */
using System.Linq.Expressions;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class AddRadioContext : ContextBase
    {
        private RadioBase radio = null;
        public RadioBase Radio
        {
            get
            {
                return radio;
            }
            set
            {
                radio = value; 
            }
        }
    }
}
