namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A radio kept on the Radio Management server.
    /// </summary>
    public class Radio : IEntity
    {
    }
}
