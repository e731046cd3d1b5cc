/*
 * Constraint rules for the secure-wide settings node. Each public static method carries HostNode
 * attributes that name the fields it serves and a role: Applicable, Valid, Valid_ItemValue,
 * Valid_PrependValue or PassiveValueSetter. Every rule reaches its inputs through GetSibling on
 * the node it is handed. Most rules compare the secure-operation list field against the HARDWARE,
 * ADVANCEDDIGITALPRIVACY or DISABLED keys of its LOV. Applicability rules just return a bool,
 * while validity rules call SendInvalidError with a rule-specific code before returning false. The
 * private MDCApplicable helper holds the three-part MDC OTAR test shared by several rules, one
 * setter packs the encryption key list into a 16-bit PID slot map, and the class holds no fields,
 * so each result depends only on current field values.
 */
using ASTRO.RadioFeatures.Consts;
using BL.Constructor.Attribute;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Linq;

namespace ASTRO.RadioFeatures.Constraints.SecureConfiguration
{
    #region SecureWide_Internal
    /// <summary>
    /// Registered at node level for SecureWide. Every rule finds its inputs as siblings of the node
    /// it receives, so it assumes those fields share that node's parent.
    /// </summary>
    [ConstraintSettingClass("SecureWide", ConstraintLevel.Node)]
    public static class SecureWide_Internal
    {
        #region ConOtarIsEnabledAndSecOperationIsHardware
        /// <summary>
        /// SecWideGeneralOTAREnable value==true and SecWideGeneralSecureOperation.Value==HARDWARE
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Applicable", "SecWideMDCOTARMDCOTAREnable_A8488")]
        [HostNode("Applicable", "SecWideASTROOTARASTROOTAREnable_A7496")]
        [HostNode("Applicable", "SecWideGeneralOTARGenerateKeyLossKey_A8169")]
        public static Boolean ConOtarIsEnabledAndSecOperationIsHardware(INode self)
        {
            // Both lookups use as-casts, so a sibling that is missing or of another field type
            // gives null, and reading Value then throws; the rule assumes both fields exist with
            // these types. It returns true only when general OTAR is on and secure operation is
            // exactly HARDWARE, so ADP or DISABLED make the listed OTAR sub-settings not
            // applicable.
            var secWideGeneralOTAREnableNode = self.GetSibling("SecWideGeneralOTAREnable_A7966") as IBoolField;
            var secWideGeneralSecureOperationNode = self.GetSibling("SecWideGeneralSecureOperation_A9067") as IListField;
            return (secWideGeneralOTAREnableNode.Value
                && (secWideGeneralSecureOperationNode.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key));
        }
        #endregion ConOtarIsEnabledAndSecOperationIsHardware

        #region ConAstroOtarEnableInvalidIfOtarEnabledAndSecureIsHardware
        /// <summary>
        /// SecWideGeneralOTAREnable value==true and SecWideGeneralSecureOperation.Value==HARDWARE
        /// or SecWideMDCOTARMDCOTAREnable value==true and SecWideGeneralSecureOperation.Value==HARDWARE
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Valid", "SecWideASTROOTARASTROOTAREnable_A7496")]
        public static Boolean ConAstroOtarEnableInvalidIfOtarEnabledAndSecureIsHardware(INode self)
        {
            // The node being validated is the ASTRO OTAR enable flag itself, read as a bool.
            IBoolField currNode = self as IBoolField;
            var secWideGeneralOTAREnableNode = self.GetSibling("SecWideGeneralOTAREnable_A7966") as IBoolField;
            var secWideGeneralSecureOperationNode = self.GetSibling("SecWideGeneralSecureOperation_A9067") as IListField;
            var secWideMDCOTARMDCOTAREnableNode = self.GetSibling("SecWideMDCOTARMDCOTAREnable_A8488") as IBoolField;
            // Passes when general OTAR is off, or when it is on with HARDWARE mode and at least
            // one of ASTRO OTAR or MDC OTAR enabled. With general OTAR on, any other secure mode
            // fails outright. For example, OTAR on, HARDWARE, ASTRO off and MDC off fails, and
            // turning either OTAR type on makes it pass.
            if ( !secWideGeneralOTAREnableNode.Value 
                || (secWideGeneralOTAREnableNode.Value 
                && secWideGeneralSecureOperationNode.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key 
                && (currNode.Value || secWideMDCOTARMDCOTAREnableNode.Value)))
            {

                return true;
            }
            self.SendInvalidError(CPSErrorCodes.INVALID_ASTRO_OTAR_ENABLE_VALUE);
            return false;
        }
        #endregion ConAstroOtarEnableInvalidIfOtarEnabledAndSecureIsHardware

        #region ConRadWideAstroOtarEnabledAndOtarEnabledAndSecureOpIsHardware
        /// <summary>
        /// SecWideASTROOTARASTROOTAREnable value==true,SecWideGeneralOTAREnable value==true and SecWideGeneralSecureOperation.Value==HARDWARE
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Applicable", "SecWideASTROOTARRadioInhibitviaASTROOTAR_A8834")]
        public static Boolean ConRadWideAstroOtarEnabledAndOtarEnabledAndSecureOpIsHardware(INode self)
        {
            // All three conditions must hold. For example, HARDWARE with general OTAR on but ASTRO
            // OTAR off returns false, so radio inhibit via ASTRO OTAR depends on the ASTRO flag as
            // well as on the general OTAR gate.
            var secWideGeneralOTAREnableNode = self.GetSibling("SecWideGeneralOTAREnable_A7966") as IBoolField;
            var secWideAstroOTARASTROOTAREnableNode = self.GetSibling("SecWideASTROOTARASTROOTAREnable_A7496") as IBoolField;
            var secWideGeneralSecureOperationNode = self.GetSibling("SecWideGeneralSecureOperation_A9067") as IListField;
            return (secWideAstroOTARASTROOTAREnableNode.Value
                && secWideGeneralOTAREnableNode.Value
                && (secWideGeneralSecureOperationNode.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key));
        }
        #endregion ConRadWideAstroOtarEnabledAndOtarEnabledAndSecureOpIsHardware

        #region ConSecOperationIsHardware
        /// <summary>
        /// SecWideGeneralSecureOperation behave like secure mode is hardware
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Applicable", "SecWideMultikeyUserSelectable_A9604")]
        [HostNode("Applicable", "SecWideGeneralOTAREnable_A7966")]
        [HostNode("Applicable", "SecureConfigurationSecureWide_A19833")]
        [HostNode("Applicable", "SecWideFeaturesXLScanUnsquelchDurationMs_A9682")]
        [HostNode("Applicable", "SecWideFeaturesProperCodeEnhancer_A8764")]
        [HostNode("Applicable", "SecWideMultikeyPIDKeyManagementforASNMode_A8704")]
        public static Boolean ConSecOperationIsHardware(INode self)
        {
            // Only the exact HARDWARE key passes; ADP and DISABLED both give false. General OTAR
            // enable is among the fields this gates, which matches the HARDWARE requirement built
            // into the OTAR rules.
            var secWideGeneralSecureOperationNode = self.GetSibling("SecWideGeneralSecureOperation_A9067") as IListField;
            return (secWideGeneralSecureOperationNode.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key);
        }
        #endregion ConSecOperationIsHardware

        #region ConSecOperationIsADP
        /// <summary>
        /// SecWideGeneralSecureOperation behave like secure mode is ADP
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Applicable","SecWideGeneralEnhancedADPRadioInhibit_A41461")]
        public static Boolean ConSecOperationIsADP(INode self)
        {
            // True only for the ADVANCEDDIGITALPRIVACY key, so HARDWARE and DISABLED both leave
            // the enhanced ADP radio inhibit not applicable.
            var secWideGeneralSecureOperationNode = self.GetSibling("SecWideGeneralSecureOperation_A9067") as IListField;
            return (secWideGeneralSecureOperationNode.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_ADVANCEDDIGITALPRIVACY.Key);
        }
        #endregion ConSecOperationIsADP

        #region ConInvalidIfSecOperIsAdpAndInfiniteKeyRetentionIsDisabled
        /// <summary>
        /// SecWideGeneralSecureOperation behave like secure mode is ADP and SecWideFeaturesInfiniteKeyRetention is disabled
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Valid", "SecWideFeaturesInfiniteKeyRetention_A8292")]
        public static Boolean ConInvalidIfSecOperIsAdpAndInfiniteKeyRetentionIsDisabled(INode self)
        {
            var selfNode = self as IBoolField;
            var secWideGeneralSecureOperationNode = self.GetSibling("SecWideGeneralSecureOperation_A9067") as IListField;
            // Fails only for the pair "retention off" and "ADP mode". In ADP the retention flag
            // must be on, while in any other mode either value passes. The same flag is applicable
            // only when secure operation is not DISABLED, through conSecOperationIsNotDisabled.
            if (!selfNode.Value && (secWideGeneralSecureOperationNode.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_ADVANCEDDIGITALPRIVACY.Key))
            {
                self.SendInvalidError(CPSErrorCodes.INVALID_FEATURES_INFINITE_RETENTION_VALUE);
                return false;
            }
            return true;
        }
        #endregion ConInvalidIfSecOperIsAdpAndInfiniteKeyRetentionIsDisabled

        #region ConInfiniteKeyRetentionDisable
        /// <summary>
        /// Infinite UKEK retention is invalid while infinite key retention is enabled
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Valid", "SecWideInfiniteUKEKRetention_A41551")]
        public static Boolean ConInfiniteKeyRetentionDisable(INode self)
        {
            var selfNode = self as IBoolField;
            var infiniteKeyRetentionNode = self.GetSibling("SecWideFeaturesInfiniteKeyRetention_A8292") as IBoolField;
            // Any combination other than both on passes, including both off. Together with the ADP
            // rule above, this means UKEK retention must be off in ADP mode, because infinite key
            // retention must be on there.
            if (selfNode.Value && infiniteKeyRetentionNode.Value)
            {
                self.SendInvalidError(CPSErrorCodes.INVALID_UKEK_INFINITERETENTION_VALUE);
                return false;
            }
            return true;
        }
        #endregion ConInfiniteKeyRetentionDisable

        #region conIgnoreTmssWhenStrapd
        /// <summary>
        /// SecureOper not eqv to disabled
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Applicable", "SecWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238")]
        public static Boolean conIgnoreTmssWhenStrapd(INode self)
        {
            // Same test as conSecOperationIsNotDisabled: HARDWARE, ADP or any other key except
            // DISABLED returns true.
            var secWideGeneralSecureOperationNode = self.GetSibling("SecWideGeneralSecureOperation_A9067") as IListField;
            return (secWideGeneralSecureOperationNode.Value != SecWideGeneralSecureOperation_A9067_Lov.ID_DISABLED.Key);
        }
        #endregion conIgnoreTmssWhenStrapd

        #region conSetSecPIDIndexMapAndSlotAAndSlotBValues
        /// <summary>
        /// Builds the PID index bitmap from the encryption key list; an indexed key takes two slots,
        /// any other key takes one.
        /// </summary>
        /// <param name="self"></param>
        [HostNode("PassiveValueSetter", "SecWideLabtoolPIDIndexMapping_A8279", Enforced = false)]
        [ReferSet("EncryptionKeyList")]
        public static void conSetSecPIDIndexMapAndSlotAAndSlotBValues(INode self)
        {
            // Keys are read from the EncryptionKeyList child of this field's parent record, the
            // same set named by the ReferSet attribute. The cast assumes that child exists as a
            // record set.
            var EKList = self.Parent.GetChild("EncryptionKeyList") as IRecSet;
            var currentRecord = self.Parent as IRecord;

            // i holds the highest slot index filled so far (-1 before any key), Pvalue is the
            // bitmap being built, and Bvalue is the single-bit mask of the next free slot. Bvalue
            // equals 1 << (i + 1) until the mask passes bit 15.
            int i = -1;
            ushort Pvalue = 0x0000;
            ushort Bvalue = 0x0001;
            foreach (IRecord record in EKList)
            {
                IBoolField pidType = record["SecWideMultikeyListIndexed_A8282"] as IBoolField;
                // Once i reaches 15 or more, the remaining records are still enumerated but change
                // nothing.
                if (i < 15) // 16 bits to represent 16 slots
                {
                    // An indexed key sets the bits of both its slots. For example, the list
                    // indexed, plain, indexed sets bits 0 and 1, skips bit 2, then sets bits 3 and
                    // 4, ending with Pvalue 0x001B and i = 4.
                    if (pidType.Value)
                    {
                        i += 2;

                        Pvalue = (ushort)(Pvalue | Bvalue);
                        // If an indexed key starts at bit 15 (i was 14), the next shift reaches
                        // bit 16, and the ushort cast leaves Bvalue at 0. Only bit 15 is then set
                        // for that key, and i ends at 16.
                        Bvalue = (ushort)(Bvalue << 1);

                        Pvalue = (ushort)(Pvalue | Bvalue);
                        Bvalue = (ushort)(Bvalue << 1);
                    }
                    else
                    {
                        // A plain key occupies one slot but leaves its bit clear; it only advances
                        // the mask.
                        i++;
                        Bvalue = (ushort)(Bvalue << 1);
                    }
                }
            }
            // The finished map is written to this field as an integer. An empty key list, or one
            // with only plain keys, leaves it 0.
            IIntegerField self1 = self as IIntegerField;
            self1.Value = Pvalue;
        }
        #endregion conSetSecPIDIndexMapAndSlotAAndSlotBValues

        #region ConMdcOtarIsEnAndOtarIsEnAndSecOperationIsHardware
        /// <summary>
        /// SecWideMDCOTARMDCOTAREnable value==true, SecWideGeneralOTAREnable value==true and SecWideGeneralSecureOperation.Value==HARDWARE
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Applicable", "SecWideMDCOTAREnable_A7967")]
        [HostNode("Applicable", "SecWideMDCOTARErasePreviousIndexonIndexChange_A7976")]
        [HostNode("Applicable", "SecWideMDCOTARKMCID_A8374")]
        [HostNode("Applicable", "SecWideMDCOTARPowerUp_A8716")]
        [HostNode("Applicable", "SecWideMDCOTARMDCOTARSystem_A8490")]
        [HostNode("Applicable", "SecWideMDCOTARMode_A8533")]
        [HostNode("Applicable", "SecWideMDCOTARRadioInhibitviaMDCOTAR_A8835")]
        [HostNode("Applicable", "SecWideMDCOTARStatusAlertTone_A8489")]
        public static Boolean ConMdcOtarIsEnAndOtarIsEnAndSecOperationIsHardware(INode self)
        {
            // Delegates entirely to MDCApplicable, so these MDC OTAR fields need MDC OTAR, general
            // OTAR and HARDWARE mode all at once.
            return MDCApplicable(self);
        }
        #endregion ConMdcOtarIsEnAndOtarIsEnAndSecOperationIsHardware



        #region ConOtarAcksEnIsEnAndMdcOtarIsEnAndOtarIsEnAndSecOperationIsHardware
        /// <summary>
        /// SecWideMDCOTAREnable.value ,SecWideMDCOTARMDCOTAREnable value, SecWideGeneralOTAREnable value and SecWideGeneralSecureOperation.Value==HARDWARE
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Applicable", "SecWideMDCOTAREncryptedOnly_A7971")]
        public static Boolean ConOtarAcksEnIsEnAndMdcOtarIsEnAndOtarIsEnAndSecOperationIsHardware(INode self)
        {
            // Adds the A7967 MDC OTAR enable flag on top of MDCApplicable. Because &&
            // short-circuits, the helper's three siblings are read only when this flag is on.
            var secWideMDCOTAREnable = self.GetSibling("SecWideMDCOTAREnable_A7967") as IBoolField;
            return (secWideMDCOTAREnable.Value && MDCApplicable(self));
        }
        #endregion ConOtarAcksEnIsEnAndMdcOtarIsEnAndOtarIsEnAndSecOperationIsHardware


        #region ConMDCOtarEnableInvalidIfOtarEnabledAndSecureIsHardware
        /// <summary>
        /// SecWideMDCOTARMDCOTAREnable value==true and SecWideGeneralOTAREnable value==true and SecWideGeneralSecureOperation.Value==HARDWARE
        /// or SecWideASTROOTARASTROOTAREnable value==true and SecWideGeneralOTAREnable value==true and SecWideGeneralSecureOperation.Value==HARDWARE
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Valid", "SecWideMDCOTARMDCOTAREnable_A8488")]
        public static Boolean ConMDCOtarEnableInvalidIfOtarEnabledAndSecureIsHardware(INode self)
        {
            // Only the ASTRO OTAR and MDC OTAR flags are read; general OTAR and secure mode do not
            // enter this test. It fails solely when both flags are off, which mirrors the
            // at-least-one rule applied from the ASTRO side.
            var secWideAstroOTARASTROOTAREnableNode = self.GetSibling("SecWideASTROOTARASTROOTAREnable_A7496") as IBoolField;
            var currrentNode = self as IBoolField;
            if ((secWideAstroOTARASTROOTAREnableNode.Value || currrentNode.Value))
            {
                return true;
            }
            self.SendInvalidError(CPSErrorCodes.INVALID_MDC_OTAR_ENABLE_VALUE);
            return false;
        }
        #endregion ConMDCOtarEnableInvalidIfOtarEnabledAndSecureIsHardware

        #region ConIsMDCOTARSystemSelectionValid
        /// <summary>
        /// Validate to check whether system selction is valid on the basis on MDCOTAR is
        /// enabled
        /// </summary>
        /// <param name="self"></param>
        /// <param name="prependValue"></param>
        /// <returns></returns>
        [HostNode("Valid_PrependValue", "SecWideMDCOTARMDCOTARSystem_A8490")]
        public static Boolean ConIsMDCOTARSystemSelectionValid(INode self, String prependValue)
        {
            // The system selection is rejected exactly when MDCApplicable is true, meaning MDC
            // OTAR, general OTAR and HARDWARE mode are all on. It passes in every other state.
            if (MDCApplicable(self))
            {
                self.SendInvalidError(CPSErrorCodes.MDCOTAR_ENABLE_INVALID);
                return false;
            }

            return true;
        }
        #endregion ConIsMDCOTARSystemSelectionValid

        #region MDCApplicable
        /// <summary>
        /// SecWideMDCOTARMDCOTAREnable value==true, SecWideGeneralOTAREnable value==true and SecWideGeneralSecureOperation.Value==HARDWARE
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        private static bool MDCApplicable(INode self)
        {
            // Shared by the MDC OTAR applicability rules and by the system-selection check. All
            // three siblings must exist with these field types, and any one flag off or a
            // non-HARDWARE mode yields false.
            var secWideMDCOTARMDCOTAREnableNode = self.GetSibling("SecWideMDCOTARMDCOTAREnable_A8488") as IBoolField;
            var secWideGeneralOTAREnableNode = self.GetSibling("SecWideGeneralOTAREnable_A7966") as IBoolField;
            var secWideGeneralSecureOperationNode = self.GetSibling("SecWideGeneralSecureOperation_A9067") as IListField;
            return (secWideMDCOTARMDCOTAREnableNode.Value
                && secWideGeneralOTAREnableNode.Value
                && (secWideGeneralSecureOperationNode.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key));
        }
        #endregion MDCApplicable

        #region conSecOperationIsNotDisabled
        /// <summary>
        /// SecWideGeneralSecureOperation value!=disable
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Applicable", "SecWideMultikeyDisplayOnSecureSwitchSelect_A7881")]
        [HostNode("Applicable", "SecWideFeaturesClearAlertTones_A9524")]
        [HostNode("Applicable", "SecWideFeaturesNonXLScanUnsquelchDurationms_A8570")]
        [HostNode("Applicable", "SecWideInfiniteUKEKRetention_A41551")]
        [HostNode("Applicable", "SecWideFeaturesPeriodicKeyfailAlertTone_A8695")]
        [HostNode("Applicable", "SecWideMultikeyTxHangTimeMs_A9540")]
        [HostNode("Applicable", "SecWideFeaturesDisableHardKeyZeroize_A43046")]
        [HostNode("Applicable", "SecWideFeaturesInfiniteKeyRetention_A8292")]
        [HostNode("Applicable", "SecWideMultikeyRxHangTimems_A9019")]
        [HostNode("Applicable", "SecWideMultikeyDisplayOnModeChange_A7877")]
        [HostNode("Applicable", "SecWideMultikeyDisplayOnPTT_A7879")]
        public static Boolean conSecOperationIsNotDisabled(INode self)
        {
            // The listed fields stay applicable in every secure mode except DISABLED.
            var secWideGeneralSecureOperationNode = self.GetSibling("SecWideGeneralSecureOperation_A9067") as IListField;
            return (secWideGeneralSecureOperationNode.Value != SecWideGeneralSecureOperation_A9067_Lov.ID_DISABLED.Key);
        }
        #endregion conSecOperationIsNotDisabled

        #region ConIsInfiniteKeyRetentionIsEnabled
        /// <summary>
        /// SecWideFeaturesInfiniteKeyRetention gets enabled
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Applicable", "SecWideFeaturesDisableHardKeyZeroize_A43046")]
        public static Boolean ConIsInfiniteKeyRetentionIsEnabled(INode self)
        {
            // DisableHardKeyZeroize is also tagged by conSecOperationIsNotDisabled, so it carries
            // two applicability rules: this one, which requires infinite key retention on, and the
            // secure-mode one.
            var secWideFeaturesInfiniteKeyRetentionNode = self.GetSibling("SecWideFeaturesInfiniteKeyRetention_A8292") as IBoolField;
            return (secWideFeaturesInfiniteKeyRetentionNode.Value);
        } 
        #endregion ConIsInfiniteKeyRetentionIsEnabled

        #region ConDispListValidityForDispOnMc
        /// <summary>
        /// SecWideMultikeyDisplayOnModeChange attribute needs to be
        /// disabled when secure operation is neither hardware nor disabled.
        /// </summary>
        /// <param name="self"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        [HostNode("Valid_ItemValue", "SecWideMultikeyDisplayOnModeChange_A7877")]
        public static Boolean ConDispListValidityForDispOnMc(INode self, String value)
        {
            var secWideGeneralSecureOperationNode = self.GetSibling("SecWideGeneralSecureOperation_A9067") as IListField;
            // Only the KEYSETNAME choice is checked. It is rejected when secure operation is
            // anything besides HARDWARE or DISABLED, such as ADP, and every other display choice
            // passes in all modes.
            if ((value == SecWideMultikeyDisplayOnModeChange_A7877_Lov.ID_KEYSETNAME.Key)
                && (secWideGeneralSecureOperationNode.Value != SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key 
                && secWideGeneralSecureOperationNode.Value != SecWideGeneralSecureOperation_A9067_Lov.ID_DISABLED.Key))
            {
                 self.SendInvalidError(CPSErrorCodes.INVALID_DISPLAY_ON_MODE_CHANGE_VALUE);
                return false;
            }
            return true;
        }
        #endregion ConDispListValidityForDispOnMc

        #region ConDispListValidityForDispOnPtt
        /// <summary>
        /// SecWideMultikeyDisplayOnPTT attribute needs to be
         /// disabled when secure operation is neither hardware nor disabled.
        /// </summary>
        /// <param name="self"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        [HostNode("Valid_ItemValue", "SecWideMultikeyDisplayOnPTT_A7879")]
        public static Boolean ConDispListValidityForDispOnPtt(INode self, String index)
        {
            var secWideGeneralSecureOperationNode = self.GetSibling("SecWideGeneralSecureOperation_A9067") as IListField;

            // Same rule as ConDispListValidityForDispOnMc, applied to the PTT list's KEYSETNAME
            // key with its own error code.
            if ((index == SecWideMultikeyDisplayOnPTT_A7879_Lov.ID_KEYSETNAME.Key)
                && (secWideGeneralSecureOperationNode.Value != SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key
                && secWideGeneralSecureOperationNode.Value  != SecWideGeneralSecureOperation_A9067_Lov.ID_DISABLED.Key))
            {
                self.SendInvalidError(CPSErrorCodes.INVALID_DISPLAY_VALUE);
                return false;
            }

            return true;
        }
        #endregion ConDispListValidityForDispOnPtt


        #region ConDispListValidityForSecSwitchSel
        /// <summary>
        /// SecWideMultikeyDisplayOnSecureSwitchSelect attribute needs to be
        /// disabled when secure operation is neither hardware nor disabled.
        /// </summary>
        /// <param name="self"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        [HostNode("Valid_ItemValue", "SecWideMultikeyDisplayOnSecureSwitchSelect_A7881")]
        public static Boolean ConDispListValidityForSecSwitchSel(INode self, String value)
        {
            var secWideGeneralSecureOperationNode = self.GetSibling("SecWideGeneralSecureOperation_A9067") as IListField;

            // Same KEYSETNAME rule again, here for the secure-switch-select list, reported with
            // its own error code.
            if ((value == SecWideMultikeyDisplayOnSecureSwitchSelect_A7881_Lov.ID_KEYSETNAME.Key)
                && (secWideGeneralSecureOperationNode.Value != SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key
                && secWideGeneralSecureOperationNode.Value != SecWideGeneralSecureOperation_A9067_Lov.ID_DISABLED.Key))
            {
                self.SendInvalidError(CPSErrorCodes.INVALID_DISPLAY_ON_SECURE_SWITCH_SELECT_VALUE);
                return false;
            }

            return true;
        }
        #endregion ConDispListValidityForSecSwitchSel

        #region ConEPOUCinvalidWhenSecOpIsDisabledOrADP
        /// <summary>
        /// Checks the Validity of EPOUC when Sec op is disabled or ADP
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Valid", "SecWideMultikeyErasePreviousOnUserChange_A8373")]
        public static Boolean ConEPOUCinvalidWhenSecOpIsDisabledOrADP(INode self)
        {
            var sop = self.GetSibling("SecWideGeneralSecureOperation_A9067") as IListField;
            var epouc = self as IBoolField;
            // The erase-on-user-change flag may be on only in HARDWARE mode. Off always passes,
            // while on with DISABLED, ADP or any other key fails with INVALID_EPOUC_SECOPER_COMBO.
            if (!epouc.Value || (epouc.Value && (sop.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key)))
              return true;
            self.SendInvalidError(CPSErrorCodes.INVALID_EPOUC_SECOPER_COMBO);
            return false;
        }
        #endregion ConEPOUCinvalidWhenSecOpIsDisabledOrADP
    }
    #endregion SecureWide_Internal
}
