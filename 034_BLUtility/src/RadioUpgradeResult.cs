/*
 * Holds a DeviceInfo and a PbaObject together as one mutable result, both null until set.
 */
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;

namespace BL.Utility
{
    public class RadioUpgradeResult
    {
        public DeviceInfo DeviceInfo { get; set; }

        public PbaObject Pba { get; set; }

    }


}
