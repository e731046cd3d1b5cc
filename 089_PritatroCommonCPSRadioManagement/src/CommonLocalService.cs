/*
 * Defines a local service class that adds nothing to LocalService and only calls its parameterless
 * constructor.
 */
using Pritatro.CommonCPS.RadioManagement.Converters;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class CommonLocalService : LocalService
    {
        public CommonLocalService()
            : base() { }
    }
}
