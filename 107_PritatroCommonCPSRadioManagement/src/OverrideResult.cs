/*
 * Six possible outcomes of an override decision, including saving and unsupported.
 */
namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public enum OverrideResult
    {
        NeverOverride,
        Override,
        NeverOverrideAndCreateConfig,
        NotSupport,
        Save,
        SaveAsDeviceIdChanged
    }
}
