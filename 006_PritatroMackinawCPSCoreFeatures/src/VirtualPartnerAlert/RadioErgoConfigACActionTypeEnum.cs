using Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation;

namespace Pritatro.MackinawCPS.CoreFeatures.VirtualPartnerAlert
{
    /// <summary>Stored values of the action type (RadioErgoConfigACActionType_A42871_Lov): the virtual partner alert is its Virtual Partner entry</summary>
    public enum RadioErgoConfigACActionTypeEnum
    {
        VirtualAssistantAlert = RadioErgoConfigACActionType_A42871_Lov.VirtualPartner,
    }
}
