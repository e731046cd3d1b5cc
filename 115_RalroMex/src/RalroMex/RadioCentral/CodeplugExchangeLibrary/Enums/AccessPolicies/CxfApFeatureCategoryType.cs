/*
 * Feature categories of access records; Unknown is the fallback for undefined stored values.
 */
namespace RalroMex.RadioCentral.CodeplugExchangeLibrary.Enums.AccessPolicies
{
    public enum CxfApFeatureCategoryType
    {
        RadioWide = 0,
        Trunking = 1,
        Conventional = 2,
        Unknown = 3
    }
}
