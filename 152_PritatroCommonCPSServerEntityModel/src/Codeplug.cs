namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A codeplug kept on the Radio Management server.
    /// </summary>
    public class Codeplug : IEntity
    {
    }
}
