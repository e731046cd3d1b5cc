/*
 * Validates keypad button rows by reading a button's index or feature field together with the
 * sibling field in the same record, the first radio-wide and ergonomics-wide records, and the
 * RadioVIP and DEKVIP output records, then returning whether the value is valid or the field
 * applicable. The validity methods report each failure through SendInvalidError on the checked
 * node before returning false, while the applicability methods only return a bool and send
 * nothing. The methods come in groups whose attributes carry different version tags, and
 * ConIsKeypadIndexApplicable_120000 calls ConIsKeypadIndexApplicable directly and widens its
 * result. Nothing is cached between calls: each method walks the record tree again from self, so
 * the result always reflects the current field values.
 */
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Core.Interface;
using System;
using ASTRO.RadioFeatures.Consts;


namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    /// <summary>
    /// Static holder for the constraint methods; the class attribute ties them to the
    /// MobileKeypadButton setting at the level it names, and each method's own attributes pick the
    /// field it is hosted on and the record sets it refers to.
    /// </summary>
    [ConstraintSettingClass("MobileKeypadButton", ConstraintLevel.OnNodeWithFiringNodeInfo)]
    public static class MobileKeypadButton_External
    {
        /// <summary>
        /// Constraint for checking the validity of Keypad Index.
        /// WcCheckParam: Keypad Index.
        /// RalationRecSet: Feature.
        /// DimensionRecSet: NA.
        /// Software Value/Limit: NA.
        /// </summary>
        [ReferSet(ConReferSet.RelayPattern)]//Refer Field ChangedTriggerField RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071 triggers constraint on RadErgCtrlKeypadGeneralKeypadButtonIndex_41415
        [HostNode(HostNodeType.Valid_Record, "RadErgCtrlKeypadGeneralKeypadButtonIndex_41415")]
        public static bool ConIsKeypadIndexValid(INode self, IRecord refRecord)
        {
            // Starts valid and can only flip to false; the error paths below do not return, so one
            // call can send more than one error.
            bool isValid = true;
            // The sibling feature value decides which other rows are compared, because an index
            // only has to be unique among rows that have the same feature value.
            IListField sibListFile = self.GetSibling("RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071") as IListField;
            string preValue = sibListFile.Value;
            // A missing referenced record is reported as invalid, but the method carries on, so
            // the uniqueness scan below still runs with a null refRecord; in that scan another row
            // with the same feature and a null SelRecord also compares equal and adds the
            // not-unique error.
            if (refRecord == null)
            {
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ASTRO_RADIOFEATURES_RADIOERGONOMICS_CONSTRAINT_SUMMARYCHECK_KEYPADINDEX_INVALID);
                isValid = false;

            }

            if (refRecord == null)
            {
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ASTRO_RADIOFEATURES_RADIOERGONOMICS_CONSTRAINT_SUMMARYCHECK_KEYPADINDEX_INVALID);
                isValid = false;
            }

            // self is a field, its Parent is the current button record and that record's Parent is
            // the record set holding all button rows, so the cast relies on this two-level layout.
            IRecSet parSet = (IRecSet)self.Parent.Parent;
            foreach (IRecord rec in parSet)
            {
                // Skips the row that owns self, compared by reference, so a row never clashes with
                // itself.
                if (self.Parent == rec)
                {
                    continue;
                }

                string temFeaValue = ((IListField)rec.GetField("RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071")).Value;


                // Only rows with the same feature value can clash; e.g. two rows both set to relay
                // pattern that point at the same index record fail, while a relay pattern row and
                // a gunlock row sharing an index record pass.
                if (temFeaValue == preValue)
                {
                    // The selected records are compared by reference because both operands are
                    // interface-typed; the first match sends the not-unique error, and the break
                    // stops the scan so that error is sent at most once per call.
                    if (((IRefField)rec.GetField("RadErgCtrlKeypadGeneralKeypadButtonIndex_41415")).SelRecord == refRecord)
                    {
                        self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ASTRO_RADIOFEATURES_RADIOERGONOMICS_CONSTRAINT_SUMMARYCHECK_KEYPADINDEX_NOTUNIQUE);
                        isValid = false;
                        break;
                    }
                }
            }
            // True only when a record was selected and no other row with the same feature selected
            // the same record.
            return isValid;
        }
        /// <summary>
        /// Constraint for checking the validity of Keypad Index.
        /// WcCheckParam: Keypad Index.
        /// RalationRecSet: Feature.
        /// DimensionRecSet: NA.
        /// Software Value/Limit: NA.
        /// </summary>
        [HostNode(HostNodeType.Applicable, "RadErgCtrlKeypadGeneralKeypadButtonIndex_41415")]
        [ReferSet(ConReferSet.RadioWide)]
        public static bool ConIsKeypadIndexApplicable(INode self)
        {
            // The index field is applicable only when the sibling feature is relay pattern and the
            // radio-wide record has either the universal relay controller equipped or secondary
            // radio as its dual radio selection.
            IListField sibFeatureValue = self.GetSibling("RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071") as IListField;
            // Only the first RadioWide record is read, so the set is expected to hold at least one
            // record.
            IRecord refRecord = self.GetRecSetOfTopLevel("RadioWide")[0];
            IBoolField refRadWideUniversalRelayControllerEquipped_A37191 = refRecord.GetField("RadWideUniversalRelayControllerEquipped_A37191") as IBoolField;
            IListField refRadWideDualRadioSelection_A42236 = refRecord.GetField("RadWideDualRadioSelection_A42236") as IListField;

            // E.g. controller equipped with feature relay pattern gives true; controller not
            // equipped, secondary radio selected and feature relay pattern also gives true; any
            // other feature value gives false whatever the radio-wide settings are.
            bool isAble = ((refRadWideUniversalRelayControllerEquipped_A37191.Value && sibFeatureValue.Value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_RELAYPATTERN.Key)
                || ((refRadWideDualRadioSelection_A42236.Value == ASTRO.RadioFeatures.Consts.RadWideDualRadioSelection_A42236_Lov.ID_SECONDARYRADIO.Key) && (sibFeatureValue.Value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_RELAYPATTERN.Key)));


            return isAble;
        }



        [HostNode(HostNodeType.Applicable, "RadErgCtrlKeypadGeneralKeypadButtonIndex_41415")]
        [ReferSet(ConReferSet.RadioWide)]
        [ProductCPVersion(Version = "12.00.00")]
        public static bool ConIsKeypadIndexApplicable_120000(INode self)
        {
            IListField sibFeatureValue = self.GetSibling("RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071") as IListField;
            IRecord refRecord = self.GetRecSetOfTopLevel("RadioWide")[0];
            IListField refRadWideDualRadioSelection_A42236 = refRecord.GetField("RadWideDualRadioSelection_A42236") as IListField;
            IBoolField refRadWideUniversalRelayControllerEquipped_A37191 = refRecord.GetField("RadWideUniversalRelayControllerEquipped_A37191") as IBoolField;

            // Defaults to applicable and is only recomputed when the base rule says no.
            bool isAble = true;
            // The fallback runs only when ConIsKeypadIndexApplicable returns false, so the result
            // is the base rule or'd with the test below.
            if (!ConIsKeypadIndexApplicable(self))
            {
                // In this branch the equipped-and-relay-pattern term is already known to be false,
                // so the result reduces to whether dual radio selection is secondary radio; e.g.
                // controller not equipped, secondary radio and a gunlock feature gives false from
                // the base rule but true here, so the index becomes applicable without relay
                // pattern.
                isAble = ((refRadWideUniversalRelayControllerEquipped_A37191.Value && sibFeatureValue.Value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_RELAYPATTERN.Key)
                || ((refRadWideDualRadioSelection_A42236.Value == ASTRO.RadioFeatures.Consts.RadWideDualRadioSelection_A42236_Lov.ID_SECONDARYRADIO.Key)));
            }

            return isAble;
        }


        [HostNode(HostNodeType.Applicable, "RadErgCtrlKeypadGeneralKeypadButtonIndex_41415")]
        [ProductCPVersion(Version = "12.00.00")]
        [ReferSet(ConReferSet.RadioWide)]
        public static bool ConIsKeypadIndexApplicable_7145(INode self)
        {
            // Starts false and becomes true only through the secondary radio test and the final
            // combination below.
            bool isAble = false;
            IListField sibFeatureValue = self.GetSibling("RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071") as IListField;
            IRecord refRecord = self.GetRecSetOfTopLevel("RadioWide")[0];
            IListField refRadWideDualRadioSelection_A42236 = refRecord.GetField("RadWideDualRadioSelection_A42236") as IListField;
            IBoolField refRadWideUniversalRelayControllerEquipped_A37191 = refRecord.GetField("RadWideUniversalRelayControllerEquipped_A37191") as IBoolField;

            // Secondary radio alone sets the flag here; the feature value is checked afterwards.
            if (refRecord != null)
            {
                if (refRadWideDualRadioSelection_A42236.Value == ASTRO.RadioFeatures.Consts.RadWideDualRadioSelection_A42236_Lov.ID_SECONDARYRADIO.Key)
                {
                    isAble = true;
                }
            }
            // Gives the same result as ConIsKeypadIndexApplicable, written as (equipped or
            // secondary radio) and relay pattern; e.g. equipped false, secondary radio and feature
            // relay pattern gives true, while the same settings with a gunlock feature give false.
            isAble = (refRadWideUniversalRelayControllerEquipped_A37191.Value || isAble)
                && sibFeatureValue.Value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_RELAYPATTERN.Key;


            return isAble;

        }


        /// <summary>
        /// Constraint for feature Valid of Keypad.
        /// WcCheckParam: Feature value.
        /// RalationRecSet: Keypad Button Feature, Radio Wide, Related DEK VIP Output, Keypad Button Feature.
        /// DimensionRecSet: NA.
        /// Software Value/Limit: NA.
        /// </summary>
        [HostNode(HostNodeType.Valid_ItemValue, "RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071")]
        [ReferSet(ConReferSet.RadioErgonomicsWide)]
        [ReferSet(ConReferSet.RadioWide)]
        [ProductCPVersion(Version = "-12.00.00")]
        public static bool ConIsKeypadFeatureValidity(INode self, string value)
        {

            // Values matched by no branch below are accepted, since isValid starts true and only
            // the branches change it.
            bool isValid = true;
            // The record set of button rows is the starting point for locating the RadioVIP and
            // DEKVIP record sets that the gunlock branches scan.
            IRecSet curretRecSet = (IRecSet)self.Parent.Parent;
            // The first ergonomics-wide record supplies the siren operation list and the hi/lo
            // airhorn tones flag read by the siren branches.
            IRecord radioErgonomicsWideRecord = self.GetRecSetOfTopLevel("RadioErgonomicsWide")[0];
            IBoolField radErgoWidePASirenHiLoAirhornTonesField_A8200 = radioErgonomicsWideRecord.GetField("RadErgoWidePASirenHiLoAirhornTones_A8200") as IBoolField;
            IListField radErgoWidePASirenSirenOperationField_A9139 = radioErgonomicsWideRecord.GetField("RadErgoWidePASirenSirenOperation_A9139") as IListField;
            IRecSet vipRadioRecSet = curretRecSet.GetRecSetFromSelf("RadioVIP");
            IRecSet vipDEKRecSet = curretRecSet.GetRecSetFromSelf("DEKVIP");
            IRecord refRecord = self.GetRecSetOfTopLevel("RadioWide")[0];
            IBoolField refRadWideUniversalRelayControllerEquipped_A37191 = refRecord.GetField("RadWideUniversalRelayControllerEquipped_A37191") as IBoolField;
            IListField refRadWideDualRadioSelection_A42236 = refRecord.GetField("RadWideDualRadioSelection_A42236") as IListField;


            // Airhorn and direct hi-lo need siren operation set to the siren PA entry and the
            // hi/lo airhorn tones flag on; e.g. siren PA with the flag off still fails and sends
            // this branch's error code.
            if (value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_AIRHORN_1.Key || value == RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_DIRECTHILO_1.Key)
            {
                isValid = (radErgoWidePASirenSirenOperationField_A9139.Value == RadErgoWidePASirenSirenOperation_A9139_Lov.ID_SIRENPA_1.Key) && (radErgoWidePASirenHiLoAirhornTonesField_A8200.Value);
                if (!isValid)
                {
                    self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ASTRO_RADIOFEATURES_RADIOERGONOMICS_KEYPAD_CONSTRAINT_AIRHORN);
                }
            }
            else if (value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_DIRECTMANUAL.Key || value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_DIRECTYELP.Key || value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_DIRECTWAIL.Key)
            {
                // Direct manual, yelp and wail only need siren operation equal to the siren PA
                // entry; the tones flag is not read for them.
                isValid = (radErgoWidePASirenSirenOperationField_A9139.Value == RadErgoWidePASirenSirenOperation_A9139_Lov.ID_SIRENPA_1.Key);
                if (!isValid)
                {
                    self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ASTRO_RADIOFEATURES_RADIOERGONOMICS_KEYPAD_CONSTRAINT_AIRHORN_1);
                }
            }
            else if (value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_PA.Key || value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_DIRECTEXTRADIO.Key)
            {

                // PA and direct external radio accept any siren operation except disabled, a
                // looser test than the two branches above.
                isValid = (radErgoWidePASirenSirenOperationField_A9139.Value != RadErgoWidePASirenSirenOperation_A9139_Lov.ID_DISABLED.Key);
                if (!isValid)
                {
                    self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ASTRO_RADIOFEATURES_RADIOERGONOMICS_KEYPAD_CONSTRAINT_AIRHORN_2);
                }
            }
            else if (value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_GUNLOCK1.Key)
            {
                // Gunlock 1 is valid as soon as any RadioVIP output is assigned gunlock 1;
                // returning here skips the error entirely.
                foreach (IRecord item in vipRadioRecSet)
                {
                    IListField vipRadioOutputFeature_A20947 = item.GetField("RadVipOutputFeature_A20947") as IListField;
                    if (vipRadioOutputFeature_A20947.Value == RadVipOutputFeature_A20947_Lov.ID_GUNLOCK1_1.Key)
                    {
                        return true;
                    }
                }

                // DEKVIP outputs are scanned the same way; an empty record set simply contributes
                // no match, and only when neither set matches is the error sent.
                foreach (IRecord item in vipDEKRecSet)
                {
                    IListField vipDEKOutputFeature_A21346 = item.GetField("DEKVIPOutputFeature_A21346") as IListField;
                    if (vipDEKOutputFeature_A21346.Value == DEKVIPOutputFeature_A21346_Lov.ID_GUNLOCK1_1.Key)
                    {
                        return true;
                    }
                }

                // Each gunlock branch sends its own error code, so the code received tells which
                // gunlock selection lacked a matching output.
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ASTRO_RADIOFEATURES_RADIOERGONOMICS_KEYPAD_CONSTRAINT_AIRHORN_3);
                return false;

            }
            else if (value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_GUNLOCK2.Key)
            {
                // Gunlock 2 follows the same two-scan pattern, matching the gunlock 2 output entry
                // in each set.
                foreach (IRecord item in vipRadioRecSet)
                {
                    IListField vipRadioOutputFeature_A20947 = item.GetField("RadVipOutputFeature_A20947") as IListField;
                    if (vipRadioOutputFeature_A20947.Value == RadVipOutputFeature_A20947_Lov.ID_GUNLOCK2_1.Key)
                    {
                        return true;
                    }
                }

                foreach (IRecord item in vipDEKRecSet)
                {
                    IListField vipDEKOutputFeature_A21346 = item.GetField("DEKVIPOutputFeature_A21346") as IListField;
                    if (vipDEKOutputFeature_A21346.Value == DEKVIPOutputFeature_A21346_Lov.ID_GUNLOCK2_1.Key)
                    {
                        return true;
                    }
                }

                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ASTRO_RADIOFEATURES_RADIOERGONOMICS_KEYPAD_CONSTRAINT_AIRHORN_4);
                return false;
            }
            else if (value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_GUNLOCK3.Key)
            {

                // Gunlock 3 follows the same pattern, matching the gunlock 3 output entry in
                // RadioVIP first and then in DEKVIP.
                foreach (IRecord item in vipRadioRecSet)
                {
                    IListField vipRadioOutputFeature_A20947 = item.GetField("RadVipOutputFeature_A20947") as IListField;
                    if (vipRadioOutputFeature_A20947.Value == RadVipOutputFeature_A20947_Lov.ID_GUNLOCK3_1.Key)
                    {
                        return true;
                    }
                }

                foreach (IRecord item in vipDEKRecSet)
                {
                    IListField vipDEKOutputFeature_A21346 = item.GetField("DEKVIPOutputFeature_A21346") as IListField;
                    if (vipDEKOutputFeature_A21346.Value == DEKVIPOutputFeature_A21346_Lov.ID_GUNLOCK3_1.Key)
                    {
                        return true;
                    }
                }

                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ASTRO_RADIOFEATURES_RADIOERGONOMICS_KEYPAD_CONSTRAINT_AIRHORN_5);
                return false;

            }
            else if (value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_GUNLOCKALL.Key)
            {
                // Gunlock all needs only one output assigned to any of gunlock 1, 2 or 3 in either
                // set, not all three; e.g. a single DEKVIP output set to gunlock 3 is enough to
                // make it valid.
                foreach (IRecord item in vipRadioRecSet)
                {
                    IListField vipRadioOutputFeature_A20947 = item.GetField("RadVipOutputFeature_A20947") as IListField;
                    if ((vipRadioOutputFeature_A20947.Value == RadVipOutputFeature_A20947_Lov.ID_GUNLOCK1_1.Key)
                        || (vipRadioOutputFeature_A20947.Value == RadVipOutputFeature_A20947_Lov.ID_GUNLOCK2_1.Key)
                        || (vipRadioOutputFeature_A20947.Value == RadVipOutputFeature_A20947_Lov.ID_GUNLOCK3_1.Key))
                    {
                        return true;
                    }
                }

                foreach (IRecord item in vipDEKRecSet)
                {
                    IListField vipDEKOutputFeature_A21346 = item.GetField("DEKVIPOutputFeature_A21346") as IListField;
                    if ((vipDEKOutputFeature_A21346.Value == DEKVIPOutputFeature_A21346_Lov.ID_GUNLOCK1_1.Key)
                        || (vipDEKOutputFeature_A21346.Value == DEKVIPOutputFeature_A21346_Lov.ID_GUNLOCK2_1.Key)
                        || (vipDEKOutputFeature_A21346.Value == DEKVIPOutputFeature_A21346_Lov.ID_GUNLOCK3_1.Key))
                    {
                        return true;
                    }
                }

                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ASTRO_RADIOFEATURES_RADIOERGONOMICS_KEYPAD_CONSTRAINT_AIRHORN_6);
                return false;

            }
            else if (value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_RELAYPATTERN.Key)
            {

                // Relay pattern is valid exactly when the radio-wide universal relay controller
                // flag is set; unlike the index applicability rules, secondary radio does not help
                // here.
                isValid = refRadWideUniversalRelayControllerEquipped_A37191.Value;
                if (!isValid)
                {
                    self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ASTRO_RADIOFEATURES_RADIOERGONOMICS_KEYPAD_CONSTRAINT_AIRHORN_7);
                }
            }
            // Reached by every value outside the gunlock branches; the gunlock branches always
            // return from inside their own block.
            return isValid;
        }



        [HostNode(HostNodeType.Valid_ItemValue, "RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071")]
        [ReferSet(ConReferSet.RadioErgonomicsWide)]
        [ReferSet(ConReferSet.RadioWide)]
        [ProductCPVersion(Version = "12.00.00")]
        public static bool ConIsKeypadFeatureValidity_7145(INode self, string value)
        {

            // Same checks as ConIsKeypadFeatureValidity, with a single early exit for secondary
            // radio placed in front of them.
            bool isValid = true;
            IRecSet curretRecSet = (IRecSet)self.Parent.Parent;
            // As in the earlier method, only the first ergonomics-wide and radio-wide records are
            // read.
            IRecord radioErgonomicsWideRecord = self.GetRecSetOfTopLevel("RadioErgonomicsWide")[0];
            IBoolField radErgoWidePASirenHiLoAirhornTonesField_A8200 = radioErgonomicsWideRecord.GetField("RadErgoWidePASirenHiLoAirhornTones_A8200") as IBoolField;
            IListField radErgoWidePASirenSirenOperationField_A9139 = radioErgonomicsWideRecord.GetField("RadErgoWidePASirenSirenOperation_A9139") as IListField;
            IRecSet vipRadioRecSet = curretRecSet.GetRecSetFromSelf("RadioVIP");
            IRecSet vipDEKRecSet = curretRecSet.GetRecSetFromSelf("DEKVIP");
            IRecord refRecord = self.GetRecSetOfTopLevel("RadioWide")[0];
            IBoolField refRadWideUniversalRelayControllerEquipped_A37191 = refRecord.GetField("RadWideUniversalRelayControllerEquipped_A37191") as IBoolField;
            IListField refRadWideDualRadioSelection_A42236 = refRecord.GetField("RadWideDualRadioSelection_A42236") as IListField;

            // With dual radio selection set to secondary radio, each of the twelve listed values
            // returns true with no error; every other value falls through the chain below without
            // matching a branch and also comes out true, so in that case the method accepts any
            // value.
            if ((refRadWideDualRadioSelection_A42236.Value == ASTRO.RadioFeatures.Consts.RadWideDualRadioSelection_A42236_Lov.ID_SECONDARYRADIO.Key) &&
                (value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_AIRHORN_1.Key ||
                value == RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_DIRECTHILO_1.Key ||
                value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_DIRECTMANUAL.Key ||
                value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_DIRECTYELP.Key ||
                value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_DIRECTWAIL.Key ||
                value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_PA.Key ||
                value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_DIRECTEXTRADIO.Key ||
                value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_RELAYPATTERN.Key ||
                value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_GUNLOCK1.Key ||
                value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_GUNLOCK2.Key ||
                value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_GUNLOCK3.Key ||
                value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_GUNLOCKALL.Key))
            {                
                return true;
            }

            // Without secondary radio, the branches below repeat ConIsKeypadFeatureValidity one
            // for one with the same error codes, so a rule changed in one method needs the same
            // change in the other.
            if (value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_AIRHORN_1.Key || value == RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_DIRECTHILO_1.Key)
            {
                isValid = (radErgoWidePASirenSirenOperationField_A9139.Value == RadErgoWidePASirenSirenOperation_A9139_Lov.ID_SIRENPA_1.Key) && (radErgoWidePASirenHiLoAirhornTonesField_A8200.Value);
                if (!isValid)
                {
                    self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ASTRO_RADIOFEATURES_RADIOERGONOMICS_KEYPAD_CONSTRAINT_AIRHORN);
                }
            }
            else if (value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_DIRECTMANUAL.Key || value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_DIRECTYELP.Key || value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_DIRECTWAIL.Key)
            {
                // Direct manual, yelp and wail again only test for the siren PA entry.
                isValid = (radErgoWidePASirenSirenOperationField_A9139.Value == RadErgoWidePASirenSirenOperation_A9139_Lov.ID_SIRENPA_1.Key);
                if (!isValid)
                {
                    self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ASTRO_RADIOFEATURES_RADIOERGONOMICS_KEYPAD_CONSTRAINT_AIRHORN_1);
                }
            }
            else if (value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_PA.Key || value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_DIRECTEXTRADIO.Key)
            {

                // PA and direct external radio again reject only the disabled siren operation.
                isValid = (radErgoWidePASirenSirenOperationField_A9139.Value != RadErgoWidePASirenSirenOperation_A9139_Lov.ID_DISABLED.Key);
                if (!isValid)
                {
                    self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ASTRO_RADIOFEATURES_RADIOERGONOMICS_KEYPAD_CONSTRAINT_AIRHORN_2);
                }
            }
            else if (value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_GUNLOCK1.Key)
            {
                // Gunlock scans check RadioVIP first and then DEKVIP; the first matching output
                // returns true before any error is sent.
                foreach (IRecord item in vipRadioRecSet)
                {
                    IListField vipRadioOutputFeature_A20947 = item.GetField("RadVipOutputFeature_A20947") as IListField;
                    if (vipRadioOutputFeature_A20947.Value == RadVipOutputFeature_A20947_Lov.ID_GUNLOCK1_1.Key)
                    {
                        return true;
                    }
                }

                foreach (IRecord item in vipDEKRecSet)
                {
                    IListField vipDEKOutputFeature_A21346 = item.GetField("DEKVIPOutputFeature_A21346") as IListField;
                    if (vipDEKOutputFeature_A21346.Value == DEKVIPOutputFeature_A21346_Lov.ID_GUNLOCK1_1.Key)
                    {
                        return true;
                    }
                }

                // Sent only after both sets were scanned with no match.
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ASTRO_RADIOFEATURES_RADIOERGONOMICS_KEYPAD_CONSTRAINT_AIRHORN_3);
                return false;

            }
            else if (value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_GUNLOCK2.Key)
            {
                foreach (IRecord item in vipRadioRecSet)
                {
                    IListField vipRadioOutputFeature_A20947 = item.GetField("RadVipOutputFeature_A20947") as IListField;
                    if (vipRadioOutputFeature_A20947.Value == RadVipOutputFeature_A20947_Lov.ID_GUNLOCK2_1.Key)
                    {
                        return true;
                    }
                }

                foreach (IRecord item in vipDEKRecSet)
                {
                    IListField vipDEKOutputFeature_A21346 = item.GetField("DEKVIPOutputFeature_A21346") as IListField;
                    if (vipDEKOutputFeature_A21346.Value == DEKVIPOutputFeature_A21346_Lov.ID_GUNLOCK2_1.Key)
                    {
                        return true;
                    }
                }

                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ASTRO_RADIOFEATURES_RADIOERGONOMICS_KEYPAD_CONSTRAINT_AIRHORN_4);
                return false;
            }
            else if (value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_GUNLOCK3.Key)
            {

                foreach (IRecord item in vipRadioRecSet)
                {
                    IListField vipRadioOutputFeature_A20947 = item.GetField("RadVipOutputFeature_A20947") as IListField;
                    if (vipRadioOutputFeature_A20947.Value == RadVipOutputFeature_A20947_Lov.ID_GUNLOCK3_1.Key)
                    {
                        return true;
                    }
                }

                foreach (IRecord item in vipDEKRecSet)
                {
                    IListField vipDEKOutputFeature_A21346 = item.GetField("DEKVIPOutputFeature_A21346") as IListField;
                    if (vipDEKOutputFeature_A21346.Value == DEKVIPOutputFeature_A21346_Lov.ID_GUNLOCK3_1.Key)
                    {
                        return true;
                    }
                }

                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ASTRO_RADIOFEATURES_RADIOERGONOMICS_KEYPAD_CONSTRAINT_AIRHORN_5);
                return false;

            }
            else if (value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_GUNLOCKALL.Key)
            {
                // Gunlock all again needs just one output in either set assigned to any of the
                // three gunlock entries.
                foreach (IRecord item in vipRadioRecSet)
                {
                    IListField vipRadioOutputFeature_A20947 = item.GetField("RadVipOutputFeature_A20947") as IListField;
                    if ((vipRadioOutputFeature_A20947.Value == RadVipOutputFeature_A20947_Lov.ID_GUNLOCK1_1.Key)
                        || (vipRadioOutputFeature_A20947.Value == RadVipOutputFeature_A20947_Lov.ID_GUNLOCK2_1.Key)
                        || (vipRadioOutputFeature_A20947.Value == RadVipOutputFeature_A20947_Lov.ID_GUNLOCK3_1.Key))
                    {
                        return true;
                    }
                }

                foreach (IRecord item in vipDEKRecSet)
                {
                    IListField vipDEKOutputFeature_A21346 = item.GetField("DEKVIPOutputFeature_A21346") as IListField;
                    if ((vipDEKOutputFeature_A21346.Value == DEKVIPOutputFeature_A21346_Lov.ID_GUNLOCK1_1.Key)
                        || (vipDEKOutputFeature_A21346.Value == DEKVIPOutputFeature_A21346_Lov.ID_GUNLOCK2_1.Key)
                        || (vipDEKOutputFeature_A21346.Value == DEKVIPOutputFeature_A21346_Lov.ID_GUNLOCK3_1.Key))
                    {
                        return true;
                    }
                }

                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ASTRO_RADIOFEATURES_RADIOERGONOMICS_KEYPAD_CONSTRAINT_AIRHORN_6);
                return false;
            }
            else if (value == ASTRO.RadioFeatures.Consts.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_RELAYPATTERN.Key)
            {

                // Relay pattern still depends only on the universal relay controller flag once the
                // secondary radio exit above has not fired.
                isValid = refRadWideUniversalRelayControllerEquipped_A37191.Value;
                if (!isValid)
                {
                    self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.ASTRO_RADIOFEATURES_RADIOERGONOMICS_KEYPAD_CONSTRAINT_AIRHORN_7);
                }
            }
            // Reached by every value outside the gunlock branches, including the values no branch
            // handles, which stay valid.
            return isValid;
        }
    }

}
