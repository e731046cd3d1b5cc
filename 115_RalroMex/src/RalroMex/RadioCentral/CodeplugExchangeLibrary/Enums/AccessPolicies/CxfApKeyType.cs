/*
 * Key types with explicit values that fit in one byte, 0xfe for UndefinedKey and 0xff for None.
 */
namespace RalroMex.RadioCentral.CodeplugExchangeLibrary.Enums.AccessPolicies
{
    public enum CxfApKeyType
    {
        UndefinedKey = 0xfe,
        AdvancedSystemKey = 0,
        AdvancedWacnKey = 1,
        AdvancedConvSystemKey = 2,
        None = 0xff
    }
}
