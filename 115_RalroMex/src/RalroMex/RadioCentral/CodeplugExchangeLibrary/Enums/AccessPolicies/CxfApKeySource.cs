/*
 * Lists the two key sources: hardware or a legacy key file.
 */
namespace RalroMex.RadioCentral.CodeplugExchangeLibrary.Enums.AccessPolicies
{
    public enum CxfApKeySource
    {
        Hardware = 0,
        LegacyKeyFile = 1
    }
}
