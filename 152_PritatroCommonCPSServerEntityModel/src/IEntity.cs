namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// An entity of the Radio Management server (a radio, a codeplug ...), whose properties sync
    /// maps name.
    /// </summary>
    public partial interface IEntity
    {
    }
}
