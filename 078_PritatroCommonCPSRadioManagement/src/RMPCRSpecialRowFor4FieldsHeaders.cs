namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// The column headers over RMPCRSpecialRowFor4Fields rows: the same headers as
    /// RMSpecialRowFor4FieldsHeaders.
    /// </summary>
    public class RMPCRSpecialRowFor4FieldsHeaders : RMSpecialRowFor4FieldsHeaders
    {
    }
}
