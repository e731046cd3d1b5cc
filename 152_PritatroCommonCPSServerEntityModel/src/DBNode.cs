namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A node of a stored configuration: a set, a record or a field.
    /// </summary>
    public class DBNode
    {
        /// <summary>
        /// The product families (<see cref="EntityModel.ProductFamily"/> flags) the node serves.
        /// </summary>
        public long ProductFamily { get; set; }
    }
}
