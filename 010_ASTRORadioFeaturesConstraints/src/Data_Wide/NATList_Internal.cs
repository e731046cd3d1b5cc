using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using ASTRO.RadioFeatures.Constraints.Utility;
using ASK.Interface;
using Pritatro.Common.CustomException;

namespace ASTRO.RadioFeatures.Constraints.Data_Wide
{
    /// <summary>
    /// This class defines the constraint methods and is called by the CPS server.
    /// Each constraint name is defined as the key attribute.
    /// Internally the method names do not need to match the constraint names.
    /// </summary>
    [BL.Core.Interface.ConstraintSettingClass("NATList", ConstraintLevel.IntraRec)]
    public static class NATList_Internal
    {
        #region Static NAT IP Address

        /// <summary>
        /// Constraint for 'Static NAT IP Address'
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNodeAttribute("Valid", "DataWideNATListStaticNATIPAddress_A9181")]
        public static bool ConStaticNatIPAddressValid(INode self)
        {
            var ipAddress = self as IStrField;

            // Format is checked before zero, and both use the same codes as the DataWide IP
            // fields.
            if (ConstraintUtility.GetIPAddress(ipAddress.Value) == null)
            {
                self.SendInvalidError(CPSErrorCodes.GENERAL_NOT_PROPER_IP_ADDRESS_EC_100000003);
                return false;
            }

            if (!ConstraintUtility.IPAddressIsNotZero(ipAddress.Value))
            {
                self.SendInvalidError(CPSErrorCodes.GENERAL_IP_CANNOT_BE_ZORE_EC_100000004);
                return false;
            }
            return true;
        }
        #endregion

        #region Data Wide Port Con LAN/WAN Port

        /// <summary>
        /// Constraint for 'Data Wide Port Con LAN/WAN Port'
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNodeAttribute("Valid", "DataWideNATListLANPort_A8385")]
        [HostNodeAttribute("Valid", "DataWideNATListWANPort_A9677")]
        public static bool ConLanPortNotZero(INode self)
        {
            var node = self as IIntegerField;

            // WAN Port Number and LAN/WAN Port can't be un-configured  
            if (node.Value == 0)
            {
                // Only 0 is refused here, for both LAN and WAN ports. No upper bound is checked in
                // this method.
                self.SendInvalidError(CPSErrorCodes.WIDE_DATA_WAN_PORT_NUMBER_AND_LAN_WAN_PORT_SHALL_NOT_BE_0_EC_105000101);
                return false;
            }
            return true;
        } 
        #endregion
    }
}
