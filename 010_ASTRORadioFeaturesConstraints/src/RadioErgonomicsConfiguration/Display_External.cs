/*
 * Holds two applicability rules for display fields. Both read the first record of the RadioWide
 * top-level recset, and each is bound by its HostNode attribute to one field.
 */
using ASTRO.RadioFeatures.Consts;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    [ConstraintSettingClass("Display", ConstraintLevel.ByUniView)]
    public static class Display_External
    {
        /// <summary>
        ///  12.00.00 -
        /// </summary>
        [HostNode("Applicable", "RadErgoWideStealthSaveDayNightMode_A36492")]
        [ReferSet("RadioWide")]
        [ProductCPVersion(Version = "12.00.00")]
        public static bool ConSaveDayNightModeApp(INode self)
        {
            // Save day/night mode applies to every dual radio selection except the secondary
            // radio.
            IRecord topLevelRecord = (self.GetRecSetOfTopLevel("RadioWide"))[0];
            IListField dualRadioSelection = topLevelRecord.GetField("RadWideDualRadioSelection_A42236") as IListField;
            return dualRadioSelection.Value != RadWideDualRadioSelection_A42236_Lov.ID_SECONDARYRADIO.Key;
        }

        /// <summary>
        ///  13.00.00 -
        /// </summary>
        [HostNode("Applicable", "DispMenuIDDisplayEndOfVoiceTimerSec_A7973")]
        [ReferSet("RadioWide")]
        [ProductCPVersion(Version = "13.00.00")]
        public static bool ConPTTIdOrDisplayPeerLocationIsEnabled(INode self)
        {
            // The end-of-voice timer applies when peer location display is on in RadioWide, or
            // when the sibling PTT ID display is not disabled. For example, with peer location off
            // and PTT ID disabled, it returns false.
            IRecord topLevelRecord = (self.GetRecSetOfTopLevel("RadioWide"))[0];
            IBoolField displayPeerLocation = topLevelRecord.GetField("RadWideLocationDisplayPeerLocation_42433") as IBoolField;
            var pTTID = self.GetSibling("DispMenuIDDisplayPTTIDDisplay_A8221") as IListField;
            return displayPeerLocation.Value || pTTID.Value != DispMenuIDDisplayPTTIDDisplay_A8221_Lov.ID_DISABLED.Key;
        }
    }

}
