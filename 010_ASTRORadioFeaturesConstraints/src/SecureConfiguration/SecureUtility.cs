/*
 * Helpers that read the secure-operation list field from the SecureWide record of a node's own top
 * set. They also test whether its value is the hardware key.
 */
using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;
namespace ASTRO.RadioFeatures.Constraints.SecureConfiguration
{
    /// <summary>
    /// SecureUtility
    /// </summary>
    public static class SecureUtility
    {
        internal static IListField GetSecureOperation(INode node)
        {
            // The record comes from the node's own top set.
            IRecord secureRecord = node.GetIntraTopSetRecord("SecureWide");
            return secureRecord.GetField("SecWideGeneralSecureOperation_A9067") as IListField;
        }

        internal static bool SecureOperationIsHardWare(INode node)
        {
            IListField secureOperation = GetSecureOperation(node);
            // A missing value or any other key gives false.
            return secureOperation.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key;
        }
    }

}
