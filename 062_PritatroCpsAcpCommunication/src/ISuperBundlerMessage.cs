/*
 * Lets a message report the largest byte size it may occupy.
 */
namespace Pritatro.Cps.Acp.Communication
{
    public interface ISuperBundlerMessage
    {
        int MaxMessageSize { get; }
    }
}
