namespace BL.Core.Interface
{
    /// <summary>
    /// A delegate for high performance callback.
    /// </summary>
    /// <param name="node">The node.</param>
    public delegate void NodeEventDelegate(INode node);
}
