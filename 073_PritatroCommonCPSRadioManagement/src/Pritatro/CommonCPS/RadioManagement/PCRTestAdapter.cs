/*
 * Empty public class whose only member is a constructor that does nothing.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Command;

namespace Pritatro.CommonCPS.RadioManagement
{
    public class PCRTestAdapter
    {
        public PCRTestAdapter()
        {
        }
    }
}
