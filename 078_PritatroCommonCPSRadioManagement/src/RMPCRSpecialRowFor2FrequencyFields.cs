namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// A PCR row of two frequency fields (a tone's two frequencies), edited as the two numeric
    /// fields of RMSpecialRowFor2NumericFields.
    /// </summary>
    public class RMPCRSpecialRowFor2FrequencyFields : RMSpecialRowFor2NumericFields
    {
    }
}
