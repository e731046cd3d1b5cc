/*
 * Makes the in-car monitor and VIP control DVRS wide fields applicable only while the DVRS
 * hardware enable flag is true. The flag is read as a sibling boolean in the same wide record.
 */
using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;
using static ASTRO.RadioFeatures.Consts.DVRSSet;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.Constraints.DVRS_Configuration.DVRS_Wide
{
    [ConstraintSettingClass(DVRSWideRecord, ConstraintLevel.LEVEL_1st)]
    public static class DVRSWide_Internal 
    {
        [HostNode("Applicable", DVRSWideGeneralInCarMonitor_A41799)]
        [HostNode("Applicable", DVRSWideGeneralVIPCtrlofDVRS_A41798)]
        public static bool ConDVRSHardWareIsEnabled(INode self)
        {
            IBoolField dvrEnabled = self.GetSibling(RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911) as IBoolField;

            return dvrEnabled.Value;
        }
    }
}
