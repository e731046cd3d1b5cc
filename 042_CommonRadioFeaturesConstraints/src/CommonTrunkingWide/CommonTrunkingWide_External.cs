using System;

using BL.Core.Interface;

using Common.RadioFeatures.Consts;



namespace Common.RadioFeatures.Constraints.CommonTrunkingWide
{
    /// <summary>
    /// External constraints covering site trunking alerts and phase-two scrambling for the
    /// trunk-wide settings.
    /// </summary>
    [ConstraintSettingClass("CommonTrunkingWide", ConstraintLevel.External)]
    public static class CommonTrunkingWide_External
    {
        #region Generic Boolean Function

        /// <summary>
        /// INFORM_SITE_TRUNKING Valid Function
        /// </summary>
        /// <param name="self">Include itself</param>
        /// <param name="value">Value to be sent in</param>
        /// <returns></returns>
        [ReferSet("GeneralSettings")]
        [HostNode("Valid_ItemValue", "RC_STIS")]
        public static bool InformSiteTrunking_Valid(INode self, string value)
        {
            // Only the first GeneralSettings record is read, so that set must hold at least one
            // record carrying RC_DISABLEALLT.
            IBoolField isDisableAllTrunking =
                ((INodePath)self).GetRecSetOfTopLevel("GeneralSettings")[0].GetField(
                    "RC_DISABLEALLT") as IBoolField;
            // Site trunking alerts conflict only while trunking is still enabled; with
            // RC_DISABLEALLT set, every value passes.
            if (!isDisableAllTrunking.Value)
            {
                // If the RC_DISABLEALLT is turned off, then we have to check the INFORM_SITE_TRUNKING value to see if it has
                // been set to alert display or alert only, else return true directly (they are what the site trunking feature uses)
                if (value == CommonRC_STIS_Lov.ALERTDISPLAY.Key || value == CommonRC_STIS_Lov.ALERTONLY.Key)
                {
                    // If the INFORM_SITE_TRUNKING has been set to alert display or alert only, then it means that the
                    // customer tries to use the site trunking feature while the RC_DISABLEALLT is disabled, which
                    // is not correct.
                    ((INodeInteraction)self).SendInvalidError(
                        Pritatro.Common.CustomException.CPSErrorCodes.ERR_TRUNK_WIDE_DISABLE_ALL_TRUNKING);
                    // Returning false after reporting the error is what rejects the value; true
                    // anywhere else accepts it.
                    return false;
                }
                else
                {
                    // If the INFORM_SITE_TRUNKING has been set to any other value, which does not relate with the site trunking
                    // feature, then return true.
                    return true;
                }
            }
            // If the RC_DISABLEALLT is true, then return true simply.
            return true;
        }

        #endregion

        #region Regular Functions
        /// <summary>
        /// The scrambling option applies when any trunking system links to network equipment that
        /// is phase-two voice capable.
        /// </summary>
        [ReferSet("ASTRO25FixedNetworkEquipment")]
        [HostNode("Applicable", "TrkWideLabtoolPhase2ScramblingDisable_A37983")]
        [ReferSet("ASTRO25TrunkingSystem")]
        public static bool ConIsPhase2ScramblingDisableApplicable(INode self)
        {
            IRecSet rs = ((INodePath)self).GetRecSetOfTopLevel("ASTRO25TrunkingSystem");
            // The first capable system found ends the search; an empty set, or systems with no
            // selected equipment, give false.
            foreach (IRecord rec in rs)
            {
                IRefField trkSysFixedNetworkEquipment = ((INodePath)rec).GetField("TrkSysFixedNetworkEquipment_42165") as IRefField;
                IRecord SelFixedNetworkEquipment = trkSysFixedNetworkEquipment.SelRecord;
                // A trunking system with no network equipment chosen is skipped rather than
                // treated as incapable.
                if (SelFixedNetworkEquipment!=null)
                {
                    IBoolField trkSysASTRO25Phase2VoiceCapable = ((INodePath)SelFixedNetworkEquipment).GetField("TrkSysASTRO25Phase2VoiceCapable_A37972") as IBoolField;
                    if (trkSysASTRO25Phase2VoiceCapable.Value)
                    {
                        return true;
                    }
                }
            }
            // Reached only when no linked equipment reports phase-two voice support.
            return false;
        }
        #endregion

    }
}
