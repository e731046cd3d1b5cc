/*
 * Binds the generic package view cache to the firmware package type, with no filter.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class FirmwareViewCache : PackageViewCache<Firmware>
    {
        public FirmwareViewCache() : base(Server.EntityModel.PackageType.FIRMWARE) { }
    }
}
