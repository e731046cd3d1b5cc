using System.ServiceModel;
namespace BL.Core.Interface
{
    /// <summary>
    /// ISet interface.
    /// </summary>
    [ServiceContract]
    public interface ISet : INode
    {
        /// <summary>
        /// Adds a node (Field, Sub set) to the set.
        /// </summary>
        /// <param name="child">The node to be added.</param>
        void AddChild(INode child);

        /// <summary>
        /// Gets the active value setter as a constraint. It does not contains any parameter and do not ask for 
        /// returning result type as well.
        /// </summary>
        /// <value>The active value seter.</value>
        ConsMethodInfo ConActiveValueSetter { get; }

    }
}
