/*
 * Exposes a settable Prism region manager, so one can be assigned to or replaced on an
 * implementer.
 */
using Microsoft.Practices.Prism.Regions;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    public interface IRegionManagerAware
    {
        IRegionManager RegionManager { get; set; }
    }
}
