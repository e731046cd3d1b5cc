namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// The groups of a radio's part-number images whose update progress counts the synced items.
    /// </summary>
    public enum UFPartNumberImageGroup
    {
        Binary,
        Image,
        Codeplug,
        RepairProgram,
        ProgramLabel
    }
}
