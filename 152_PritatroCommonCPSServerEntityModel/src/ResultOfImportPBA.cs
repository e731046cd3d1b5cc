namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// What the import of a codeplug archive gave.
    /// </summary>
    public class ResultOfImportPBA
    {
    }
}
