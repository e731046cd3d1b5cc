using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.Common.CommonUtility
{
    /// <summary>
    /// The firmware version format and the codeplug node search, under the name the Wi-Fi password
    /// and language pack commands call them by. Kept in the command layer: the shared services and
    /// batch operations see both this namespace and the client's own Utility.
    /// </summary>
    public static class Utility
    {
        public static bool IsFirmwareFormatMatch(string firmwareVersion)
        {
            return global::Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.Utility.IsFirmwareFormatMatch(firmwareVersion);
        }

        /// <summary>
        /// The first node named <paramref name="nodeName"/> under <paramref name="node"/>, breadth first.
        /// </summary>
        public static DBNode BFSNodeByNodeName(DBNode node, string nodeName)
        {
            return node?.BFSNodeByNodeName(nodeName);
        }
    }
}
