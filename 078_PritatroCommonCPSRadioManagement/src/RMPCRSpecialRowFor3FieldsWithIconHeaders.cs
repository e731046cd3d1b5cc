namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// The column headers over RMPCRSpecialRowFor3FieldsWithIcon rows: those of
    /// RMPCRSpecialRowFor3FieldsHeaders2.
    /// </summary>
    public class RMPCRSpecialRowFor3FieldsWithIconHeaders : RMPCRSpecialRowFor3FieldsHeaders2
    {
    }
}
