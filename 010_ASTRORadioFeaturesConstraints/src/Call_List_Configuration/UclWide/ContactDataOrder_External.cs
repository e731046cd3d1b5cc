/*
 * Decides at module level whether a contact data order record is visible. It compares the record's
 * contact data order value with option flags from the first record of the top-level
 * VirtualRadioOptions set, which the ReferSet attribute declares. Each order value needs its own
 * set of flags, and the record is hidden when they are not met. Any order value not listed stays
 * visible.
 */
using BL.Core.Interface;

namespace ASTRO.RadioFeatures.Constraints.Call_List_Configuration.UclWide
{
    #region External Constraints

    [ConstraintSettingClass(Common.RadioFeatures.Consts.Call_List_Configuration.UclWide.ContactDataOrder.name, ConstraintLevel.Module)]
    public static class ContactDataOrder_External
    {
        [HostNode(HostNodeType.Visible, "Record")]
        [ReferSet("VirtualRadioOptions")]
        public static bool ConVisibleIndicator(INode self)
        {
            IListField contactDataOrderField = (self as IRecord).GetField(ASTRO.RadioFeatures.Consts.UclWideGen_ContactDataOrder_A00005.path) as IListField;
            // Takes index 0 of the set, so the VirtualRadioOptions set must hold at least one
            // record.
            IRecord virtualRadioOptionsRecord = self.GetRecSetOfTopLevel("VirtualRadioOptions")[0];

            // The conventional ASTRO order needs only the RadInfoLabtoolQ806IMBE_A8191 flag.
            if (contactDataOrderField.Value == ASTRO.RadioFeatures.Consts.UclWideGen_ContactDataOrder_A00005_Lov.ID_Conv_ASTRO.Key)
            {
                IBoolField dtmfFeature = virtualRadioOptionsRecord.GetField(ASTRO.RadioFeatures.Consts.RadInfoLabtoolQ806IMBE_A8191.path) as IBoolField;

                if (!dtmfFeature.Value)
                {
                    return false;
                }
            }
            else if (contactDataOrderField.Value == ASTRO.RadioFeatures.Consts.UclWideGen_ContactDataOrder_A00005_Lov.ID_Trunk_A25.Key)
            {
                IBoolField astro25Trunking = virtualRadioOptionsRecord.GetField(ASTRO.RadioFeatures.Consts.RadInfoLabtoolH38G51Smartzone_A8185.path) as IBoolField;
                IBoolField astro25TrunkingSystemWide = virtualRadioOptionsRecord.GetField(ASTRO.RadioFeatures.Consts.RadInfoLabtoolQ173G173Omnilink_A8788.path) as IBoolField;
                IBoolField dtmfFeature = virtualRadioOptionsRecord.GetField(ASTRO.RadioFeatures.Consts.RadInfoLabtoolQ806IMBE_A8191.path) as IBoolField;
                IBoolField accessAPCO = virtualRadioOptionsRecord.GetField(ASTRO.RadioFeatures.Consts.RadInfoLabtoolQ361G361APCOTrunking_A8794.path) as IBoolField;

                // The ASTRO 25 trunking order needs all four flags; any one false hides the
                // record.
                if (!astro25Trunking.Value || !astro25TrunkingSystemWide.Value || !dtmfFeature.Value ||!accessAPCO.Value)
                {
                    return false;
                }
            }
            else if (contactDataOrderField.Value == ASTRO.RadioFeatures.Consts.UclWideGen_ContactDataOrder_A00005_Lov.ID_Trunk_T2.Key)
            {
                IBoolField smartNet = virtualRadioOptionsRecord.GetField(ASTRO.RadioFeatures.Consts.RadInfoLabtoolH37G50Smartnet_A8184.path) as IBoolField;
                IBoolField smartZone = virtualRadioOptionsRecord.GetField(ASTRO.RadioFeatures.Consts.RadInfoLabtoolH38G51Smartzone_A8185.path) as IBoolField;

                // True only when both trunking flags are off; one of them is enough to count as a
                // trunking option.
                bool noTrunkingOption = (!smartNet.Value && !smartZone.Value);

                IBoolField caiSupport = virtualRadioOptionsRecord.GetField(ASTRO.RadioFeatures.Consts.RadInfoLabtoolP25CommonAirInterface_A42122.path) as IBoolField;

                // The Type II order is visible only with at least one trunking flag on and the
                // common air interface flag off. For example, Smartnet on and CAI off stays
                // visible, and any case with CAI on is hidden.
                if (noTrunkingOption || caiSupport.Value)
                {
                    return false;
                }
            }
            // Also reached for order values not handled above, which stay visible.
            return true;
        }
    }

	#endregion
}
