/*
 * Static predicates that the host attaches to radio profile configuration nodes through HostNode
 * attributes, each in a role such as Applicable, Valid, Valid_ItemValue or Editable. Each one
 * reads the first record of the top-level "RadioWide" record set, and sometimes the optional
 * "VirtualRadioModel" identity record and fields under the same parent as the node, then returns a
 * bool. Validators report failure through SendInvalidError with a numeric code before returning
 * false. Most rules turn on the radio-wide digital/analog balance mode, the audio configuration
 * level (Basic or Enhanced), or whether the product model identifier equals 13. The class has no
 * fields, so the methods share no state and need no call order, though one validator calls
 * conDigAnBalSetToPerProfile directly.
 */
using System;
using Pritatro.CommonCPS.Server.EntityModel;
using ASTRO.RadioFeatures.Consts;
using BL.Core.Interface;
using Pritatro.Common.CustomException;

namespace ASTRO.RadioFeatures.Constraints.RadioProfiles
{
    /// <summary>
    /// Registered as the "RadioProfiles" constraint set at the Builder level; every member is a
    /// stateless static predicate taking the node being evaluated as self.
    /// </summary>
    [ConstraintSettingClass("RadioProfiles", ConstraintLevel.Builder)]
    public static class RadioProfiles_External
    {
        /// <summary>
        /// Applicability rule for four alert tone volume nodes: they apply only while the
        /// radio-wide boolean field RadProfAlertTonesAlertTones_A7428 is true, and they do not
        /// apply when the RadioWide set is missing.
        /// </summary>
        [HostNode("Applicable", "RadProfAlertTonesAlertToneVolumeOffsetdB_A7427")]
        [HostNode("Applicable", "RadProfAlertTonesMinimumAlertToneVolume_A8521")]
        [HostNode("Applicable", "RadProfAlertTonesAlertToneVolumeOffsetdB_A74271")]
        [HostNode("Applicable", "RadProfAlertTonesMinimumAlertToneVolume_A85211")]
        [ReferSet("RadioWide")]
        public static bool ConAlertToneInhIsEnabled(INode self)
        {
            IRecSet radioWideRecSet = self.GetRecSetOfTopLevel("RadioWide");

            // Without a RadioWide set the nodes are reported as not applicable, and no error is
            // sent.
            if (null == radioWideRecSet)
            {
                return false;
            }

            // Only the first record is read, so the set must hold at least one record; the as-cast
            // on the next line gives null if the field is absent or is not boolean.
            IRecord rec = radioWideRecSet[0];
            IBoolField alertTone = rec.GetField("RadProfAlertTonesAlertTones_A7428") as IBoolField;
            return alertTone.Value;
        }

        /// <summary>
        /// Applicability rule for the TX and accessory digital/analog balance nodes: they apply
        /// only when the radio-wide balance list is set to its per-profile entry.
        /// conNoDigAnBalAndAGCChannelEnabled_External also calls it directly, passing the radio TX
        /// balance node as self.
        /// </summary>
        [ReferSet("RadioWide")]
        [HostNode("Applicable", "RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_426611")]
        [HostNode("Applicable", "RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715")]
        [HostNode("Applicable", "RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661")]
        public static bool conDigAnBalSetToPerProfile(INode self)
        {
            IRecSet radioWideRecSet = self.GetRecSetOfTopLevel("RadioWide");

            if (null == radioWideRecSet)
            {
                return false;
            }

            IRecord rec = radioWideRecSet[0];
            IListField lab = rec.GetField("RadWideLabtoolDigitalAnalogBalance_A7851") as IListField;
            // List fields are compared by key, so a value of ID_RADIOWIDE or any other entry makes
            // the nodes not applicable.
            return lab.Value == RadWideLabtoolDigitalAnalogBalance_A7851_Lov.ID_PERPROFILE.Key;
        }

        /// <summary>
        /// Validity rule for the first analog and digital AGC nodes. An AGC flag may be on only
        /// when the radio-wide balance is not in radio-wide mode and the profile's TX
        /// digital/analog balance sibling is off.
        /// </summary>
        [HostNode("Valid", "RadProfAudioSettingsAnalogAGC1_A7440")]
        [ReferSet("RadioWide")]
        [HostNode("Valid", "RadProfAudioSettingsDigitalAGC1_A7854")]
        public static bool conIntAnaAGCRadWideRadProfTxDigAnaBalMutExclusive_conIntDigAGCRadWideRadProfTxDigAnaBalMutExclusive(INode self)
        {
            IRecSet radioWideRecSet = self.GetRecSetOfTopLevel("RadioWide");

            if (null == radioWideRecSet)
            {
                return false;
            }

            IRecord rec = radioWideRecSet[0];
            IListField lab = rec.GetField("RadWideLabtoolDigitalAnalogBalance_A7851") as IListField;
            // GetSibling resolves the balance flag in the same profile as self, so each profile is
            // checked against its own balance setting.
            IBoolField txDigAn = self.GetSibling("RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715") as IBoolField;

            // Worked cases: self false is valid whatever else is set; self true with balance
            // ID_PERPROFILE and the TX balance false is valid; self true with the TX balance true,
            // or with balance ID_RADIOWIDE, is invalid.
            bool valid = !(self as IBoolField).Value ||
                         (lab.Value != RadWideLabtoolDigitalAnalogBalance_A7851_Lov.ID_RADIOWIDE.Key && !txDigAn.Value);

            if (!valid)
            {
                // The error is raised on self before false is returned, so the host can tie the
                // message to the AGC node being validated.
                self.SendInvalidError((CPSErrorCodes)113108501); // Error code
            }
            return valid;
        }

        /// <summary>
        /// The same mutual-exclusion rule as the first AGC nodes, applied to the second analog and
        /// digital AGC nodes. Its ProductCPVersion value differs from the "13.01.00" carried by the
        /// _External variant that is registered on these same two nodes.
        /// </summary>
        [HostNode("Valid", "RadProfAudioSettingsAnalogAGC2_A7439")]
        [ProductCPVersion(Version = "-13.01.00")] 
        [HostNode("Valid", "RadProfAudioSettingsDigitalAGC2_A7853")]
        [ReferSet("RadioWide")]
        public static bool conExtAnaAGCRadWideRadProfTxDigAnaBalMutExclusive_conExtDigAGCRadWideRadProfTxDigAnaBalMutExclusive(INode self)
        {
            IRecSet radioWideRecSet = self.GetRecSetOfTopLevel("RadioWide");

            if (null == radioWideRecSet)
            {
                return false;
            }

            IRecord rec = radioWideRecSet[0];
            IListField lab = rec.GetField("RadWideLabtoolDigitalAnalogBalance_A7851") as IListField;
            IBoolField txDigAn = self.GetSibling("RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715") as IBoolField;

            // The condition is the same as in the first AGC rule: a false AGC flag always passes,
            // and a true one needs a non-radio-wide balance mode and a false TX balance sibling.
            bool valid = !(self as IBoolField).Value ||
                         (lab.Value != RadWideLabtoolDigitalAnalogBalance_A7851_Lov.ID_RADIOWIDE.Key && !txDigAn.Value);

            if (!valid)
            {
                self.SendInvalidError((CPSErrorCodes)113108501); // Error code
            }
            return valid;
        }

        /// <summary>
        /// The same rule for the second AGC nodes with the trailing "1" in their names. For these
        /// nodes the conflicting flag is the accessory balance sibling
        /// RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_426611, not the TX balance.
        /// </summary>
        [HostNode("Valid", "RadProfAudioSettingsAnalogAGC2_A74391")]
        [ReferSet("RadioWide")]
        [HostNode("Valid", "RadProfAudioSettingsDigitalAGC2_A78531")]
        public static bool conExtAnaAGCRadWideRadProfTxDigAnaBalMutExclusive_conExtDigAGCRadWideRadProfTxDigAnaBalMutExclusiveAPX3000(INode self)
        {
            IRecSet radioWideRecSet = self.GetRecSetOfTopLevel("RadioWide");

            if (null == radioWideRecSet)
            {
                return false;
            }

            IRecord rec = radioWideRecSet[0];
            IListField lab = rec.GetField("RadWideLabtoolDigitalAnalogBalance_A7851") as IListField;
            // Only the sibling lookup differs from the two methods above; the validity expression
            // and the error code 113108501 are the same.
            IBoolField txDigAn = self.GetSibling("RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_426611") as IBoolField;

            bool valid = !(self as IBoolField).Value ||
                         (lab.Value != RadWideLabtoolDigitalAnalogBalance_A7851_Lov.ID_RADIOWIDE.Key && !txDigAn.Value);

            if (!valid)
            {
                self.SendInvalidError((CPSErrorCodes)113108501); // Error code
            }
            return valid;
        }


        /// <summary>
        /// Version 13.01.00 rule for the second AGC nodes. It chooses the conflicting balance flag
        /// from the audio configuration level: at Enhanced it checks the accessory balance field
        /// 42661, and at any other level it checks the TX balance field 37715.
        /// </summary>
        [ProductCPVersion(Version = "13.01.00")]
        [ReferSet("RadioWide")]        
        [HostNode("Valid", "RadProfAudioSettingsAnalogAGC2_A7439")]
        [HostNode("Valid", "RadProfAudioSettingsDigitalAGC2_A7853")]
        public static bool conExtDigAGCRadWideRadProfTxDigAnaBalMutExclusive_conExtAnaAGCRadWideRadProfTxDigAnaBalMutExclusive_External(INode self)
        {
            IRecSet radioWideRecSet = self.GetRecSetOfTopLevel("RadioWide");

            if (null == radioWideRecSet)
            {
                return false;
            }
            IRecord rec = radioWideRecSet[0];
            IListField wideAudioCongifLevel = rec.GetField("RadWideAudioConfigurationLevel_42740") as IListField;
            IListField lab = rec.GetField("RadWideLabtoolDigitalAnalogBalance_A7851") as IListField;
            // Both siblings are fetched in advance, but each branch below reads only one of them.
            IBoolField YmodelTxDigAn = self.GetSibling("RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715") as IBoolField;
            IBoolField XmodelTxDigAn = self.GetSibling("RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661") as IBoolField;

            bool valid;
            // Example: at Enhanced level, with self true, balance per-profile and the accessory
            // balance true, the node is invalid, even if the TX balance is false.
            if (wideAudioCongifLevel.Value == RadWideAudioConfigurationLevel_42740_Lov.ID_ENHANCED.Key)
            {
                valid = !(self as IBoolField).Value ||
                        (lab.Value != RadWideLabtoolDigitalAnalogBalance_A7851_Lov.ID_RADIOWIDE.Key && !XmodelTxDigAn.Value);

                if (!valid)
                {
                    self.SendInvalidError((CPSErrorCodes)113108501); // Error code
                }
                return valid;
            }
            else
            {
                // At any level other than Enhanced, the rule falls back to the TX balance flag, as
                // in the rule registered for versions other than 13.01.00.
                valid = !(self as IBoolField).Value ||
                        (lab.Value != RadWideLabtoolDigitalAnalogBalance_A7851_Lov.ID_RADIOWIDE.Key && !YmodelTxDigAn.Value);

                if (!valid)
                {
                    self.SendInvalidError((CPSErrorCodes)113108501); // Error code
                }
                return valid;
            }

        }

        /// <summary>
        /// Applicability of the Bluetooth microphone gain nodes: they apply only when radio-wide
        /// Bluetooth is enabled and the pairing type is either the standard entry or the LFMP
        /// standard entry.
        /// </summary>
        [HostNode("Applicable", "RadProfAudioSettingsBluetoothMicGainLevel_41989")]
        [ReferSet("RadioWide")]
        [HostNode("Applicable", "RadProfAudioSettingsBluetoothMicGainLevel_419891")]
        public static bool ConBluetoothPANCOTSEnableIsEnabled(INode self)
        {
            IRecSet radioWideRecSet = self.GetRecSetOfTopLevel("RadioWide");

            if (null == radioWideRecSet)
            {
                return false;
            }

            IRecord rec = radioWideRecSet[0];
            IListField bluetoothPairingType = rec.GetField("RadWideBluetoothBluetoothPairingType_A37036") as IListField;

            // Any other pairing type key gives false here, even when Bluetooth is enabled.
            bool isPairingTypeSupported = (bluetoothPairingType.Value == RadWideBluetoothBluetoothPairingType_A37036_Lov.ID_STANDARD.Key ||
                bluetoothPairingType.Value == RadWideBluetoothBluetoothPairingType_A37036_Lov.ID_LFMPPSTANDARD.Key);

            IBoolField bt = rec.GetField("RadWideBluetoothBluetoothEnable_A37028") as IBoolField;

            // This is the same as bt.Value && isPairingTypeSupported: if Bluetooth is disabled,
            // the pairing type is ignored.
            return  bt.Value ? isPairingTypeSupported : false;
        }

        /// <summary>
        /// Checks a proposed value for one of the four radio/accessory group-setting lists before
        /// it is stored. At Basic level the radio and accessory settings must agree. The model flag
        /// decides which side must follow the other: for model 13 the radio side must match the
        /// accessory, and otherwise the accessory side must match the radio.
        /// </summary>
        [ReferSet("RadioWide")]
        [ReferSet("VirtualRadioModel", Optional = true)]
        [HostNode("Valid_ItemValue", "GainSensitivityGroupSettingRadio_42608")]
        [HostNode("Valid_ItemValue", "GainSensitivityGroupSettingAccessory_42610")]
        [HostNode("Valid_ItemValue", "AudioEqualizationGroupSettingRadio_42604")]
        [HostNode("Valid_ItemValue", "AudioEqualizationGroupSettingAccessory_42605")]
        public static bool conGainSensitivityRadioGroupSettingValueSetter_External(INode self, String value)
        {
            // All four lists are taken from the parent so that self can be matched against them by
            // reference below.
            IListField gainSensitivityRadio = self.Parent.GetChild("GainSensitivityGroupSettingRadio_42608") as IListField;
            IListField gainSensitivityAcc = self.Parent.GetChild("GainSensitivityGroupSettingAccessory_42610") as IListField;
            IListField audioEqualizationRadio = self.Parent.GetChild("AudioEqualizationGroupSettingRadio_42604") as IListField;
            IListField audioEqualizationAcc = self.Parent.GetChild("AudioEqualizationGroupSettingAccessory_42605") as IListField;
            IRecSet radioWideRecSet = self.GetRecSetOfTopLevel("RadioWide");

            if (null == radioWideRecSet)
            {
                // Unlike the applicability rules, this validator sends error 113108502 when the
                // RadioWide set is missing, and does not just return false quietly.
                self.SendInvalidError((CPSErrorCodes)113108502);
                return false;
            }

            IRecord rec = radioWideRecSet[0];
            IListField wideAudioCongifLevel = rec.GetField("RadWideAudioConfigurationLevel_42740") as IListField;
            // The VirtualRadioModel set is declared optional; a null record leaves the flag false
            // and takes the non-model-13 path.
            IRecord radioIdRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            bool useDefauktVal = false; 

            if (null != radioIdRecord)
            {
                // The identity record must hold the identifier as an integer field; only the exact
                // value 13 sets the flag.
                int productModelIdentifierVal = (radioIdRecord.GetField("RadInfoLabtoolProductModelIdentifier_A37178") as IIntegerField).Value;
                if (productModelIdentifierVal == 13)
                {
                    useDefauktVal = true; 
                }
            }

            // Only Basic level enforces agreement; Enhanced or any other level falls through to
            // return true at the end.
            if (wideAudioCongifLevel.Value == RadWideAudioConfigurationLevel_42740_Lov.ID_BASIC.Key)
            {
                Boolean valid = true;
                // Example with model 13: setting the radio gain list to a value that differs from
                // the accessory's stored value is invalid, while editing the accessory list falls
                // through to no branch and stays valid.
                if (self == gainSensitivityRadio && useDefauktVal)
                {
                    if (value != gainSensitivityAcc.Value)
                        valid = false; 
                }
                else if (self == gainSensitivityAcc && !useDefauktVal)
                {
                    if (value != gainSensitivityRadio.Value)
                        valid = false; 
                }

                else if (self == audioEqualizationRadio && useDefauktVal)
                {
                    if (value != audioEqualizationAcc.Value)
                        valid = false; 
                }
                else if (self == audioEqualizationAcc && !useDefauktVal)
                {
                    if (value != audioEqualizationRadio.Value)
                        valid = false; 
                }
            
                // One code, 113108503, covers all four mismatch cases.
                if (!valid)
                self.SendInvalidError((CPSErrorCodes)113108503);
                return valid;
                
            }
            return true;
        }


        /// <summary>
        /// Version 13.01.00 applicability for the AGC Output and Total nodes: they apply when at
        /// least one of the relevant AGC flags in the profile is on.
        /// </summary>
        [ProductCPVersion(Version = "13.01.00")]
        [HostNode("Applicable", "RadProfAudioSettingsOutput_A8679")]
        [ReferSet("RadioWide")]
        [HostNode("Applicable", "RadProfAudioSettingsTotal_A9394")]
        public static bool ConIsAGCOutputIsEnable_External(INode self)
        {
            // The siblings are fetched before the RadioWide check, so a missing set still returns
            // false without reading them.
            IBoolField radProfAudioSettingsAnalogAGC1 = self.GetSibling("RadProfAudioSettingsAnalogAGC1_A7440") as IBoolField;
            IBoolField radProfAudioSettingsSecurenetAGC1 = self.GetSibling("RadProfAudioSettingsSecurenetAGC1_A9099") as IBoolField;
            IBoolField radProfAudioSettingsDigitalAGC1 = self.GetSibling("RadProfAudioSettingsDigitalAGC1_A7854") as IBoolField;
            IBoolField radProfAudioSettingsAnalogAGC2 = self.GetSibling("RadProfAudioSettingsAnalogAGC2_A7439") as IBoolField;
            IBoolField radProfAudioSettingsSecurenetAGC2 = self.GetSibling("RadProfAudioSettingsSecurenetAGC2_A9098") as IBoolField;
            IBoolField radProfAudioSettingsDigitalAGC2 = self.GetSibling("RadProfAudioSettingsDigitalAGC2_A7853") as IBoolField;
            IListField gainSensitivityGroupSettingRadio = self.Parent.GetChild("GainSensitivityGroupSettingRadio_42608") as IListField;
            IListField gainSensitivityGroupSettingAccessory = self.Parent.GetChild("GainSensitivityGroupSettingAccessory_42610") as IListField;
            IRecSet radioWideRecSet = self.GetRecSetOfTopLevel("RadioWide");

            if (null == radioWideRecSet)
            {
                return false;
            }

            IRecord rec = radioWideRecSet[0];
            IListField wideAudioCongifLevel = rec.GetField("RadWideAudioConfigurationLevel_42740") as IListField;

            // At Enhanced level only the three first-AGC flags (analog, SecureNet, digital) count;
            // for example, with only the second analog AGC on, the nodes are not applicable.
            if (wideAudioCongifLevel.Value == RadWideAudioConfigurationLevel_42740_Lov.ID_ENHANCED.Key)
            {
                return ((radProfAudioSettingsAnalogAGC1.Value ||
                         radProfAudioSettingsSecurenetAGC1.Value) ||
                         radProfAudioSettingsDigitalAGC1.Value);
            }
            else
            {
                // At any other level any of the six AGC flags makes the nodes applicable.
                return ((radProfAudioSettingsAnalogAGC1.Value ||
                         radProfAudioSettingsSecurenetAGC1.Value ||
                         radProfAudioSettingsDigitalAGC1.Value ||
                         radProfAudioSettingsAnalogAGC2.Value ||
                         radProfAudioSettingsSecurenetAGC2.Value) ||
                         radProfAudioSettingsDigitalAGC2.Value);
            }
        }

        /// <summary>
        /// Version 13.01.00 validity rule for the six radio/accessory field pairs: AGC output, AGC
        /// total, TX balance, and the analog, digital and SecureNet high band gain. At Basic level
        /// a node is invalid when its value differs from its counterpart in the pair. At every
        /// other level all nodes are valid.
        /// </summary>
        [HostNode("Valid", "RadProfAudioSettingsDigital_A7850")]
        [HostNode("Valid", "RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661")]
        [HostNode("Valid", "AnalogHighFrequencyBandAccessory_42650")]
        [HostNode("Valid", "DigitalHighFrequencyBandAccessory_42655")]
        [HostNode("Valid", "SecurenetHighFrequencyBandAccessory_42660")]
        [HostNode("Valid", "RadProfAudioSettingsOutput_A8679")]
        [HostNode("Valid", "AGCGainControlTotalAccessory_42645")]
        [HostNode("Valid", "RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715")]
        [HostNode("Valid", "RadProfAudioSettingsAnalog_A7438")]
        [HostNode("Valid", "AGCGainControlOutputAccessory_42644")]
        [HostNode("Valid", "RadProfAudioSettingsDigital_A7850")]
        [HostNode("Valid", "RadProfAudioSettingsSecurenet_A9097")]
        [HostNode("Valid", "SecurenetHighFrequencyBandAccessory_42660")]
        [ReferSet("RadioWide")]
        [ProductCPVersion(Version = "13.01.00")] 
        [HostNode("Valid", "RadProfAudioSettingsTotal_A9394")]
        public static bool conAGCGainControlOutputRadioValueSetter_External_conAGCGainControlOutputAccessoryValueSetter_External(INode self)
        {
            IIntegerField agcGainControlOutputRadio = self.Parent.GetChild("RadProfAudioSettingsOutput_A8679") as IIntegerField;
            IIntegerField agcGainControlOutputAcc = self.Parent.GetChild("AGCGainControlOutputAccessory_42644") as IIntegerField;
            IIntegerField agcGainControlTotalRadio = self.Parent.GetChild("RadProfAudioSettingsTotal_A9394") as IIntegerField;
            IIntegerField agcGainControlTotalAcc = self.Parent.GetChild("AGCGainControlTotalAccessory_42645") as IIntegerField;
            IBoolField radioConfigDigitalAnalogBalanceRadio = self.Parent.GetChild("RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715") as IBoolField;
            IBoolField radioConfigDigitalAnalogBalanceAcc = self.Parent.GetChild("RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661") as IBoolField;
            IIntegerField analogGainAdjustRadio = self.Parent.GetChild("RadProfAudioSettingsAnalog_A7438") as IIntegerField;
            IIntegerField analogGainAdjustAcc = self.Parent.GetChild("AnalogHighFrequencyBandAccessory_42650") as IIntegerField;
            IIntegerField digitalGainAdjustRadio = self.Parent.GetChild("RadProfAudioSettingsDigital_A7850") as IIntegerField;
            IIntegerField digitalGainAdjustAcc = self.Parent.GetChild("DigitalHighFrequencyBandAccessory_42655") as IIntegerField;
            IIntegerField securenetGainAdjustRadio = self.Parent.GetChild("RadProfAudioSettingsSecurenet_A9097") as IIntegerField;
            IIntegerField securenetGainAdjustAcc = self.Parent.GetChild("SecurenetHighFrequencyBandAccessory_42660") as IIntegerField;
            IRecSet radioWideRecSet = self.GetRecSetOfTopLevel("RadioWide");
            // The result starts as valid, and each pair check below can only clear it.
            bool valid = true;
            if (null == radioWideRecSet)
            {
                valid = false;
                // A missing RadioWide set sends 113108503, the same code used for a pair mismatch.
                self.SendInvalidError((CPSErrorCodes)113108503);
                return valid;
            }

            IRecord rec = radioWideRecSet[0];
            IListField wideAudioCongifLevel = rec.GetField("RadWideAudioConfigurationLevel_42740") as IListField;

            if (wideAudioCongifLevel.Value == RadWideAudioConfigurationLevel_42740_Lov.ID_BASIC.Key)
            {
                // Each check needs both a mismatch and self being one of that pair. Example: self
                // is Output radio with 5 and the accessory holds 7, so the node is invalid; a
                // mismatch in the Total pair alone would not fail this node.
                if (agcGainControlOutputRadio.Value != agcGainControlOutputAcc.Value &&
                    (self == agcGainControlOutputRadio || self == agcGainControlOutputAcc))
                    valid = false;

                if (agcGainControlTotalRadio.Value != agcGainControlTotalAcc.Value &&
                    (self == agcGainControlTotalRadio || self == agcGainControlTotalAcc))
                    valid = false;

                // The TX balance pair compares booleans, while the other five pairs compare
                // integers.
                if (radioConfigDigitalAnalogBalanceRadio.Value != radioConfigDigitalAnalogBalanceAcc.Value &&
                    (self == radioConfigDigitalAnalogBalanceRadio ||
                    self == radioConfigDigitalAnalogBalanceAcc))
                    valid = false;

                if (analogGainAdjustRadio.Value != analogGainAdjustAcc.Value &&
                    (self == analogGainAdjustRadio || self == analogGainAdjustAcc))
                    valid = false;
                
                if (digitalGainAdjustRadio.Value != digitalGainAdjustAcc.Value &&
                    (self == digitalGainAdjustRadio || self == digitalGainAdjustAcc))
                    valid = false;
                if (securenetGainAdjustRadio.Value != securenetGainAdjustAcc.Value &&
                    (self == securenetGainAdjustRadio || self == securenetGainAdjustAcc))
                    valid = false;
            }

            // The error is sent at most once, even when several checks failed, because all of them
            // only set the shared flag.
            if (!valid)
                self.SendInvalidError((CPSErrorCodes)113108503);

            return valid;
        }

        /// <summary>
        /// Editability of the accessory AGC Output, AGC Total and accessory balance nodes: they are
        /// editable only when the accessory gain sensitivity group is Custom, and then either the
        /// level is Enhanced or the model identifier is 13.
        /// </summary>
        [HostNode("Editable", "AGCGainControlOutputAccessory_42644")]
        [HostNode("Editable", "AGCGainControlTotalAccessory_42645")]
        [ReferSet("VirtualRadioModel", Optional = true)]
        [ReferSet("RadioWide")]
        [HostNode("Editable", "RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661")]
        public static bool conGainSensitivityAGCGainControlOutputAccessoryEditability_Internal(INode self)
        {
            IListField gainSensitivityGroupSettingAccessory = self.Parent.GetChild("GainSensitivityGroupSettingAccessory_42610") as IListField;
            IRecSet radioWideRecSet = self.GetRecSetOfTopLevel("RadioWide");

            if (null == radioWideRecSet)
            {
                return false;
            }

            IRecord rec = radioWideRecSet[0];
            IListField wideAudioCongifLevel = rec.GetField("RadWideAudioConfigurationLevel_42740") as IListField;
            // The optional identity record works as in the other model checks: a missing record
            // counts as a model other than 13.
            IRecord radioIdRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            bool useDefauktVal = false; 

            if (null != radioIdRecord)
            {
                int productModelIdentifierVal = (radioIdRecord.GetField("RadInfoLabtoolProductModelIdentifier_A37178") as IIntegerField).Value;
                if (productModelIdentifierVal == 13)
                {
                    useDefauktVal = true; 
                }
            }

            // Trace: Custom at Enhanced level gives true; Custom at Basic level gives true only
            // for model 13; any non-Custom group gives false at every level.
            return (((gainSensitivityGroupSettingAccessory.Value == GainSensitivityGroupSettingAccessory_42610_Lov.ID_CUSTOM.Key)?
                (((wideAudioCongifLevel.Value == RadWideAudioConfigurationLevel_42740_Lov.ID_ENHANCED.Key)? true: useDefauktVal)): false));
        }


        /// <summary>
        /// Version 13.01.00 validity rule for the radio TX balance and accessory balance nodes: a
        /// balance flag may not be on together with conflicting AGC flags. For the accessory node
        /// it first applies an accessory-specific check, and then at non-Enhanced levels it also
        /// applies the radio-side check.
        /// </summary>
        [HostNode("Valid", "RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715")]
        [ReferSet("RadioWide")]
        [ProductCPVersion(Version = "13.01.00")]        
        [HostNode("Valid", "RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661")]
        public static bool conNoDigAnBalAndAGCChannelEnabled_External(INode self)
        {
            IBoolField txdigAnaBalanceRadio = self.Parent.GetChild("RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715") as IBoolField; 
            IBoolField txdigAnaBalanceAcc = self.Parent.GetChild("RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661") as IBoolField; 
            IBoolField analogAGC1 = self.Parent.GetChild("RadProfAudioSettingsAnalogAGC1_A7440") as IBoolField;
            IBoolField digitalAGC1 = self.Parent.GetChild("RadProfAudioSettingsDigitalAGC1_A7854") as IBoolField;
            IBoolField analogAGC2 = self.Parent.GetChild("RadProfAudioSettingsAnalogAGC2_A7439") as IBoolField;
            IBoolField digitalAGC2 = self.Parent.GetChild("RadProfAudioSettingsDigitalAGC2_A7853") as IBoolField;
            IRecSet radioWideRecSet = self.GetRecSetOfTopLevel("RadioWide");

            if (null == radioWideRecSet)
            {
                // A missing RadioWide set sends 113108502 before returning false.
                self.SendInvalidError((CPSErrorCodes)113108502);
                return false;
            }

            IRecord rec = radioWideRecSet[0];
            IListField wideAudioCongifLevel = rec.GetField("RadWideAudioConfigurationLevel_42740") as IListField;
            bool valid;

            // Reference comparison against the parent's accessory child decides whether the
            // accessory branch applies.
            if (self == txdigAnaBalanceAcc) 
            {
                if (wideAudioCongifLevel.Value == RadWideAudioConfigurationLevel_42740_Lov.ID_ENHANCED.Key)
                {
                    // At Enhanced level the accessory balance may be on only while both second AGC
                    // flags are off. This branch returns at once, without the radio-side check
                    // below.
                    valid = !txdigAnaBalanceAcc.Value ||
                            ((!analogAGC2.Value &&
                            !digitalAGC2.Value));
                    if (!valid)
                    {
                        self.SendInvalidError((CPSErrorCodes)113108504);
                    }
                    return valid;
                }
                else
                {
                    // Both calls receive the radio TX balance node, so they read their context
                    // from that node and not from self; when per-profile balance is set and the
                    // internal rule returns false, the accessory node fails with code 113100301.
                    if (RadioProfiles_External.conDigAnBalSetToPerProfile(txdigAnaBalanceRadio)
                        && !RadioProfiles_Internal.conNoDigAnBalAndAGCChannelEnabled(txdigAnaBalanceRadio))
                    {
                        self.SendInvalidError((CPSErrorCodes)113100301);
                        return false;
                    }
                }
            }

            // Despite its name, this variable holds validity: true means no error. It is reached
            // for the radio node at every level, and for the accessory node at non-Enhanced levels
            // that passed the check above.
            bool send_error_code_value = false;
            if (wideAudioCongifLevel.Value == RadWideAudioConfigurationLevel_42740_Lov.ID_BASIC.Key)
            {
                // At Basic level the radio balance may be on only when each first AGC flag is off
                // or tiered out and both second AGC flags are off. For example, analog AGC1 on but
                // tiered out, with the other flags off, still passes.
                send_error_code_value = !txdigAnaBalanceRadio.Value || 
                                        ((!analogAGC1.Value || analogAGC1.TieredOut) && 
                                        (!digitalAGC1.Value || digitalAGC1.TieredOut) &&
                                        (!analogAGC2.Value) && !digitalAGC2.Value);
            }
            else
            {
                // At other levels only the two first AGC flags matter, and tiering is not taken
                // into account: balance on with digital AGC1 on is invalid.
                send_error_code_value = !txdigAnaBalanceRadio.Value ||
                                        ((!analogAGC1.Value &&
                                        !digitalAGC1.Value));
            }

            if (!send_error_code_value)
            {
               self.SendInvalidError((CPSErrorCodes)113100301);
            }
            return send_error_code_value;
        }

        /// <summary>
        /// Applicability of the equalization band nodes, both radio and accessory: they apply only
        /// at the Enhanced audio configuration level, and they do not apply when the RadioWide set
        /// is missing.
        /// </summary>
        [HostNode("Applicable", "SecurenetLowFrequencyBandAccessory_426571")]
        [HostNode("Applicable", "AudioEqualizationGroupSettingAccessory_426141")]
        [HostNode("Applicable", "AudioEqualizationGroupSettingAccessory_42614")]
        [HostNode("Applicable", "LowFrequencyBandRadio_42638")]
        [HostNode("Applicable", "LowFrequencyBandAccessory_426391")]
        [HostNode("Applicable", "LowFrequencyBandAccessory_42639")]
        [HostNode("Applicable", "MidFrequencyBandRadio_42640")]
        [HostNode("Applicable", "MidFrequencyBandAccessory_426411")]
        [HostNode("Applicable", "MidFrequencyBandAccessory_42641")]
        [HostNode("Applicable", "HighFrequencyBandRadio_42642")]
        [HostNode("Applicable", "HighFrequencyBandAccessory_426431")]
        [HostNode("Applicable", "HighFrequencyBandAccessory_42643")]
        [HostNode("Applicable", "AnalogLowFrequencyBandAccessory_426471")]
        [HostNode("Applicable", "AnalogLowFrequencyBandAccessory_42647")]
        [HostNode("Applicable", "AnalogMidFrequencyBandRadio_42648")]
        [HostNode("Applicable", "AnalogMidFrequencyBandAccessory_426491")]
        [HostNode("Applicable", "AnalogMidFrequencyBandAccessory_42649")]
        [HostNode("Applicable", "DigitalLowFrequencyBandAccessory_426521")]
        [HostNode("Applicable", "DigitalLowFrequencyBandAccessory_42652")]
        [HostNode("Applicable", "DigitalMidFrequencyBandRadio_42653")]
        [HostNode("Applicable", "DigitalMidFrequencyBandAccessory_426541")]
        [HostNode("Applicable", "DigitalMidFrequencyBandAccessory_42654")]
        [HostNode("Applicable", "AudioEqualizationGroupSettingRadio_42613")]
        [HostNode("Applicable", "SecurenetLowFrequencyBandAccessory_42657")]
        [HostNode("Applicable", "SecurenetMidFrequencyBandRadio_42658")]
        [HostNode("Applicable", "SecurenetMidFrequencyBandAccessory_426591")]
        [HostNode("Applicable", "SecurenetMidFrequencyBandAccessory_42659")]
        [ReferSet("RadioWide")]
        public static bool conIsAudioConfigurationLevelEnhanced_External(INode self)
        {
            IRecSet radioWideRecSet = self.GetRecSetOfTopLevel("RadioWide");

            if (null == radioWideRecSet)
            {
                return false;
            }

            IRecord rec = radioWideRecSet[0];
            IListField wideAudioCongifLevel = rec.GetField("RadWideAudioConfigurationLevel_42740") as IListField;

            return (wideAudioCongifLevel.Value == RadWideAudioConfigurationLevel_42740_Lov.ID_ENHANCED.Key);
        }

        /// <summary>
        /// The same Enhanced-only applicability test, limited by ProductCPVersion 13.01.00, for the
        /// three bass control nodes.
        /// </summary>
        [HostNode("Applicable", "RadProfLabtoolAnalogBassControl_A19506")]
        [HostNode("Applicable", "RadProfLabtoolDigitalBassControl_A19507")]
        [HostNode("Applicable", "RadProfLabtoolSecurenetBassControl_A19508")]
        [ReferSet("RadioWide")]
        [ProductCPVersion(Version = "13.01.00")]
        public static bool conIsAudioConfigurationLevelEnhanced_For_Legacy_External(INode self)
        {
            IRecSet radioWideRecSet = self.GetRecSetOfTopLevel("RadioWide");

            if (null == radioWideRecSet)
            {
                return false;
            }

            IRecord rec = radioWideRecSet[0];
            IListField wideAudioCongifLevel = rec.GetField("RadWideAudioConfigurationLevel_42740") as IListField;

            return (wideAudioCongifLevel.Value == RadWideAudioConfigurationLevel_42740_Lov.ID_ENHANCED.Key);
        }

        /// <summary>
        /// Editability of the accessory audio equalization group setting; a missing RadioWide set
        /// makes it not editable.
        /// </summary>
        [HostNode("Editable", "AudioEqualizationGroupSettingAccessory_42605")]
        [ReferSet("VirtualRadioModel", Optional = true)]
        [ReferSet("RadioWide")]
        public static bool conIsAudioConfigurationLevelEnhancedOrAPX3000_External(INode self)
        {
            IRecSet radioWideRecSet = self.GetRecSetOfTopLevel("RadioWide");

            if (null == radioWideRecSet)
            {
                return false;
            }

            IRecord rec = radioWideRecSet[0];
            IListField wideAudioCongifLevel = rec.GetField("RadWideAudioConfigurationLevel_42740") as IListField;

            // The optional VirtualRadioModel lookup feeds the model-13 flag used in the return
            // below.
            IRecord radioIdRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            bool useDefauktVal = false;

            if (null != radioIdRecord)
            {
                int productModelIdentifierVal = (radioIdRecord.GetField("RadInfoLabtoolProductModelIdentifier_A37178") as IIntegerField).Value;
                if (productModelIdentifierVal == 13)
                {
                    useDefauktVal = true;
                }
            }

            // The accessory equalization group is editable at Enhanced level, or for a model whose
            // identifier is 13.
            return (wideAudioCongifLevel.Value == RadWideAudioConfigurationLevel_42740_Lov.ID_ENHANCED.Key) || useDefauktVal;
        }

        /// <summary>
        /// Editability of the accessory high band equalization nodes for analog, digital and
        /// SecureNet. It follows the same rule as the accessory AGC editability, but is keyed on
        /// the accessory audio equalization group instead of the gain sensitivity group.
        /// </summary>
        [HostNode("Editable", "SecurenetHighFrequencyBandAccessory_42660")]
        [HostNode("Editable", "DigitalHighFrequencyBandAccessory_42655")]
        [ReferSet("VirtualRadioModel", Optional = true)]
        [ReferSet("RadioWide")]
        [HostNode("Editable", "AnalogHighFrequencyBandAccessory_42650")]
        public static bool conSpeakerRXSettingsAudioEqualizationHighFrequencyBandAccessoryFieldsEditability_External(INode self)
        {
            IListField audioEqualizationGroupSettingAccessory = self.Parent.GetChild("AudioEqualizationGroupSettingAccessory_42605") as IListField;
            IRecSet radioWideRecSet = self.GetRecSetOfTopLevel("RadioWide");

            if (null == radioWideRecSet)
            {
                return false;
            }

            IRecord rec = radioWideRecSet[0];
            IListField wideAudioCongifLevel = rec.GetField("RadWideAudioConfigurationLevel_42740") as IListField;
            IRecord radioIdRecord = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            bool useDefauktVal = false;

            if (null != radioIdRecord)
            {
                int productModelIdentifierVal = (radioIdRecord.GetField("RadInfoLabtoolProductModelIdentifier_A37178") as IIntegerField).Value;
                if (productModelIdentifierVal == 13)
                {
                    useDefauktVal = true;
                }
            }

            // Trace: a Custom equalization group at Enhanced level is editable; Custom at Basic
            // level is editable only for model 13; a non-Custom group is never editable.
            return (((audioEqualizationGroupSettingAccessory.Value == AudioEqualizationGroupSettingAccessory_42605_Lov.ID_CUSTOM.Key) ?
                (((wideAudioCongifLevel.Value == RadWideAudioConfigurationLevel_42740_Lov.ID_ENHANCED.Key) ? true : useDefauktVal)) : false));
        }
    }
}
