using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.Common.LogUtility.PerformanceMeasurement;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// The services a command works through; InternalInstances hands out the program's own.
    /// </summary>
    public interface IInternalInstances
    {
        IInteraction Interaction { get; set; }

        ILocalService LocalService { get; set; }

        IASTROLocalService AstroLocalService { get; set; }

        IValidationUIServiceBase UiValidateService { get; set; }

        IServerAccessor ServerAccessor { get; set; }

        IServiceContainer ServiceContainer { get; set; }

        IRadioFeatureOperation RadioFeatureOperation { get; set; }

        IPerformanceMeasurer PerformanceMeasurer { get; set; }
    }
}
