namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// A PCR button row (the button's short and long press lists and its flag): the row of
    /// RMPCRSpecialRowFor3Fields2.
    /// </summary>
    public class RMPCRSpecialRowFor3FieldsWithIcon : RMPCRSpecialRowFor3Fields2
    {
    }
}
