/*
 * Enforces agreement between the conventional and trunking feature lists on each KM button record
 * whenever the radio-wide dual-radio selection is not standalone. Two validators, one for each
 * list, test a candidate value against the record number, the sibling list and the
 * multi-control-head flag and style in RadioErgonomicsWide. On the first broken rule a validator
 * sends an error code on the node and returns false. Two setters copy the sibling list's value
 * into the hosting list for a shared group of features and for radio swap, so a change on one side
 * shows on the other. Every method reads the first record of the RadioWide top-level record set.
 */
using BL.Core.Interface;
using BL.Utility;
using Common.RadioFeatures.Consts;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    /// <summary>
    /// The class holds only static methods. Each HostNode attribute names the role and the field
    /// that a method serves, and each ReferSet names a top-level record set that the method reads.
    /// </summary>
    [ConstraintSettingClass("KMButton", ConstraintLevel.External)]
    public static class KMButton_External
    {
        /// <summary>
        /// Validates a candidate value for the conventional KM button list. Two early-return checks
        /// tie the value to the dual-radio mode and to the trunking sibling. Then at most one of
        /// three feature-specific checks runs. Any value that none of these checks names is
        /// accepted.
        /// </summary>
        [ReferSet("RadioWide")]
        [HostNode("Valid_ItemValue", "RadErgoCfgKMConventionalKMButtonFeature_A19646")]
        [ReferSet("RadioErgonomicsWide")]
        [ProductCPVersion(Version = "12.00.00")]
        public static bool ConConvFeatureIsSameAsTrk(INode self, string value)
        {
            // recNum is the position of this KM button record within its set, and the first check
            // treats record 0 differently from the others.
            IRecord _record = self.Parent as IRecord;
            int recNum = _record.RecNum;
            IListField _trunkSwitch = self.GetSibling("RadErgoCfgKMTrunkingKMButtonFeature_A19746") as IListField;
            // Index 0 is the only RadioWide record read, so the set must hold at least one record
            // or this line throws.
            IRecord _radioWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            IListField _dualRadioSelection = _radioWide.GetField("RadWideDualRadioSelection_A42236") as IListField;
            IRecord _radioErgoWide = self.GetRecSetOfTopLevel("RadioErgonomicsWide")[0];
            IBoolField _multiControlHeadEnabled = _radioErgoWide.GetField("RadErgoWideControlHeadMultiControlHead_A8550") as IBoolField;
            IListField _multiControlHeadStyle = _radioErgoWide.GetField("RadErgoWideControlHeadMultipleControlHeadStyle_A8561") as IListField;
            
            // The first group is emergency, the three aux controls and dim. In any non-standalone
            // mode these are refused on record 0 only.
            if (value == RadErgoCfgKMConventionalKMButtonFeature_A19646_Lov.ID_EMERGENCY.Key ||
                value == RadErgoCfgKMConventionalKMButtonFeature_A19646_Lov.ID_AUXCONTROL1.Key ||
                value == RadErgoCfgKMConventionalKMButtonFeature_A19646_Lov.ID_AUXCONTROL2.Key ||
                value == RadErgoCfgKMConventionalKMButtonFeature_A19646_Lov.ID_AUXCONTROL3.Key ||
                value == RadErgoCfgKMConventionalKMButtonFeature_A19646_Lov.ID_DIM.Key)
            {
                // Example: in dual-radio mode with value DIM, record 0 fails here, while record 2
                // passes on to the next check.
                if (_dualRadioSelection.Value != RadWideDualRadioSelection_A42236_Lov.ID_STANDALONERADIO.Key && recNum == 0)
                {
                    self.SendInvalidError(CPSErrorCodes.CPS_VALIDERROR_KMBUTTON_CONVFEATURENOTALLOWEDINDUALRADIO);
                    return false;
                }
            }
            // The second group drops emergency and adds third-party. In a non-standalone mode, a
            // value in this group must equal the trunking list's value.
            if (value == RadErgoCfgKMConventionalKMButtonFeature_A19646_Lov.ID_AUXCONTROL1.Key ||
                value == RadErgoCfgKMConventionalKMButtonFeature_A19646_Lov.ID_AUXCONTROL2.Key ||
                value == RadErgoCfgKMConventionalKMButtonFeature_A19646_Lov.ID_AUXCONTROL3.Key ||
                value == RadErgoCfgKMConventionalKMButtonFeature_A19646_Lov.ID_DIM.Key ||
                value == RadErgoCfgKMConventionalKMButtonFeature_A19646_Lov.ID_THIRDPARTY.Key)
            {
                // The rule is skipped when the trunking sibling is tiered out. Example: in
                // dual-radio mode, if the trunking list holds AUXCONTROL2 and the value is DIM,
                // this check fails; if the value is AUXCONTROL2, it passes.
                if (!_trunkSwitch.TieredOut && _dualRadioSelection.Value != RadWideDualRadioSelection_A42236_Lov.ID_STANDALONERADIO.Key && value != _trunkSwitch.Value)
                {
                    self.SendInvalidError(CPSErrorCodes.CPS_VALIDERROR_KMBUTTON_CONVFEATUREMUSTBESAMEASTRK);
                    return false;
                }
            }

            // The branches below compare the value with keys from another control head's LOV, and
            // they form an else-if chain, so only the first match is checked.
            bool isValid = true;
            if (value == CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650_Lov.ID_RADIOSWAP.Key)
            {
                // Radio swap needs a second radio, so it is rejected when the radio is standalone.
                isValid = (_dualRadioSelection.Value != RadWideDualRadioSelection_A42236_Lov.ID_STANDALONERADIO.Key);
                if (!isValid)
                {
                    self.SendInvalidError(CPSErrorCodes.CPS_VALIDERROR_KMBUTTON_CONRADIOSWITCHMUSTDUALRADIO);
                }
            }
            else if (value == CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650_Lov.ID_FR.Key)
            {
                // FR needs multi-control-head enabled with the one-active style. If either
                // condition is missing, the value fails.
                isValid = _multiControlHeadEnabled.Value && (_multiControlHeadStyle.Value == RadErgoWideControlHeadMultipleControlHeadStyle_A8561_Lov.ID_ONEACTIVE.Key);
                if (!isValid)
                {
                    self.SendInvalidError(CPSErrorCodes.CPS_VALIDERROR_KMBUTTON_CONFMUSTTWOACTIVEHEAD);
                }
            }
            else if (value == CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650_Lov.ID_INTERCOM.Key)
            {
                // Intercom passes when multi-control-head is disabled, or when it is enabled with
                // the all-active style. Example: enabled with the one-active style fails, and
                // disabled passes whatever the style.
                isValid = ((_multiControlHeadStyle.Value == RadErgoWideControlHeadMultipleControlHeadStyle_A8561_Lov.ID_ALLACTIVE.Key) && _multiControlHeadEnabled.Value) || !_multiControlHeadEnabled.Value;
                if (!isValid)
                {
                    self.SendInvalidError(CPSErrorCodes.CPS_VALIDERROR_KMBUTTON_CONFMUSTSINGLEACTIVEHEAD);
                }
            }
            // When isValid is false, the matching error has already been sent above.
            return isValid; 
        }

        /// <summary>
        /// Runs for the trunking list and overwrites it with the conventional sibling's value in
        /// two cases. Every other conventional value leaves the trunking list as it is.
        /// </summary>
        [ProductCPVersion(Version = "12.00.00")]
        [HostNode("PassiveValueSetter", "RadErgoCfgKMTrunkingKMButtonFeature_A19746", Enforced = false)]
        [ReferSet("RadioWide")]
        public static void ConSyncTrkKMBtnFeature_ConventionalFeature(INode self)
        {
            IRecord _radioWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            IListField _dualRadioSelection = _radioWide.GetField("RadWideDualRadioSelection_A42236") as IListField;
            IListField _trunkSwitch = self as IListField;
            IRecord _record = self.Parent as IRecord;
            int recNum = _record.RecNum;
            string currentValue = null;
            IListField _conventionalSwitch = self.GetSibling("RadErgoCfgKMConventionalKMButtonFeature_A19646") as IListField;
            // The decision depends only on the conventional value, not on what the trunking list
            // currently holds.
            currentValue = _conventionalSwitch.Value;

            // The shared group is copied only in non-standalone modes. It includes both emergency
            // and third-party, so it covers both groups that the validators check.
            if (_dualRadioSelection.Value != RadWideDualRadioSelection_A42236_Lov.ID_STANDALONERADIO.Key)
            {
                if (currentValue == RadErgoCfgKMConventionalKMButtonFeature_A19646_Lov.ID_EMERGENCY.Key ||
                    currentValue == RadErgoCfgKMConventionalKMButtonFeature_A19646_Lov.ID_AUXCONTROL1.Key ||
                    currentValue == RadErgoCfgKMConventionalKMButtonFeature_A19646_Lov.ID_AUXCONTROL2.Key ||
                    currentValue == RadErgoCfgKMConventionalKMButtonFeature_A19646_Lov.ID_AUXCONTROL3.Key ||
                    currentValue == RadErgoCfgKMConventionalKMButtonFeature_A19646_Lov.ID_DIM.Key ||
                    currentValue == RadErgoCfgKMConventionalKMButtonFeature_A19646_Lov.ID_THIRDPARTY.Key)
                {
                    _trunkSwitch.Value = _conventionalSwitch.Value;
                }
            }

            // Radio swap is copied whatever the dual-radio selection is. This keeps the trunking
            // list on radio swap, which its validator requires whenever the conventional list
            // holds it.
            if (currentValue == CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650_Lov.ID_RADIOSWAP.Key)
            {
                _trunkSwitch.Value = _conventionalSwitch.Value;
            }
        }

        /// <summary>
        /// Mirror of the setter above: it runs for the conventional list and pulls in the trunking
        /// sibling's value under the same two cases.
        /// </summary>
        [ReferSet("RadioWide")]
        [ProductCPVersion(Version = "12.00.00")]
        [HostNode("PassiveValueSetter", "RadErgoCfgKMConventionalKMButtonFeature_A19646", Enforced = false)]
        public static void ConSyncCnvKMBtnFeature_TrunkingFeature(INode self)
        {
            IRecord _radioWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            IListField _dualRadioSelection = _radioWide.GetField("RadWideDualRadioSelection_A42236") as IListField;
            IListField _conventionalSwitch = self as IListField;
            IRecord _record = self.Parent as IRecord; 
            int recNum = _record.RecNum;
            string currentValue = null;
            IListField _trunkSwitch = self.GetSibling("RadErgoCfgKMTrunkingKMButtonFeature_A19746") as IListField;
            currentValue = _trunkSwitch.Value;

            if (_dualRadioSelection.Value != RadWideDualRadioSelection_A42236_Lov.ID_STANDALONERADIO.Key)
            {
                // The third-party case below compares the trunking value with the conventional
                // list's third-party key.
                if (currentValue == RadErgoCfgKMTrunkingKMButtonFeature_A19746_Lov.ID_EMERGENCY.Key ||
                    currentValue == RadErgoCfgKMTrunkingKMButtonFeature_A19746_Lov.ID_AUXCONTROL1.Key ||
                    currentValue == RadErgoCfgKMTrunkingKMButtonFeature_A19746_Lov.ID_AUXCONTROL2.Key ||
                    currentValue == RadErgoCfgKMTrunkingKMButtonFeature_A19746_Lov.ID_AUXCONTROL3.Key ||
                    currentValue == RadErgoCfgKMTrunkingKMButtonFeature_A19746_Lov.ID_DIM.Key ||
                    currentValue == RadErgoCfgKMConventionalKMButtonFeature_A19646_Lov.ID_THIRDPARTY.Key)
                {
                    _conventionalSwitch.Value = _trunkSwitch.Value;
                }
            }

            // As in the other setter, radio swap is copied whatever the dual-radio mode is.
            if (currentValue == CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650_Lov.ID_RADIOSWAP.Key)
            {
                _conventionalSwitch.Value = _trunkSwitch.Value;
            }
        }

        /// <summary>
        /// Validates a candidate trunking KM button value. The first two checks match the
        /// conventional validator's checks, except that the second one has no tiered-out test. The
        /// later branches all add a dependency on the conventional list being radio swap.
        /// </summary>
        [HostNode("Valid_ItemValue", "RadErgoCfgKMTrunkingKMButtonFeature_A19746")]
        [ReferSet("RadioErgonomicsWide")]
        [ProductCPVersion(Version = "12.00.00")]
        [ReferSet("RadioWide")]
        public static bool ConKMTrunkingButtonIsValid(INode self, string value)
        {
            IRecord _record = self.Parent as IRecord;
            int recNum = _record.RecNum;
            IListField _convertionalSwitch = self.GetSibling("RadErgoCfgKMConventionalKMButtonFeature_A19646") as IListField;
            IRecord _radioWide = self.GetRecSetOfTopLevel("RadioWide")[0];
            IListField _dualRadioSelection = _radioWide.GetField("RadWideDualRadioSelection_A42236") as IListField;
            IRecord _radioErgoWide = self.GetRecSetOfTopLevel("RadioErgonomicsWide")[0];
            IBoolField _multiControlHeadEnabled = _radioErgoWide.GetField("RadErgoWideControlHeadMultiControlHead_A8550") as IBoolField;
            IListField _multiControlHeadStyle = _radioErgoWide.GetField("RadErgoWideControlHeadMultipleControlHeadStyle_A8561") as IListField;
            
            if (value == RadErgoCfgKMTrunkingKMButtonFeature_A19746_Lov.ID_EMERGENCY.Key ||
                value == RadErgoCfgKMTrunkingKMButtonFeature_A19746_Lov.ID_AUXCONTROL1.Key ||
                value == RadErgoCfgKMTrunkingKMButtonFeature_A19746_Lov.ID_AUXCONTROL2.Key ||
                value == RadErgoCfgKMTrunkingKMButtonFeature_A19746_Lov.ID_AUXCONTROL3.Key ||
                value == RadErgoCfgKMTrunkingKMButtonFeature_A19746_Lov.ID_DIM.Key)
            {
                if (_dualRadioSelection.Value != RadWideDualRadioSelection_A42236_Lov.ID_STANDALONERADIO.Key && recNum == 0)
                {
                    self.SendInvalidError(CPSErrorCodes.CPS_VALIDERROR_KMBUTTON_TRKFEATURENOTALLOWEDINDUALRADIO);
                    return false;
                }
            }
            if (value == RadErgoCfgKMTrunkingKMButtonFeature_A19746_Lov.ID_AUXCONTROL1.Key ||
                value == RadErgoCfgKMTrunkingKMButtonFeature_A19746_Lov.ID_AUXCONTROL2.Key ||
                value == RadErgoCfgKMTrunkingKMButtonFeature_A19746_Lov.ID_AUXCONTROL3.Key ||
                value == RadErgoCfgKMTrunkingKMButtonFeature_A19746_Lov.ID_DIM.Key ||
                value == RadErgoCfgKMTrunkingKMButtonFeature_A19746_Lov.ID_THIRDPARTY.Key)
            {
                // Example: in dual-radio mode with the conventional list on AUXCONTROL1, the value
                // AUXCONTROL3 fails here.
                if (_dualRadioSelection.Value != RadWideDualRadioSelection_A42236_Lov.ID_STANDALONERADIO.Key && value != _convertionalSwitch.Value)
                {
                    self.SendInvalidError(CPSErrorCodes.CPS_VALIDERROR_KMBUTTON_TRKFEATUREMUSTBESAMEASCONV);
                    return false;
                }
            }

            bool isValid = true;
            if (value == CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650_Lov.ID_RADIOSWAP.Key)
            {
                // Radio swap is valid on the trunking side only when the conventional sibling is
                // already radio swap.
                isValid = _convertionalSwitch.Value == RadErgoCfgKMConventionalKMButtonFeature_A19646_Lov.ID_RADIOSWAP.Key;
                if (!isValid)
                {
                    self.SendInvalidError(CPSErrorCodes.CPS_VALIDERROR_KMBUTTON_TRKRADIOSWITCHMUSTCONV);
                }
            }
            else if (value == CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650_Lov.ID_FR.Key)
            {
                isValid = _multiControlHeadEnabled.Value && (_multiControlHeadStyle.Value == RadErgoWideControlHeadMultipleControlHeadStyle_A8561_Lov.ID_ONEACTIVE.Key);
                // FR must satisfy the one-active multi-head rule, and the conventional list must
                // also not be on radio swap.
                isValid = isValid && (_convertionalSwitch.Value != RadErgoCfgKMConventionalKMButtonFeature_A19646_Lov.ID_RADIOSWAP.Key);
                if (!isValid)
                {
                    self.SendInvalidError(CPSErrorCodes.CPS_VALIDERROR_KMBUTTON_TRKFMUSTTWOACTIVEHEAD);
                }
            }
            else if (value == CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650_Lov.ID_INTERCOM.Key)
            {
                isValid = ((_multiControlHeadStyle.Value == RadErgoWideControlHeadMultipleControlHeadStyle_A8561_Lov.ID_ALLACTIVE.Key) && _multiControlHeadEnabled.Value) || !_multiControlHeadEnabled.Value;
                // Intercom applies the same multi-head rule as the conventional validator, and in
                // addition the conventional list must not be on radio swap.
                isValid = isValid && (_convertionalSwitch.Value != RadErgoCfgKMConventionalKMButtonFeature_A19646_Lov.ID_RADIOSWAP.Key);
                if (!isValid)
                {
                    self.SendInvalidError(CPSErrorCodes.CPS_VALIDERROR_KMBUTTON_TRKFMUSTSINGLEACTIVEHEAD);
                }
            }
            else
            {
                // Every other value fails while the conventional list is on radio swap. As a
                // result, once the conventional side is radio swap, the trunking side can only
                // hold radio swap.
                isValid = (_convertionalSwitch.Value != RadErgoCfgKMConventionalKMButtonFeature_A19646_Lov.ID_RADIOSWAP.Key);
                if (!isValid)
                {
                    self.SendInvalidError(CPSErrorCodes.CPS_VALIDERROR_KMBUTTON_CNVFEATUREMUSTBERADIOSWITCH);
                }
            }
            return isValid;
        }
        
    }
}
