/*
 * Validates one-touch button settings and trunking talkgroup records. Each method is bound by
 * HostNode to a field or record set, and each reports a CPS error code through SendInvalidError
 * before returning false. The one-touch feature check exists in two versions selected by
 * ProductCPVersion: R12.01 and later adds a rule for portable radios, while the earlier version
 * tests only status aliasing. The index validators choose their target list by the sibling feature
 * value: phone indexes are counted against the first PhoneHotList record's items, and status
 * indexes against the status aliases of the fixed network equipment that the trunking system
 * references. The talkgroup class checks CSFK key assignments against the KMF profile's hardware
 * key references, and rejects duplicate trunking keys across a record set.
 */
using System.Linq;

using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;
using BL.Core.Interface;
using BL.Constructor.Attribute;

using ASTRO.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Utility;

namespace ASTRO.RadioFeatures.Constraints.TrunkingConfiguration
{
    [ConstraintSettingClass("ASTRO25TrunkingOneTouch")]
    public static class ASTRO25TrunkingOneTouch_External
    {
        /// This constraint function is for TrkSysOneTouchFeature_A8614 file: \TrunkingSystem\TrkSysOneTouch_42811\TrkSysOneTouchFeature_A8614.xml
        [HostNode("Valid_ItemValue", "TrkSysOneTouchFeature_A8614")]
        [ReferSet("RadioErgonomicsWide")]
        [ReferSet("ASTRO25TrunkingSystem")]
        [ReferSet("Display")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "12.01.00")]//R12.01
        [ReferSet("VirtualRadioModel")]
        public static bool conOneTchBtnIsStsAndStsAlsIsEnOrMsgAndMsgAlsEnAndTrkSysTypeNotAstro25OrNotStsOrMsg_R120100(INode self, string value)
        {
            // The Display and RadioErgonomicsWide lookups take the first record of each top-level
            // set; the trunking system record is resolved within the host's own top-level set.
            IRecord oTARecord = self.GetIntraTopSetRecord("ASTRO25TrunkingSystem");
            IRecord displayRec = self.GetRecSetOfTopLevel("Display")[0];
            IListField displayTypeAdvanceStatusAutoExit_A43028_listF = displayRec.GetField("RadioErgDispAdvanceStatusAutoExit_42158") as IListField;
            IRecord radioErgonomicsWideRec = self.GetRecSetOfTopLevel("RadioErgonomicsWide")[0];
            IBoolField radErgoWideHomeModeHomeModeSelection = radioErgonomicsWideRec.GetField("RadErgoWideHomeModeHomeModeSelection_A8202") as IBoolField;
            IRecord virtualRadioModelRec = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");
            // Only the status selection is constrained here; every other feature value is
            // accepted.
            if (value == TrkSysOneTouchFeature_A8614_Lov.ID_STATUS.Key)
            {

                IBoolField statusAliasEnable_A9195_f = oTARecord.GetField("TrkSysStatusAliasStatusAliasEnable_A9195") as IBoolField;

                // A portable radio whose home-mode selection is tiered out must also have
                // advance-status auto-exit set to "always", or E1500102 is raised. This test runs
                // before the status-alias test, so when both fail, E1500102 is the error reported.
                if (radErgoWideHomeModeHomeModeSelection.TieredOut && UtilityMack.IsPortable(virtualRadioModelRec))
                {
                    if (displayTypeAdvanceStatusAutoExit_A43028_listF.Value != RadioErgDispAdvanceStatusAutoExit_42158_Lov.ID_ALWAYS.Key)
                    {
                        self.SendInvalidError(CPSErrorCodes.ERROR_ONETOUCHBUTTON_IS_STATUS_RADIO_IS_PORTABLE_E1500102);
                        return false;
                    }
                }

                // Status aliasing must be enabled in the trunking system record for a status
                // button to be valid.
                if (!statusAliasEnable_A9195_f.Value)
                {
                    self.SendInvalidError(CPSErrorCodes.ERROR_ONETOUCHBUTTON_IS_STATUS_STATUS_IS_DISABLED_E1500101);
                    return false;
                }
            }
            return true;
        }

        /// This constraint function is for TrkSysOneTouchIndex_A8618 file: \TrunkingSystem\TrkSysOneTouch_42811\TrkSysOneTouchIndex_A8618.xml
        [HostNode("Valid", "TrkSysOneTouchIndex_A8618")]
        [ReferSet("PhoneHotItem", Optional = true)]
        [ReferSet("PhoneHotList", Optional = true)]
        public static bool ConIsTrkOneTouchIndexValid_Phone(INode self)
        {
            IIntegerField trkOneTouchIndex = self as IIntegerField;
            IListField trkOneTouchFeature = self.GetSibling("TrkSysOneTouchFeature_A8614") as IListField;
            // Phone indexes are checked only in the range 1..100; indexes outside it, and any
            // non-phone feature, fall through to true.
            if (trkOneTouchFeature.Value == TrkSysOneTouchFeature_A8614_Lov.ID_PHONE.Key && trkOneTouchIndex.Value > 0 && trkOneTouchIndex.Value <= 100)
            {
                IRecSet phoneHotListRecSet = self.GetRecSetOfTopLevel("PhoneHotList");
                // The index must not exceed the number of items in the first hot list record. For
                // example, index 5 needs at least 5 items. A missing hot list set, a missing first
                // record, a missing item set or too few items all lead to E1500201.
                if (phoneHotListRecSet != null && phoneHotListRecSet[0] != null)
                {
                    IRecSet phoneHotItemsRecSet = phoneHotListRecSet[0].GetRecSetByAbsOrRelPath("PhoneHotItem");
                    if (phoneHotItemsRecSet != null && phoneHotItemsRecSet.Count() >= trkOneTouchIndex.Value)
                        return true;
                }
                self.SendInvalidError(CPSErrorCodes.ERROR_ONETOUCHVALUE_POINTINGTO_EMPTYENTRY_E1500201);
                return false;
            }

            return true;
        }
        

        /// This constraint function is for TrkSysOneTouchIndex_A8618 file: \TrunkingSystem\TrkSysOneTouch_42811\TrkSysOneTouchIndex_A8618.xml
        [HostNode("Valid", "TrkSysOneTouchIndex_A8618")]
        [ReferSet("ASTRO25TrunkingSystem")]
        [ReferSet("ASTRO25FixedNetworkEquipment", Optional = true)]
        [ReferSet("ASTRO25FNEStatusAlias", Optional = true)]
        public static bool ConIsTrkOneTouchIndexValid_Status(INode self)
        {
            IIntegerField trkOneTouchIndex = self as IIntegerField;
            IListField trkOneTouchFeature = self.GetSibling("TrkSysOneTouchFeature_A8614") as IListField;
            if (trkOneTouchFeature.Value == TrkSysOneTouchFeature_A8614_Lov.ID_STATUS.Key)
            {
                // A status index must be between 0 and 16 inclusive, or E1500202 is raised.
                if (trkOneTouchIndex.Value < 0 || trkOneTouchIndex.Value > 16)
                {
                    self.SendInvalidError(CPSErrorCodes.ERROR_TRK_ONETOUCHINDEX_EXCEED_RANGE_E1500202);
                    return false;
                }
                else
                {
                    IRecord trkRecord = self.GetIntraTopSetRecord("ASTRO25TrunkingSystem");                    
                    // The FNE is the record selected by the trunking system's
                    // fixed-network-equipment reference. If nothing is selected, execution falls
                    // through to E1500203.
                    IRecord trkFNEfere = (trkRecord.GetField("TrkSysFixedNetworkEquipment_42165") as IRefField).SelRecord;

                    if (trkFNEfere != null)
                    {
                        IRecSet fneStatusAliasSet = trkFNEfere.GetRecSetByAbsOrRelPath("ASTRO25FNEStatusAlias");
                        // The index must not exceed the alias count. With 3 aliases, index 3
                        // passes and 4 fails. Index 0 passes whenever at least one alias exists;
                        // an empty or missing alias set always fails.
                        if (fneStatusAliasSet != null && fneStatusAliasSet.Count() > 0
                            && trkOneTouchIndex.Value <= fneStatusAliasSet.Count())
                        {
                            return true;
                        }
                    }
                    self.SendInvalidError(CPSErrorCodes.ERROR_ONETOUCHVALUE_POINTINGTO_EMPTYENTRY_E1500203);
                    return false;
                }
            }

            // Features other than status are not range-checked by this method.
            return true;

        }
        
    }

    [ConstraintSettingClass("ASTRO25TrunkingOneTouch", ConstraintLevel.UI)]
    public static class ASTRO25TrunkingOneTouch_Internal
    {
        [HostNode("Valid_ItemValue", "TrkSysOneTouchFeature_A8614")]
        [ReferSet("ASTRO25TrunkingSystem")]
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "-12.01.00")]//Pre R12.01
        public static bool conOneTchBtnIsStsAndStsAlsIsEnOrMsgAndMsgAlsEnAndTrkSysTypeNotAstro25OrNotStsOrMsg_Pre_R1201(INode self, string value)
        {
            // In this pre-R12.01 version, a status button needs only status aliasing enabled;
            // portable radios and home mode are not considered.
            IRecord oTARecord = self.GetIntraTopSetRecord("ASTRO25TrunkingSystem");
            if (value == TrkSysOneTouchFeature_A8614_Lov.ID_STATUS.Key)
            {
                IBoolField trkSysStatusAliasEnable_f = oTARecord.GetField("TrkSysStatusAliasStatusAliasEnable_A9195") as IBoolField;
                if (!trkSysStatusAliasEnable_f.Value)
                {
                    self.SendInvalidError(CPSErrorCodes.ERROR_ONETOUCHBUTTON_IS_STATUS_STATUS_IS_DISABLED_E1500101);
                    return false;
                }
            }

            return true;
        }

        /// This constraint function is for TrkSysOneTouchIndex_A8618 file: \TrunkingSystem\TrkSysOneTouch_42811\TrkSysOneTouchIndex_A8618.xml
        [HostNode("Applicable", "TrkSysOneTouchIndex_A8618")]
        [ReferSet("ASTRO25TrunkingSystem")]
        public static bool ConOneTouchBtnIsNotSetToDisabled(INode self)
        {
            // The index is applicable for every feature value except disabled.
            IListField trkOneTouchTypeListField = self.GetSibling("TrkSysOneTouchFeature_A8614") as IListField;

            return trkOneTouchTypeListField.Value != TrkSysOneTouchFeature_A8614_Lov.ID_DISABLED.Key;
        }
    }

    [ConstraintSettingClass("ASTRO25TrunkingTalkgroup")]
    public class ASTRO25TrunkingTalkgroup_External
    {
        [HostNode("Valid_Record", "TrkPerTalkgroup_42163")]
        [ReferSet("SecureKMFProfile")]
        [ReferSet("SecureHardwareEncryptionKeyReferencesList")]
        [ReferSet("EncryptionKeyList")]
        [ReferSet("SecureWide")]
        [ReferSet("ASTRO25FixedNetworkEquipment")]
        [ReferSet("ASTRO25FNETalkgroup")]
        [ReferSet("ASTRO25TrunkingSystem")]
        public static bool ConKeySelect8365IsValid(INode self, IRecord record)
        {
            // The trunking system record is reached through the personality's general-system
            // reference. Each link of the chain is dereferenced without a null test.
            IRecord trunkPersonalityRec = (((self as INodePath).GetIntraTopSetRecord("ASTRO25TrunkingPersonality")).GetField("TrkPerGeneralSystem_A9237") as IRefField).SelRecord;
            bool isSecureMultikeyAstroOtar = (trunkPersonalityRec.GetField("TrkSysSecureMultikeyASTROOTAR_A7494") as IBoolField).Value;
            // The method returns true early in several cases: multikey ASTRO OTAR is off, no data
            // profile is selected, ASTRO OTAR or OTAR is disabled in SecureWide, or secure
            // operation is not hardware.
            if (!isSecureMultikeyAstroOtar) return true;  //if multi key  is not ON, no need to check further

            IRefField trkSysGeneralDataProfileSelectionRF = trunkPersonalityRec.GetField("TrkSysGeneralDataProfileSelection_A19449") as IRefField;

            //CSFK/VSFK/FIPS secure operation.
            IRecord secureOperationRec = self.GetRecSetOfTopLevel("SecureWide")[0];
            IListField secOperation = secureOperationRec.GetChild("SecWideGeneralSecureOperation_A9067") as IListField;
            IBoolField astroOTARenable = secureOperationRec.GetChild("SecWideASTROOTARASTROOTAREnable_A7496") as IBoolField;
            IBoolField otarEnable = secureOperationRec.GetChild("SecWideGeneralOTAREnable_A7966") as IBoolField;

            if (trkSysGeneralDataProfileSelectionRF.SelRecord == null || !astroOTARenable.Value || !otarEnable.Value)
                return true;
            if (secOperation.Value != SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key) return true; //If secure operation other than CSFK, no need to check further

            // Secure operation is already known to be hardware here, so the helper's result
            // depends only on the talkgroup's strapping not being clear.
            if (ApplicableOfKeySelect((record as INodePath).GetField("TrkPerTalkgroupKeySelect_A8365") as IRefField))
            {
                // The talkgroup's key selection must appear among the KMF profile's hardware key
                // references, or E100900601 is raised. A null profile, a null reference list or an
                // empty key selection passes.
                IRecord keySelectRec = (trunkPersonalityRec.GetField("TrkSysSecureMultikeyKMFProfileIndex_A8382") as IRefField).SelRecord;
                if (keySelectRec != null)
                {
                    IRecSet hwKeyRefSet = keySelectRec.GetChild("SecureHardwareEncryptionKeyReferencesList") as IRecSet;
                    if (hwKeyRefSet != null)
                    {
                        IRecord recEncryption = (record.GetField("TrkPerTalkgroupKeySelect_A8365") as IRefField).SelRecord; // Required to get the mapping between TG and Encryption
                        if (recEncryption != null && !hwKeyRefSet.ToList().Exists((rec) => { return (rec.GetField("SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194") as IRefField).SelRecord == recEncryption; }))
                        {
                            self.SendInvalidError(CPSErrorCodes.ERROR_KEYASSIGNMENT_CSFK_TO_ADP_E100900601);
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// To check whether the key select feature is applicable for Trunking
        /// The applicability is based on
        /// 1. Secure Operation
        /// 2. Strapping
        /// </summary>
        /// <param name="keySelectField"></param>
        /// <returns></returns>
        private static bool ApplicableOfKeySelect(IRefField keySelectField)
        {
            // A missing key-select field is treated as applicable.
            if (keySelectField == null) return true;

            IListField strappingField = keySelectField.GetSibling("TrkPerTalkgroupSecureClearStrapping_A9095") as IListField;
            IRecord wbInterface = keySelectField.GetRecSetOfTopLevel("SecureWide")[0];
            var secOperationField = (wbInterface as INodePath).GetField("SecWideGeneralSecureOperation_A9067") as IListField;
            // Key select is applicable when secure operation is hardware or advanced digital
            // privacy and the talkgroup's strapping is anything other than clear.
            return ((secOperationField.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key //Hardware
            || secOperationField.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_ADVANCEDDIGITALPRIVACY.Key) //OR Advanced Digital Privacy 
            && strappingField.Value != TrkPerTalkgroupSecureClearStrapping_A9095_Lov.ID_CLEAR.Key); //and strapping is NOT clear
        }

        /// <summary>
        /// Validity check of DG250M leverage the checking on trunking feature "TrkSysGeneralKeyofTrunkingTalkgroup_A20742"
        /// Trunking Talkgroup will be rejected if the key of trunking talkgroup has already been seen.
        /// </summary>
        [HostNode("Valid", "RecSet")]
        [ProductCPVersionAttribute(Product = ProductFamily.Pronto)]
        [ReferSet("ASTRO25TrunkingSystem")]
        [ReferSet("ASTRO25FNETalkgroup")]
        public static bool conTrkPerTalkgroupValidity(INode self)
        {
            // Records whose talkgroup reference selects nothing are skipped. The first key already
            // in the set stops the scan with E101800001. For example, keys K1, K2, K1 fail at the
            // third record. Because HashSet accepts null, two null keys also count as a duplicate.
            IRecSet trkPerTalkgroupRecset = self as IRecSet;
            System.Collections.Generic.HashSet<string> set = new System.Collections.Generic.HashSet<string>();
            foreach (IRecord rec in trkPerTalkgroupRecset)
            {
                var trkPerTalkgrouptRef = rec.GetField("TrkPerTalkgroup_42163") as IRefField;
                if (trkPerTalkgrouptRef.SelRecord != null)
                {
                    string generalKeyofTrunking = (trkPerTalkgrouptRef.SelRecord.GetField("TrkSysGeneralKeyofTrunkingTalkgroup_A20742") as IStrField).Value;
                    if (set.Contains(generalKeyofTrunking))
                    {
                        self.SendInvalidError(CPSErrorCodes.ERROR_ASTRO25TLKGRP_DG250M_TLKGRP_TRUNK_KEY_DUP_E101800001);
                        return false;
                    }
                    else
                    {
                        set.Add(generalKeyofTrunking);
                    }
                }
            }
            return true;
        }
    }
}
