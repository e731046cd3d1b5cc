/*
 * Radio families an access record applies to, stored as integers in XML.
 */
namespace RalroMex.RadioCentral.CodeplugExchangeLibrary.Enums.AccessPolicies
{
    public enum CxfApAccessRecordRadioType
    {
        XTSXTLRadios = 0,
        APXRadios = 1,
        LegacyCodeplugFields = 2
    }
}
