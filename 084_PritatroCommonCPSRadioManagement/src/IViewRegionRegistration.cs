/*
 * Exposes a read-only region name string for the implementing type.
 */
namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    public interface IViewRegionRegistration
    {
        string RegionName { get; }
    }
}
