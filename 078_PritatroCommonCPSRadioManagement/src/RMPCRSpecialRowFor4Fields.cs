namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// A PCR set editor's row of four list fields (the GPIO rows): the same row as
    /// RMSpecialRowFor4Fields.
    /// </summary>
    public class RMPCRSpecialRowFor4Fields : RMSpecialRowFor4Fields
    {
    }
}
