namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// A warning line among a PCR set editor's rows: a label without a value, as
    /// RMLabelFieldEditor shows it.
    /// </summary>
    public class RMPCRSpecialRowForWarningSignalWithIcon : RMLabelFieldEditor
    {
    }
}
