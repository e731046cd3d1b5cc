namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// The kind of a set in the set structures (a DBNode's Type).
    /// </summary>
    public enum RelationShipType
    {
        /// <summary>
        /// A set of top-level records, kept in their own pool.
        /// </summary>
        TopSet,
        /// <summary>
        /// A top-level set whose records are collected from several pools.
        /// </summary>
        Collection
    }
}
