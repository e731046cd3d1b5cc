/*
 * Supplies the validity, applicability, editability and setter rules for the SecureWide feature's
 * sections and its embedded encryption key list. Each rule receives the section it guards, and
 * list rules also get the index of a candidate entry. The rule walks up to the owning SecureWide
 * record, through Parent for top-level sections or through ParentRecset.ParentSection.Parent for
 * key list rows. It then compares the secure operation field with the Disable, Hardware and
 * Software values, together with algorithm, OTAR, keyloading and labtool flags. Boolean rules
 * return their verdict directly, while the void setters queue ModifyDataTask changes on the given
 * ContainerTask. Several rules read other features through FeatureManager.GetFeature, and a few
 * have side effects: they recalculate another field's validity or applicability, or reset a
 * recordset's maximum size.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using SeldeTro;
using SeldeTro.UndoRedo;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile;
using Pritatro.MackinawCPS.CoreFeatures.Switches;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;

namespace Pritatro.MackinawCPS.CoreFeatures.SecureWide
{
    /// <summary>
    /// TC SecureWide Constraint Library
    /// </summary>
    public static class SecureWideConstraints
    {
        /*Constraints added for User Selectable Display List*/

        /// <summary>
        /// Validity constraint on the DisPTT list
        /// 
        /// In case of MC Secure Operation:- Disables the display in case of DES or AES selection    
        /// </summary>
        internal static bool ConDispListValidityForDispOnMc(IAcpFeatureSection self, int index)
        {
            // The three display-list constraints share one rule keyed on secure operation. When it
            // is disabled, every index is valid. Otherwise only the crypto mode and crypto group
            // ID entries are always valid, the NgParameters entry is valid only for hardware or
            // for software with AES or DES, and every other index is invalid. Example: software
            // with only ADP enabled leaves NgParameters invalid but crypto mode valid.
            SecureWide tmpSecureWide = self.Parent as SecureWide;
            // Disabled secure operation skips the whole index filter and falls through to the
            // final return true, so every entry of the list is accepted.
            if (tmpSecureWide.General.SecWideGeneralSecureOperation_A9067.Value != (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Disable)
            {
                if (index == (int)SecureWideConstants.MCDisplayList.IndexCryptonMode ||
                    index == (int)SecureWideConstants.MCDisplayList.IndexCryptonGroupID)
                {
                    return true;
                }
                else if (index == (int)SecureWideConstants.MCDisplayList.IndexNgParameters)
                {
                    // Delegates to the shared helper, so this list, the PTT list and the security
                    // switch list apply the same hardware or software-with-AES-or-DES test.
                    if (IsSecureOperationHardwareOrSoftwareWithAESorDES(tmpSecureWide))
                    {
                        return true;
                    }
                    return false;
                }
                // Any index other than the three named entries is rejected while secure operation
                // is not disabled.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validity constraint on the DisPTT list
        /// 
        /// In case of PTT Secure Operation:- Disables the display in case of DES or AES selection    
        /// </summary>
        internal static bool ConDispListValidityForDispOnPtt(IAcpFeatureSection self, int index)
        {
            // Same rule as the MC display list, but the three special indices are read from
            // PTTDisplayList rather than MCDisplayList.
            SecureWide tmpSecureWide = self.Parent as SecureWide;
            if (tmpSecureWide.General.SecWideGeneralSecureOperation_A9067.Value != (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Disable)
            {
                if (index == (int)SecureWideConstants.PTTDisplayList.IndexCryptonMode ||
                    index == (int)SecureWideConstants.PTTDisplayList.IndexCryptonGroupID)
                {
                    return true;
                }
                else if (index == (int)SecureWideConstants.PTTDisplayList.IndexNgParameters)
                {
                    if (IsSecureOperationHardwareOrSoftwareWithAESorDES(tmpSecureWide))
                    {
                        return true;
                    }
                    return false;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validity constraint on the Security Switch Selections List
        /// 
        /// In case of Secure Operation:- Disables the display in case of DES or AES selection    
        /// </summary>
        internal static bool ConDispListValidityForSecSwitchSel(IAcpFeatureSection self, int index)
        {
            // Same rule again, with the special indices taken from SecuritySwitchSelections.
            SecureWide tmpSecureWide = self.Parent as SecureWide;


            if (tmpSecureWide.General.SecWideGeneralSecureOperation_A9067.Value != (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Disable)
            {
                if (index == (int)SecureWideConstants.SecuritySwitchSelections.IndexCryptonMode ||
                    index == (int)SecureWideConstants.SecuritySwitchSelections.IndexCryptonGroupID)
                {
                    return true;
                }
                else if (index == (int)SecureWideConstants.SecuritySwitchSelections.IndexNgParameters)
                {
                    if (IsSecureOperationHardwareOrSoftwareWithAESorDES(tmpSecureWide))
                    {
                        return true;
                    }
                    return false;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// conSecOperationIsNotDisabled
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool conSecOperationIsNotDisabled(IAcpFeatureSection self)
        {
            // Resolves SecureWide only through self.Parent. Unlike
            // ConSecureOperationIsNotDisabled, it has no branch for sections inside an embedded
            // recordset.
            return (((self.Parent as SecureWide).General.SecWideGeneralSecureOperation_A9067.Value != (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Disable) ? true : false);
        }

        #region OTAR

        /// <summary>
        /// Constraint for AstroOtarIsApp, AstroOtarIsEnabled AstroOtarRadioIDCAPPDIG
        /// </summary>
        internal static bool ConRadWideAstroOtarEnabledAndOtarEnabledAndSecureOpIsHardware(IAcpFeatureSection self)
        {
            // Valid only when three things hold: the general OTAR enable is on, this section's
            // ASTROOTAR enable is on, and secure operation is either hardware or software with the
            // AES algorithm enabled. A software setup with only DES or ADP returns false.
            ASTROOTAR label = self as ASTROOTAR;
            SecureWide featureRoot = self.Parent as SecureWide;
            AcpListField secWideGeneralSecureOperation = featureRoot.General.SecWideGeneralSecureOperation_A9067;
            return (featureRoot.General.SecWideGeneralOTAREnable_A7966.Value &&
                    label.SecWideASTROOTARASTROOTAREnable_A7496.Value &&
                    ((secWideGeneralSecureOperation.Value == (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Hardware) ||
                     (secWideGeneralSecureOperation.Value == (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Software &&
                      featureRoot.General.SecureWideAESAlgorithmEnable_43201.Value)));
        }

        /*conIgnoreTmssWhenStrapd*/

        /// <summary>
        /// For portable only radios, valid only if one of the switch positions 400 or 401 has no feature configured
        /// and secure operation is not disabled; always valid otherwise.
        /// </summary>
        /// <returns></returns>
        internal static bool conIgnoreTmssWhenStrapd(IAcpFeatureSection self)
        {
            // Both switch tables are embedded recordsets of record 0 of the Switches feature. They
            // are fetched before the portable check, so the lookups run even when the result is
            // simply true.
            ConventionalSwitchTableInnerRecset tmpConventionalSwitchTableInnerRecset =
            ((SeldeTro.FeatureManager.GetFeature(FeatureElement.Switches) as SwitchesRecset)[0][(int)ConventionalSwitchTableInnerRecset.FeatureNodeConstants.SwitchConventionalSwitchTableInnerRecset].EmbeddedRecset) as ConventionalSwitchTableInnerRecset;
            TrunkingSwitchTableInnerRecset tmpTrunkingSwitchTableInnerRecset =
                ((SeldeTro.FeatureManager.GetFeature(FeatureElement.Switches) as SwitchesRecset)[0][(int)TrunkingSwitchTableInnerRecset.FeatureNodeConstants.SwitchTrunkingSwitchTableInnerRecset].EmbeddedRecset) as TrunkingSwitchTableInnerRecset;

            SecureWide tmpSecureWide = self.Parent as SecureWide;

            // Only portable-only radios are restricted, and every other radio type reaches the
            // final return true. For portable-only radios the result is valid when any of the four
            // collected position values equals its table's NoFeaturesConfigured and secure
            // operation is not disabled.
            if (ConstraintHelper.UtilityMack.IsPortableOnly())
            {
                // The positions start at 0 and keep that value when no row sits at the State400 or
                // State401 index of its table. The variables ending in 100 hold the State400 row's
                // value.
                int trunkingPosition401 = 0; int trunkingPosition100 = 0; 
                int conventionalPosition401 = 0; int conventionalPosition100 = 0;

                foreach (FeatureNode node in tmpConventionalSwitchTableInnerRecset)
                {
                    Recordset parentRecset = node.Parent as Recordset;
                    // A row's position within its own recordset identifies the switch state. Only
                    // the rows at State400 and State401 are read, and the Position1 feature field
                    // is taken from their inner section.
                    int index = parentRecset.IndexOf(node);
                    if (index == (int)SwitchConventionalSwitchTable.ECS6.State400)
                    {
                        conventionalPosition100 = (node[(int)ConventionalSwitchTableInnerSection.FeatureNodeConstants.SwitchConventionalSwitchTableInnerSection] as ConventionalSwitchTableInnerSection).SwitchConventionalSwitchTablePosition1Feature_A19655.Value;
                    }
                    if (index == (int)SwitchConventionalSwitchTable.ECS6.State401)
                    {
                        conventionalPosition401 = (node[(int)ConventionalSwitchTableInnerSection.FeatureNodeConstants.SwitchConventionalSwitchTableInnerSection] as ConventionalSwitchTableInnerSection).SwitchConventionalSwitchTablePosition1Feature_A19655.Value;
                    }
                }

                // Repeats the scan on the trunking table, using the trunking ECS6 states and the
                // trunking Position1 feature field.
                foreach (FeatureNode node in tmpTrunkingSwitchTableInnerRecset)
                {
                    Recordset parentRecset = node.Parent as Recordset;
                    int index = parentRecset.IndexOf(node);
                    if (index == (int)SwitchTrunkingSwitchTable.ECS6.State400)
                    {
                        trunkingPosition100 = (node[(int)TrunkingSwitchTableInnerSection.FeatureNodeConstants.SwitchTrunkingSwitchTableInnerSection] as TrunkingSwitchTableInnerSection).SwitchTrunkingSwitchTablePosition1Feature_A21004.Value;
                    }
                    if (index == (int)SwitchTrunkingSwitchTable.ECS6.State401)
                    {
                        trunkingPosition401 = (node[(int)TrunkingSwitchTableInnerSection.FeatureNodeConstants.SwitchTrunkingSwitchTableInnerSection] as TrunkingSwitchTableInnerSection).SwitchTrunkingSwitchTablePosition1Feature_A21004.Value;
                    }
                }

                // Extra constraint added to enable/disable if any of the switches 400 or 401 are configured with no feature config
                return (((conventionalPosition100 == (int)ConventionalSwitchTable_Features.NoFeaturesConfigured) || (conventionalPosition401 == (int)ConventionalSwitchTable_Features.NoFeaturesConfigured) ||
                          (trunkingPosition100 == (int)TrunkingSwitchTable_Features.NoFeaturesConfigured) || (trunkingPosition401 == (int)TrunkingSwitchTable_Features.NoFeaturesConfigured)) &&
                         tmpSecureWide.General.SecWideGeneralSecureOperation_A9067.Value != (int) SecureWideConstants.OperationTypeHandler.Secure_Operation_Disable);

            }
            // Radios that are not portable-only are always valid.
            return true;
        }

        #endregion OTAR

        #region General Page

        /// <summary>
        /// conSecOperationIsHw
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConSecOperationIsHardware(IAcpFeatureSection self)
        {
            // Rows of an embedded recordset reach SecureWide through
            // ParentRecset.ParentSection.Parent, while top-level sections use Parent directly.
            // This lets the constraint be attached to either kind of section.
            SecureWide tmpSecWide = (self.ParentRecset.IsEmbeddedRecset ?
                                          self.ParentRecset.ParentSection.Parent as SecureWide : self.Parent as SecureWide);

            return (tmpSecWide.General.SecWideGeneralSecureOperation_A9067.Value == (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Hardware) ? true : false;
        }

        /// <summary>
        /// conOtarIsEnAndSecOperationIsHw
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConOtarIsEnabledAndSecOperationIsHardware(IAcpFeatureSection self)
        {
            // Requires both the general OTAR enable and hardware secure operation. Software with
            // AES does not satisfy it, unlike ConAstroOtarIsApp.
            SecureWide tmpSecWide = self.Parent as SecureWide;

            return (tmpSecWide.General.SecWideGeneralOTAREnable_A7966.Value && (tmpSecWide.General.SecWideGeneralSecureOperation_A9067.Value ==
                (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Hardware)) ? true : false;
        }

        /// <summary>
        /// ConSecureOperationIsNotDisabled
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConSecureOperationIsNotDisabled(IAcpFeatureSection self)
        {
            SecureWide tmpSecWide = null;

            // Same two-way parent resolution as ConSecOperationIsHardware, so rows of the embedded
            // key list and top-level sections both work.
            if (self.ParentRecset.IsEmbeddedRecset)
            {
                tmpSecWide = self.ParentRecset.ParentSection.Parent as SecureWide;
            }
            else
            {
                tmpSecWide = self.Parent as SecureWide;
            }

            return (tmpSecWide.General.SecWideGeneralSecureOperation_A9067.Value !=
                    (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Disable);
        }

        /// <summary>
        /// ConCheckForDuplicateADPKeyIDs
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConCheckForDuplicateADPKeyIDs(IAcpFeatureSection self)
        {
            // A section of any other type is reported as invalid rather than skipped.
            EncryptionKeyListInnerSection tmpEncryptionKeyListInnerSection = self as EncryptionKeyListInnerSection;

            if (tmpEncryptionKeyListInnerSection == null)
            {
                return false;
            }

            AcpField<string> tmpEncryptionKeyListSelectableADPKeyIDListItem = tmpEncryptionKeyListInnerSection.SecWideMultikeyListSelectableADPKeyID_A9107;

            // The full key list is taken from record 0 of the SecureWide feature, not from self's
            // own recordset.
            EncryptionKeyListInnerRecset tmpEncryptionKeyListList =
                (SeldeTro.FeatureManager.GetFeature(FeatureElement.SecureWide) as SecureWideRecset)[0][(int)EncryptionKeyListInnerRecset.FeatureNodeConstants.SecWideMultikeyListInnerRecset].EmbeddedRecset as EncryptionKeyListInnerRecset;

            // IDs that still contain '*' or are longer than four characters are invalid before any
            // duplicate scan. Example: '**12' and '12345' both fail here.
            if (tmpEncryptionKeyListSelectableADPKeyIDListItem.Value.Contains("*") ||
                tmpEncryptionKeyListSelectableADPKeyIDListItem.Value.Length > 4 /* Default field length = 4*/)
            {
                return false;
            }

            // Counts case-insensitive matches over every row, this one included, so a unique ID
            // gives a count of 1. Example: '00ab' in this row and '00AB' in another give 2, and
            // both rows become invalid.
            int duplicateCount = 0;
            string tmpSelectableADPKeyIDListItem = tmpEncryptionKeyListSelectableADPKeyIDListItem.Value;
            foreach (FeatureNode node in tmpEncryptionKeyListList)
            {
                if (String.Equals((node[(int)EncryptionKeyListInnerSection.FeatureNodeConstants.SecWideMultikeyListInnerSection] as EncryptionKeyListInnerSection).SecWideMultikeyListSelectableADPKeyID_A9107.Value, tmpSelectableADPKeyIDListItem, StringComparison.OrdinalIgnoreCase))
                {
                    duplicateCount++;
                }
            }

            if (duplicateCount > 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true if the number of encrption key records is less than 9
        /// and secure operation is hardware and pid key managememnet is true
        /// </summary>
        internal static bool ConSecOperIsHwAndPidKeyMngmtIsEnAndRecordNumLt9(IAcpFeatureSection self)
        {
            // Expects to be a row of the embedded key list, since SecureWide is reached through
            // ParentRecset.ParentSection.Parent.
            EncryptionKeyListInnerSection tmpEncryptionKeyListInnerSection = self as EncryptionKeyListInnerSection;
            SecureWide tmpSecWide = self.ParentRecset.ParentSection.Parent as SecureWide;
            AcpField<bool> tmpSecWideMultikeyListIndexed = tmpEncryptionKeyListInnerSection.SecWideMultikeyListIndexed_A8282;

            // Hardware secure operation and the PID key management for ASN mode flag must both be
            // on. If either is missing, the row is inapplicable before its position is checked.
            if (tmpSecWide.General.SecWideGeneralSecureOperation_A9067.Value !=
                (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Hardware)
            {
                return false;
            }

            if (!tmpSecWide.Multikey.SecWideMultikeyPIDKeyManagementforASNMode_A8704.Value)
            {
                return false;
            }

            // The Indexed field's Parent.Parent is the row node and its Parent is the key list
            // recordset, so the IndexOf below yields the row's position.
            Recordset tmpListOfEncryptionKeyRecset =
                tmpSecWideMultikeyListIndexed.Parent.Parent.Parent as Recordset;

            // Only rows at positions 0 through 7 pass, meaning the first eight records of the
            // list; position 8 and beyond give false.
            if (tmpListOfEncryptionKeyRecset.IndexOf(tmpSecWideMultikeyListIndexed.Parent.Parent) >= 8)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// ConSlotAIsApplicable
        /// </summary>
        /// <remarks>Occurs during RecordSetChanges</remarks>
        /// <param name="self"></param>
        /// <returns></returns>
        public static bool ConSlotAIsApplicable(IAcpFeatureSection self)
        {
            // self.Parent is the row node, its Parent is the key list recordset, and that
            // recordset's ParentSection.Parent is the SecureWide record.
            SecureWide tmpSecWide = self.Parent.Parent.ParentSection.Parent as SecureWide;
            AcpListField tmpSecWideGeneralSecureOperation = tmpSecWide.General.SecWideGeneralSecureOperation_A9067;
            // This local holds the Multikey section's PID key management for ASN mode flag.
            AcpField<bool> tmpSecWideMultikeyListIndexed = tmpSecWide.Multikey.SecWideMultikeyPIDKeyManagementforASNMode_A8704;

            // Secure Operation - Software or None
            if (tmpSecWideGeneralSecureOperation.Value != (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Hardware)
            {
                return false;
            }

            // PID Key Management for ASNBMode - not enabled
            if (!tmpSecWideMultikeyListIndexed.Value)
            {
                return false;
            }

            // Indexed rows are counted across the whole key list, fetched from record 0 of the
            // SecureWide feature.
            EncryptionKeyListInnerRecset tmpEncryptionKeyListInnerRecset =
                SeldeTro.FeatureManager.GetFeature(FeatureElement.SecureWide)[0][(int)EncryptionKeyListInnerRecset.FeatureNodeConstants.SecWideMultikeyListInnerRecset].EmbeddedRecset as EncryptionKeyListInnerRecset;

            int indexCount = 0;

            foreach (FeatureNode node in tmpEncryptionKeyListInnerRecset)
            {
                if ((node[(int)EncryptionKeyListInnerSection.FeatureNodeConstants.SecWideMultikeyListInnerSection] as
                    EncryptionKeyListInnerSection).SecWideMultikeyListIndexed_A8282.Value)
                {
                    indexCount += 1;
                }
            }

            // The zero-based position of this row in that list is compared against the limit
            // below.
            int slotACurrentFeatureIndex = tmpEncryptionKeyListInnerRecset.IndexOf(self.Parent);

            // The last allowed position is 15 minus the number of indexed rows, for 0 to 8 indexed
            // rows, and nine or more indexed rows make every row inapplicable. Example: with 3
            // indexed rows, positions 0 through 12 pass and the row at 13 gets false. In
            // conSetSecPIDIndexMapAndSlotAAndSlotBValues each indexed row uses two slot numbers
            // and other rows one, which is why each indexed row lowers the limit by one.
            switch (indexCount)
            {
                case 0:
                    if (slotACurrentFeatureIndex > 15) { return false; }
                    break;
                case 1:
                    if (slotACurrentFeatureIndex > 14) { return false; }
                    break;
                case 2:
                    if (slotACurrentFeatureIndex > 13) { return false; }
                    break;
                case 3:
                    if (slotACurrentFeatureIndex > 12) { return false; }
                    break;
                case 4:
                    if (slotACurrentFeatureIndex > 11) { return false; }
                    break;
                case 5:
                    if (slotACurrentFeatureIndex > 10) { return false; }
                    break;
                case 6:
                    if (slotACurrentFeatureIndex > 9) { return false; }
                    break;
                case 7:
                    if (slotACurrentFeatureIndex > 8) { return false; }
                    break;
                case 8:
                    if (slotACurrentFeatureIndex > 7) { return false; }
                    break;
                default:
                    return false;
            }
            return true;
        }

        #endregion

        /// <summary>
        /// ConSecRadInhIsEditable
        /// </summary>
        internal static bool conSecRadInhIsEditable(IAcpFeatureSection self)
        {
            // When radio inhibit via ASTROOTAR is off, the field stays editable without looking at
            // any trunking system.
            ASTROOTAR tmpASTROOTAR = self as ASTROOTAR;

            // Every trunking system in the TrunkingSystemId feature is examined, not only systems
            // tied to SecureWide.
            TrunkingSystemRecset tmpTrunkingSystemRecset = SeldeTro.FeatureManager.GetFeature(FeatureElement.TrunkingSystemId) as TrunkingSystemRecset;

            bool isApp = true;
            int numberOfTrunkingSystems = tmpTrunkingSystemRecset.Count;

            if (tmpASTROOTAR.SecWideASTROOTARRadioInhibitviaASTROOTAR_A8834.Value)
            {
                foreach (FeatureNode node in tmpTrunkingSystemRecset)
                {
                    // Editability is lost as soon as one system has the
                    // TrunkingRadioCapabilityOnlySystem type and its own radio inhibit feature
                    // turned off. The loop stops at that first match.
                    if ((((node[(int)TrunkingGroupsSystemInnerSection.FeatureNodeConstants.TrkSysGeneral2Section] as TrunkingSystem.General).TrkSysGeneralSystemType_A9252.Value == (int)TrunkingSystemConstants.TrkSysListSystemType.TrunkingSystem_TrunkingRadioCapabilityOnlySystem)) && !(node[(int)TrunkingGroupsSystemInnerSection.FeatureNodeConstants.TrkSysFeatureRxMute10CSection] as TrunkingSystem.Features).TrkSysFeaturesRadioInhibit_A8833.Value)
                    {
                        isApp = false;
                        break;
                    }
                }
            }

            return isApp;
        }

        /// <summary>
        /// ConSecureOperationSetter
        /// </summary>
        internal static void ConSecureOperationSetter(IAcpFeatureSection self, ContainerTask task)
        {
            // Setter: the change is queued on the task as a ModifyDataTask instead of being
            // assigned directly, so it is applied as part of the caller's task.
            General tmpSecuridGeneral = self as General;


            AcpListField tmpSecureWideGeneralSecureOperation2 = tmpSecuridGeneral.SecWideGeneralSecureOperation_A9067;
            bool tmpRefRadWideUserInformationandPasswordsRadioLock = tmpSecuridGeneral.RefRadioWide.UserInformationAndPasswords.RadWideUserInformationandPasswordsRadioLock_A8836.Value;
            AcpField<bool> tmpRefRadWideUserInformationandPasswordsRadioLockForceChangePassword = tmpSecuridGeneral.RefRadioWide.UserInformationAndPasswords.RadWideUserInformationandPasswordsRadioLockForceChangePassword_A3583;

            // Forces the force-change-password flag to true only when hardware operation meets an
            // active radio lock. It never resets the flag to false, so leaving hardware operation
            // keeps whatever value was set.
            if ((tmpSecureWideGeneralSecureOperation2.Value == (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Hardware) && tmpRefRadWideUserInformationandPasswordsRadioLock)
            {
                task.AddTask(new ModifyDataTask<bool>(tmpRefRadWideUserInformationandPasswordsRadioLockForceChangePassword, true));//true
            }
        }

        /// <summary>
        /// ConOtarEnableWhenSecOperationIsHardware
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool conOtarEnabledWhenSecOperationIsHardware(IAcpFeatureSection self)
        {
            // Valid for hardware, or for software with AES enabled. Software with only DES or ADP
            // is invalid.
            General tmpSecuridGeneral = self as General;
            AcpListField tmpSecureWideGeneralSecureOperation2 = tmpSecuridGeneral.SecWideGeneralSecureOperation_A9067;

            return ((tmpSecureWideGeneralSecureOperation2.Value == (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Hardware) ||
                    (tmpSecureWideGeneralSecureOperation2.Value == (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Software &&
                                                    tmpSecuridGeneral.SecureWideAESAlgorithmEnable_43201.Value == true))
                  ? true
                  : false;
        }

        /// <summary>
        /// conUserSelectableEnableWhenSecOperationIsHardwareOrSoftwareWithAESorDES
        /// </summary>
        /// <returns></returns>
        internal static bool conUserSelectableEnableWhenSecOperationIsHardwareOrSoftwareWithAESorDES(IAcpFeatureSection self)
        {
            // Resolves SecureWide from self.Parent and reuses the shared hardware or
            // software-with-AES-or-DES test.
            SecureWide tmpSecureWide = self.Parent as SecureWide;

            return IsSecureOperationHardwareOrSoftwareWithAESorDES(tmpSecureWide);
        }

        /// <summary>
        /// ConValueNotBlankNorDuplicated
        /// </summary>
        internal static bool ConValueNotBlankNorDuplicated(IAcpFeatureSection self)
        {
            EncryptionKeyListInnerSection tmpEncryptionKeyListInnerSection = self as EncryptionKeyListInnerSection;
            // Expects a key list row, since SecureWide is reached through the embedded recordset's
            // ParentSection.Parent.
            SecureWide tmpSecureWide = self.ParentRecset.ParentSection.Parent as SecureWide;


            AcpSimpleRangeField tmpSecWideMultikeyListCKR = tmpEncryptionKeyListInnerSection.SecWideMultikeyListCKR_A7665;
            AcpListField tmpSecureWideGeneralSecureOperation = tmpSecureWide.General.SecWideGeneralSecureOperation_A9067;
            EncryptionKeyListInnerRecset tmpEncryptionKeyListList =
                (SeldeTro.FeatureManager.GetFeature(FeatureElement.SecureWide) as SecureWideRecset)[0][(int)EncryptionKeyListInnerRecset.FeatureNodeConstants.SecWideMultikeyListInnerRecset].EmbeddedRecset as EncryptionKeyListInnerRecset;

            bool isConValueNotBlankNorDuplicated = true;

            // A blank CKR is rejected only when keys come from the CKR: hardware operation, or
            // software operation with KVL digital keyloading. Example: software with direct entry
            // passes this blank check.
            if (tmpSecWideMultikeyListCKR.Value == (int)SecureWideConstants.KVLKeyValidity.Blank)
            {
                if (tmpSecureWideGeneralSecureOperation.Value == (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Hardware) //SW = HW  Secure Operation - Hardware
                {
                    isConValueNotBlankNorDuplicated = false;
                }
                else if (tmpSecureWideGeneralSecureOperation.Value == (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Software && //SW = SW  Secure Operation - Software
                         tmpSecureWide.General.SecureWideKeyloadingSource_43204.Value == (int)SecureWideConstants.KeyloadingSourceType.KVLDigital) // Keyloading Source = KVL
                {
                    isConValueNotBlankNorDuplicated = false;
                }
            }

            // The duplicate scan runs in every operation mode and counts this row too. Two rows
            // holding the same CKR value, including two blank rows, therefore make each of them
            // invalid. The loop breaks as soon as the second match is seen.
            int keyloadingCKRValue = tmpSecWideMultikeyListCKR.Value;
            int duplicateCKRCount = 0;

            foreach (FeatureNode node in tmpEncryptionKeyListList)
            {
                if (keyloadingCKRValue == (node[(int)EncryptionKeyListInnerSection.FeatureNodeConstants.SecWideMultikeyListInnerSection]
                                                    as EncryptionKeyListInnerSection).SecWideMultikeyListCKR_A7665.Value)
                {
                    duplicateCKRCount++;
                }
                if (duplicateCKRCount > 1)
                {
                    isConValueNotBlankNorDuplicated = false;

                    break;
                }
            }
            return isConValueNotBlankNorDuplicated;
        }

        /// <summary>
        /// ConFormatADPKeystreamsAndKeyIDsForSelAdpKeyID
        /// </summary>
        /// <returns></returns>
        internal static void ConFormatADPKeystreamsAndKeyIDsForSelAdpKeyID(IAcpFeatureSection self, ContainerTask task)
        {
            // Setter for the selectable ADP key ID. Values shorter than four characters are queued
            // to be left-padded with '0' to four, so '7' becomes '0007' and 'A1' becomes '00A1'.
            // Longer values queue no change.
            EncryptionKeyListInnerSection tmpEncrptionKeyInnerSection = self as EncryptionKeyListInnerSection;

            AcpField<string> tmpEncryptionKeyListSelectableADPKeyIDListItem = tmpEncrptionKeyInnerSection.SecWideMultikeyListSelectableADPKeyID_A9107;

            if (tmpEncryptionKeyListSelectableADPKeyIDListItem.Value.Length < 4)
            {
                task.AddTask(new ModifyDataTask<string>(tmpEncryptionKeyListSelectableADPKeyIDListItem, tmpEncryptionKeyListSelectableADPKeyIDListItem.Value.PadLeft(4, '0')));//"0000"
            }
        }

        /// <summary>
        /// ConFormatADPKeystreamsAndKeyIDsForSelAdpKeystream
        /// </summary>
        internal static void ConFormatADPKeystreamsAndKeyIDsForSelAdpKeystream(IAcpFeatureSection self, ContainerTask task)
        {
            EncryptionKeyListInnerSection tmpEncrptionKeyInnerSection = self as EncryptionKeyListInnerSection;

            AcpField<string> tmpEncryptionKeyListSelectableADPKeyDataListItem = tmpEncrptionKeyInnerSection.SecWideMultikeyListSelectableADPKeyData_A9106;

            // A null key data value is treated as length 0, so the padding branches below can
            // still run.
            int tmpEncryptionKeyListSelectableADPKeyDataLength = 0;

            if (tmpEncryptionKeyListSelectableADPKeyDataListItem.Value != null)
            {
                tmpEncryptionKeyListSelectableADPKeyDataLength = tmpEncryptionKeyListSelectableADPKeyDataListItem.Value.Length;
            }

            // This line gets all *s
            const string tmpTotalStarCount = "ID_SSSSSSSSSS";
            // The resource is read with the English culture, so the comparison text does not
            // depend on the current UI language.
            CultureInfo englishCulture = new CultureInfo("en");
            string adpDefaultValues = CommonResources.AcgResources.ResourceManager.GetString(tmpTotalStarCount, englishCulture);
            // Takes the prefix of the resource string with the same length as the current value.
            // It is used to recognise a value that is still the unentered placeholder.
            string AdpUnEnteredValue = adpDefaultValues.Substring(0, tmpEncryptionKeyListSelectableADPKeyDataLength);

            // Only values shorter than DESADP are rewritten. Empty values and values equal to the
            // placeholder prefix are padded with '*' to DESADP characters, and any other short
            // value is padded on the left with '0'. Example: '1F' keeps its two digits at the
            // right end, preceded by zeros.
            if (tmpEncryptionKeyListSelectableADPKeyDataLength < (int)SecureWideConstants.ADPKeyvalidation.DESADP)
            {
                // With length 0, a null value is padded as an empty string.
                if (tmpEncryptionKeyListSelectableADPKeyDataLength == 0)
                {
                    task.AddTask(new ModifyDataTask<string>(tmpEncryptionKeyListSelectableADPKeyDataListItem,
                        (tmpEncryptionKeyListSelectableADPKeyDataListItem.Value ?? string.Empty).PadLeft((int)SecureWideConstants.ADPKeyvalidation.DESADP, '*')));
                }
                else if (tmpEncryptionKeyListSelectableADPKeyDataListItem.Value.Equals(AdpUnEnteredValue))
                {
                    task.AddTask(new ModifyDataTask<string>(tmpEncryptionKeyListSelectableADPKeyDataListItem,
                                tmpEncryptionKeyListSelectableADPKeyDataListItem.Value.PadLeft((int)SecureWideConstants.ADPKeyvalidation.DESADP, '*')));

                }
                else
                {
                    task.AddTask(new ModifyDataTask<string>(tmpEncryptionKeyListSelectableADPKeyDataListItem,
                        tmpEncryptionKeyListSelectableADPKeyDataListItem.Value.PadLeft((int)SecureWideConstants.ADPKeyvalidation.DESADP, '0')));//"0000000000"
                }
            }
        }

        /// <summary>
        /// ConInvalidIfLeadingSpacesAndPeriodsExist
        /// </summary>
        internal static bool ConInvalidIfLeadingSpacesAndPeriodsExist(IAcpFeatureSection self)
        {
            // A key name is invalid when its first character is a space or a period, while spaces
            // or periods later in the name are accepted. Example: '.Key1' and ' Key1' fail, but
            // 'Key 1.' passes.
            EncryptionKeyListInnerSection tmpSecWideKeyListInnerSection = self as EncryptionKeyListInnerSection;

            AcpKeyField secWideMultikeyListKeyName = tmpSecWideKeyListInnerSection.SecWideMultikeyListKeyName_A8362;

            return ((!secWideMultikeyListKeyName.Value.StartsWith(" ") &&
                !secWideMultikeyListKeyName.Value.StartsWith(".")) ? true : false);
        }

        /// <summary>
        /// ConEPOUCinvalidWhenSecOpIsDisabledOrADP
        /// </summary>
        /// <returns></returns>
        internal static bool ConEPOUCinvalidWhenSecOpIsDisabledOrADP(IAcpFeatureSection self)
        {
            // Valid when erase-previous-on-user-change is off. When it is on, secure operation
            // must be hardware, or software with AES or DES enabled.
            General tmpSecureWideGeneral = self as General;

            SecureWide tmpSecWide = self.Parent as SecureWide;

            AcpField<bool> tmpSecWideMultikeyErasePreviousOnUserChange = tmpSecureWideGeneral.SecWideMultikeyErasePreviousOnUserChange_A8373;
            AcpListField tmpSecureWideGeneralSecureOperation = tmpSecureWideGeneral.SecWideGeneralSecureOperation_A9067;

            return ((!tmpSecWideMultikeyErasePreviousOnUserChange.Value ||
                (tmpSecWideMultikeyErasePreviousOnUserChange.Value && IsSecureOperationHardwareOrSoftwareWithAESorDES(tmpSecWide))) ? true : false);
        }


        /// <summary>
        /// ConSetSecPIDIndexMapAndSlotAAndSlotBValues
        /// </summary>
        /// <returns></returns>
        public static void conSetSecPIDIndexMapAndSlotAAndSlotBValues(IAcpFeatureSection self, ContainerTask task)
        {
            // Setter run for a row of the key list. It recomputes Slot A, Slot B and the PID index
            // bit map for every row in that list, not only for self.
            EncryptionKeyListInnerRecset tmpEncryptionKeyListInnerRecset = self.ParentRecset as EncryptionKeyListInnerRecset;

            SecureWide tmpSecWide = tmpEncryptionKeyListInnerRecset.ParentSection.Parent as SecureWide;

            // counter holds the last slot number handed out, and starting at -1 makes the first
            // assigned slot 0.
            int counter = -1;

            ushort slotBitMapValue = 0;

            // Start with 0x0001 and apply << as needed.
            ushort slotBitMap = 1;

            // Trace with rows [indexed, not indexed, indexed]: row 0 gets A=0, B=1 and sets two
            // bits; row 1 gets A=B=2 and skips one bit; row 2 gets A=3, B=4 and sets two more.
            // Each slot number corresponds to one shift of the mask, and bits are set only for
            // slots owned by indexed rows.
            foreach (FeatureNode node in tmpEncryptionKeyListInnerRecset)
            {
                EncryptionKeyListInnerSection tmpEncryptionKeyListInnerSection = node[
                    (int)EncryptionKeyListInnerSection.FeatureNodeConstants.SecWideMultikeyListInnerSection] as EncryptionKeyListInnerSection;

                // Slots 1-15 will be assigned
                if (counter < 15)
                {
                    // if Indexed is true, ...                                  
                    if (tmpEncryptionKeyListInnerSection.SecWideMultikeyListIndexed_A8282.Value)
                    {
                        // Increase counter and assign to current row in Slot A.
                        task.AddTask(new ModifyDataTask<int>(tmpEncryptionKeyListInnerSection.SecWideMultikeyListSlotA_A9155, ++counter));

                        // Increase counter and assign to current row in Slot B.
                        task.AddTask(new ModifyDataTask<int>(tmpEncryptionKeyListInnerSection.SecWideMultikeyListSlotB_A9158, ++counter));

                        // Set respective bit
                        slotBitMapValue |= slotBitMap;
                        // The compound shift on a ushort drops any bit moved past the sixteenth,
                        // so slots beyond the mask's width add nothing to the map.
                        slotBitMap <<= (int)SecureWideConstants.PIDSlotManagement.ShiftBitBy;

                        slotBitMapValue |= slotBitMap;
                        slotBitMap <<= (int)SecureWideConstants.PIDSlotManagement.ShiftBitBy;
                    }
                    else // If Indexed is false...
                    {
                        // Increase counter and assign to current row in Slot A.
                        counter++;
                        // A non-indexed row uses one slot number for both Slot A and Slot B.
                        task.AddTask(new ModifyDataTask<int>(tmpEncryptionKeyListInnerSection.SecWideMultikeyListSlotA_A9155, counter));

                        // Set Slot B to current counter value.
                        task.AddTask(new ModifyDataTask<int>(tmpEncryptionKeyListInnerSection.SecWideMultikeyListSlotB_A9158, counter));

                        // Skip respective bit
                        slotBitMap <<= (int)SecureWideConstants.PIDSlotManagement.ShiftBitBy;
                    }
                }
                else // Counter >=15, 16 and beyond.
                {
                    // Set Slot A and Slot B Index to null.
                    task.AddTask(new ModifyDataTask<int>(tmpEncryptionKeyListInnerSection.SecWideMultikeyListSlotA_A9155,
                        (int)SecureWideConstants.PIDSlotManagement.PIDNullIndex));
                    // Once the counter reaches 15, every later row, indexed or not, gets
                    // PIDNullIndex in both slots and leaves the bit map unchanged.
                    task.AddTask(new ModifyDataTask<int>(tmpEncryptionKeyListInnerSection.SecWideMultikeyListSlotB_A9158,
                        (int)SecureWideConstants.PIDSlotManagement.PIDNullIndex));
                }
            }

            //Assign slotBitMapValue to be placed in previously configured field
            task.AddTask(new ModifyDataTask<int>(tmpSecWide.Labtool.SecWideLabtoolPIDIndexMapping_A8279, slotBitMapValue));
        }

        /// <summary>
        /// Recalculates the applicability of Slot A; always valid.
        /// </summary>
        public static bool ConSecWideEncryKeyListIndexedIsValid(IAcpFeatureSection self)
        {

            // Recalculating Slot A's applicability here makes a change to this row's Indexed value
            // re-evaluate Slot A at once. The method itself never reports Indexed as invalid.
            EncryptionKeyListInnerSection tmpEncryptionKeyListInnerSection = self as EncryptionKeyListInnerSection;

            tmpEncryptionKeyListInnerSection.SecWideMultikeyListSlotA_A9155.CalculateApplicability();

            return true;
        }

        /*MDCOTAR Constraints*/

        /// <summary>
        /// MDCOTAR Go2WF_MDCOTAREnable
        /// </summary>
        public static bool ConMDCOtarEnableInvalidIfOtarEnabledAndSecureIsHardware(IAcpFeatureSection self)
        {
            // Valid as long as at least one of ASTROOTAR enable and MDCOTAR enable is on. Both off
            // is invalid.
            MDCOTAR tmpMDCOTAR = self as MDCOTAR;
            SecureWide tmpSecWide = self.Parent as SecureWide;

            return ((tmpSecWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.Value ||
                     tmpMDCOTAR.SecWideMDCOTARMDCOTAREnable_A8488.Value) ? true : false);
        }

        /// <summary>
        /// MDCOTAR Go2WF_MDCOTARSystem of "None" is always valid,
        /// otherwise IsMDCOTARSystemSelectionValid is used and index indicates which
        /// MDCOTARSystem should be validated in the recordset.
        /// </summary>
        public static bool ConIsMDCOTARSystemSelectionValid(IAcpFeatureSection self, int index)
        {
            MDCOTAR tmpMDCOTAR = self as MDCOTAR;
            SecureWide tmpSecWide = self.Parent as SecureWide;


            // The None entry is handled separately from the referenced systems.
            if (index == (int)SecureWideConstants.IsMDCOTARSystemSelectionValid.None)
            {
                // None is rejected only when MDCOTAR enable, general OTAR enable and hardware
                // operation are all on. In every other state None is accepted.
                if (tmpMDCOTAR.SecWideMDCOTARMDCOTAREnable_A8488.Value &&
                    tmpSecWide.General.SecWideGeneralOTAREnable_A7966.Value &&
                    tmpSecWide.General.SecWideGeneralSecureOperation_A9067.Value == (int)
                                                    SecureWideConstants.OperationTypeHandler.Secure_Operation_Hardware)
                {
                    return false;
                }
                return true;
            }
            else if (tmpMDCOTAR.SecWideMDCOTARMDCOTARSystem_A8490.RefRecset == null ||
                     index < 0 ||
                     index > tmpMDCOTAR.SecWideMDCOTARMDCOTARSystem_A8490.RefRecset.Count)
            {
                // A missing referenced recordset, or an index outside 0 through RefRecset.Count,
                // makes the entry invalid.
                return false;
            }


            // The index is one-based: index 1 maps to the first referenced record, so the upper
            // bound above allows index equal to Count.
            ConventionalSystem.ConventionalSystem tmpConventionalSystem =
                tmpMDCOTAR.SecWideMDCOTARMDCOTARSystem_A8490.RefRecset[index - 1] as ConventionalSystem.ConventionalSystem;


            // Entries that are not ConventionalSystem records fail here.
            if (tmpConventionalSystem == null)
            {
                return false;
            }

            // Valid only for a system whose type is ConventionalSystem and whose additional MDC
            // PID option is off. Every other system type is invalid.
            if (tmpConventionalSystem.General.CnvSysGeneralSystemType_A13262.Value == (int)SecureWideConstants.ConventionalSystemType.ConventionalSystem)
            {
                if (!tmpConventionalSystem.General.CnvSysGeneralAdditionalMDCPID_A41761.Value)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// ASTROOTAR Go2WF_ASTROOTARAreaParameters
        /// </summary>
        public static bool ConAstroOtarEnableInvalidIfOtarEnabledAndSecureIsHardware(IAcpFeatureSection self)
        {
            // Check to see if you are enabling invalidly. 
            // If the ASTROOTAR Enable and MDCOTAR Enable are both false and Secure Operation is HW then we may
            // invalidly enable.
            SecureWide tmpSecWide = self.Parent as SecureWide;

            // Result: valid when general OTAR is off. Otherwise hardware operation needs ASTROOTAR
            // or MDCOTAR enabled, and software with AES needs ASTROOTAR enabled. Example: OTAR on,
            // software with AES and only MDCOTAR on gives false.
            AcpField<bool> tmpSecWideGeneralOtarEnable = tmpSecWide.General.SecWideGeneralOTAREnable_A7966;
            // AES counts only under software operation, and with hardware operation this stays
            // false.
            bool isAESEnabled = (tmpSecWide.General.SecWideGeneralSecureOperation_A9067.Value == (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Software &&
                                 tmpSecWide.General.SecureWideAESAlgorithmEnable_43201.Value);

            // OTAR Enable is false always valid, OR if OTAR Enable is true and
            // (SecWideGeneralSecureOperation is true and (ASTROOTAR Enable is true or MDCOTAR Enable is true) (From SecWideGeneralSecureOperation OR)
            // Or if AES Enable is true and ASTROOTAR is true. (From SecWideGeneralSecureOperation OR)
            return (!tmpSecWideGeneralOtarEnable ||
                    (tmpSecWideGeneralOtarEnable && ((tmpSecWide.General.SecWideGeneralSecureOperation_A9067.Value == (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Hardware) &&
                                                     (tmpSecWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.Value ||
                                                      tmpSecWide.MDCOTAR.SecWideMDCOTARMDCOTAREnable_A8488.Value)) ||
                                                     (isAESEnabled &&
                                                      tmpSecWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.Value))
                                                     ? true
                                                     : false);

        }

        /// <summary>
        /// AstroOTAR
        /// </summary>
        internal static bool conAstroOtarIsEditable(IAcpFeatureSection self)
        {
            // Always editable, whatever the configuration.
            return true;
        }

        /*MDCOTAR Constraints*/

        /// <summary>
        /// conMakeMDCOtarPageInvisibleInMackR1
        /// </summary>
        internal static bool ConMakeMDCOtarPageInvisibleInMackR1(IAcpFeatureSection self)
        {
            // Always returns true, whatever the configuration.
            return true;
        }

        /// <summary>
        /// MDCOTAR
        /// </summary>
        internal static bool conMdcOtarIsEditable(IAcpFeatureSection self)
        {
            // Always editable, whatever the configuration.
            return true;
        }

        /*Setting the page for ASTROOTAR and MDCOTAR Pages to be Invisible*/

        /// <summary>
        /// Constraint for invisible ASTROOTAR page
        /// </summary>
        internal static bool ConSetToInVisible(IAcpFeatureSection self)
        {
            // Always returns false, regardless of any field value.
            return false;
        }

        /// <summary>
        /// Valid only when four flags line up: the MDCOTAR section's SecWideMDCOTAREnable_A7967,
        /// its MDCOTAR enable, the general OTAR enable and hardware secure operation.
        /// </summary>
        internal static bool conOtarAcksEnIsEnAndMdcOtarIsEnAndOtarIsEnAndSecOperationIsHardware(IAcpFeatureSection self)
        {
            MDCOTAR tmpMDCOTAR = self as MDCOTAR;
            SecureWide tmpSecWide = self.Parent as SecureWide;



            return tmpMDCOTAR.SecWideMDCOTAREnable_A7967.Value &&
                   tmpMDCOTAR.SecWideMDCOTARMDCOTAREnable_A8488.Value &&
                   tmpSecWide.General.SecWideGeneralOTAREnable_A7966.Value &&
                   tmpSecWide.General.SecWideGeneralSecureOperation_A9067.Value ==
                                                    (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Hardware;
        }

        /// <summary>
        /// Same rule as the one above, without the SecWideMDCOTAREnable_A7967 flag.
        /// </summary>
        internal static bool conMdcOtarIsEnAndOtarIsEnAndSecOperationIsHardware(IAcpFeatureSection self)
        {
            MDCOTAR tmpMDCOTAR = self as MDCOTAR;
            SecureWide tmpSecWide = self.Parent as SecureWide;

            return tmpMDCOTAR.SecWideMDCOTARMDCOTAREnable_A8488.Value &&
                   tmpSecWide.General.SecWideGeneralOTAREnable_A7966.Value &&
                   tmpSecWide.General.SecWideGeneralSecureOperation_A9067.Value ==
                                                    (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Hardware;
        }

        /// <summary>
        /// Validity constraint on the EncryptionKeyListInnerSection.ProvisionHardwareCryptoModule
        /// for CKRs[0-9]
        /// 
        /// CKRs[0-9]
        /// </summary>

        internal static bool ConSecOperationIsADP(IAcpFeatureSection self)
        {
            // Expects a row of the embedded key list, since ParentRecset.ParentSection.Parent must
            // be the SecureWide record.
            SecureWide secWide = self.ParentRecset.ParentSection.Parent as SecureWide;
            AcpListField secWideOperation = secWide.General.SecWideGeneralSecureOperation_A9067;
            AcpListField keyLoadingSource = secWide.General.SecureWideKeyloadingSource_43204;
            // For a section that is not an EncryptionKeyListInnerSection this is null. A null int?
            // never equals Provisioned, so only the software direct-entry path can then succeed.
            int? provisionHardwareCryptoModule = (self is EncryptionKeyListInnerSection) ? (self as EncryptionKeyListInnerSection).ProvisionHardwareCryptoModule.Value : null;
            bool adpEnabled = secWide.General.SecureWideADPAlgorithmEnable_43200.Value;
            bool labtoolADPKeyLoading = secWide.General.RefRadioWide.Labtool.RadWideLabtoolMaceAdpKeyLoadingCapablePCIBit.Value;

            // On APXNextOrAloha, the hardware path needs only a provisioned crypto module;
            // elsewhere it also needs the labtool ADP key loading bit. The software path is the
            // same in both: direct entry always qualifies, while KVL digital needs ADP enabled, a
            // provisioned module and the labtool bit.
            if (ConstraintHelper.UtilityMack.IsAPXNextOrAloha)
            {
                // Hardware Provisioned
                return ((secWideOperation.Value == (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Hardware &&
                         provisionHardwareCryptoModule == (int)SecureWideConstants.ProvisionHardwareCryptoModule.Provisioned) ||
                         (secWideOperation.Value == (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Software &&
                          ((keyLoadingSource.Value == (int)SecureWideConstants.KeyloadingSourceType.DirectEntry) ||
                           ((keyLoadingSource.Value == (int)SecureWideConstants.KeyloadingSourceType.KVLDigital) && adpEnabled &&
                            provisionHardwareCryptoModule == (int)SecureWideConstants.ProvisionHardwareCryptoModule.Provisioned && labtoolADPKeyLoading))));
            }
            else
            {
                return ((secWideOperation.Value == (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Hardware &&
                          provisionHardwareCryptoModule == (int)SecureWideConstants.ProvisionHardwareCryptoModule.Provisioned && labtoolADPKeyLoading) ||
                        (secWideOperation.Value == (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Software &&
                         ((keyLoadingSource.Value == (int)SecureWideConstants.KeyloadingSourceType.DirectEntry) ||
                          ((keyLoadingSource.Value == (int)SecureWideConstants.KeyloadingSourceType.KVLDigital) && adpEnabled &&
                           provisionHardwareCryptoModule == (int)SecureWideConstants.ProvisionHardwareCryptoModule.Provisioned && labtoolADPKeyLoading))));
            }
        }

        /// <summary>
        /// Validity constraint on the EncryptionKeyListInnerSection.ProvisionHardwareCryptoModule
        /// for CKRs[0-9]
        /// 
        /// CKRs[0-9]
        /// </summary>
        public static bool ConSecOperationIsADPWithTrigger(IAcpFeatureSection self)
        {
            // Before computing its own result, this forces the validity of every row's ADP key ID
            // to be recalculated. That refresh happens whenever this constraint runs.
            foreach (FeatureNode node in (SeldeTro.FeatureManager.GetFeature(FeatureElement.SecureWide) as SecureWideRecset)[0][(int)EncryptionKeyListInnerRecset.FeatureNodeConstants.SecWideMultikeyListInnerRecset].EmbeddedRecset as EncryptionKeyListInnerRecset)
            {
                EncryptionKeyListInnerSection tmpEncryptionKeyListInnerSection =
                    node[(int)EncryptionKeyListInnerSection.FeatureNodeConstants.SecWideMultikeyListInnerSection] as EncryptionKeyListInnerSection;


                tmpEncryptionKeyListInnerSection
                    .SecWideMultikeyListSelectableADPKeyID_A9107.CalculateValidity();
            }

            // From here the result uses the same formula as ConSecOperationIsADP, so a change to
            // one must be repeated in the other to keep them in step.
            SecureWide secWide = self.ParentRecset.ParentSection.Parent as SecureWide;
            AcpListField secWideOperation = secWide.General.SecWideGeneralSecureOperation_A9067;
            AcpListField keyLoadingSource = secWide.General.SecureWideKeyloadingSource_43204;
            int? provisionHardwareCryptoModule = (self is EncryptionKeyListInnerSection) ? (self as EncryptionKeyListInnerSection).ProvisionHardwareCryptoModule.Value : null;
            bool adpEnabled = secWide.General.SecureWideADPAlgorithmEnable_43200.Value;
            bool labtoolADPKeyLoading = secWide.General.RefRadioWide.Labtool.RadWideLabtoolMaceAdpKeyLoadingCapablePCIBit.Value;

            if (ConstraintHelper.UtilityMack.IsAPXNextOrAloha)
            {
                // Hardware Provisioned
                return ((secWideOperation.Value == (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Hardware &&
                         provisionHardwareCryptoModule == (int)SecureWideConstants.ProvisionHardwareCryptoModule.Provisioned) ||
                         (secWideOperation.Value == (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Software &&
                          ((keyLoadingSource.Value == (int)SecureWideConstants.KeyloadingSourceType.DirectEntry) ||
                           ((keyLoadingSource.Value == (int)SecureWideConstants.KeyloadingSourceType.KVLDigital) && adpEnabled &&
                            provisionHardwareCryptoModule == (int)SecureWideConstants.ProvisionHardwareCryptoModule.Provisioned && labtoolADPKeyLoading))));
            }
            else
            {
                return ((secWideOperation.Value == (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Hardware &&
                          provisionHardwareCryptoModule == (int)SecureWideConstants.ProvisionHardwareCryptoModule.Provisioned && labtoolADPKeyLoading) ||
                        (secWideOperation.Value == (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Software &&
                         ((keyLoadingSource.Value == (int)SecureWideConstants.KeyloadingSourceType.DirectEntry) ||
                          ((keyLoadingSource.Value == (int)SecureWideConstants.KeyloadingSourceType.KVLDigital) && adpEnabled &&
                           provisionHardwareCryptoModule == (int)SecureWideConstants.ProvisionHardwareCryptoModule.Provisioned && labtoolADPKeyLoading))));
            }
        }

        /// <summary>
        /// ConIsADPKeyDataValid
        /// </summary>
        /// <returns></returns>
        public static bool ConIsADPKeyDataValid(IAcpFeatureSection self)
        {
            // Valid when the key data parses as a hexadecimal 64-bit integer, or when it contains
            // ten '*' characters in a row.
            AcpField<string> tmpSecWideEncryKeyDataValidity =  (self as EncryptionKeyListInnerSection).SecWideMultikeyListSelectableADPKeyData_A9106;
            Int64 temp = 0;
            // NumberStyles.HexNumber allows surrounding whitespace but no prefix, and an empty
            // string or a value too large for Int64 fails. Example: '00FF' passes and '00FG'
            // fails.
            if (Int64.TryParse(tmpSecWideEncryKeyDataValidity.Value, NumberStyles.HexNumber, null, out temp)
                || tmpSecWideEncryKeyDataValidity.Value.Contains("**********")
               )
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// ConInfiniteKeyRetentionDisable
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConInfiniteKeyRetentionDisable(IAcpFeatureSection self)
        {
            // Invalid only when the Features section's infinite key retention and this section's
            // infinite UKEK retention are both on. Any other combination is valid.
            General tmpSecureWideGeneral = self as General;
            SecureWide tmpSecWide = self.Parent as SecureWide;
            AcpField<bool> tmpInfiniteKeyRetention = tmpSecWide.Features.SecWideFeaturesInfiniteKeyRetention_A8292;

            return (!tmpInfiniteKeyRetention.Value ||
                    !tmpSecureWideGeneral.SecWideInfiniteUKEKRetention_A41551.Value)
                    ? true : false;
        }

        /// <summary>
        /// ConClearRxAlertToneBasedOnTacticalInhibit
        /// </summary>
        /// <param name="self"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        internal static bool ConClearRxAlertToneBasedOnTacticalInhibit(IAcpFeatureSection self, int index)
        {
            // With tactical inhibit off every index is valid. With it on, only ClearRxAlertTone
            // and ClearRxCEBigButton are valid.
            Features tmpFeatures = self as Features;

            return !tmpFeatures.RefRadioWide.UserInformationAndPasswords.RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405.Value ||
                    (index == (int)SecureWideConstants.TacticalInhibit.ClearRxAlertTone ||
                     index == (int)SecureWideConstants.TacticalInhibit.ClearRxCEBigButton);
        }

        /// <summary>
        /// conSecureOperationBasedOnTacticalInhibit
        /// </summary>
        /// <param name="self"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        internal static bool ConSecureOperationBasedOnTacticalInhibit(IAcpFeatureSection self, int index)
        {
            General tmpSecWideGeneral = self as General;
            AcpField<string> tmpGeneralModelNumber = tmpSecWideGeneral.RefRadioInformation.General.RadInfoGeneralModelNumber_A8539;
            AcpRangeField<int, int> tmpProductModelIdentifier = tmpSecWideGeneral.RefRadioInformation.Labtool.RadInfoLabtoolProductModelIdentifier_A37178;

            // These three lists are compared against the radio's model number by Array.IndexOf,
            // which matches exactly, case included.
            string[] tmpModelNumberList = { "H52UCD9PW5AN", "H52QDD9PW5AN", "H52SDD9PW5AN", "H52KDD9PW5AN",
                                            "H51UCD9PW5AN", "H51QDD9PW5AN", "H51SDD9PW5AN", "H51KDD9PW5AN" };

            string[] tmpModelNumberList2 = { "H51UCF9PW6AN", "H51QDF9PW6AN", "H51SDF9PW6AN", "H51KDF9PW6AN", "H51WCF9PW6AN" };

            string[] tmpModelNumberList3 = { "H84KDD9PW5AN", "H84KDH9PW7AN", "H84QDD9PW5AN", "H84QDH9PW7AN", "H84SDD9PW5AN",
                                             "H84SDH9PW7AN", "H84UCD9PW5AN", "H84UCH9PW7AN", "H84WCD9PW5AN", "H84UCF9PW6AN",
                                             "H84QDF9PW6AN", "H84SDF9PW6AN", "H84KDF9PW6AN", "H84WCF9PW6AN" };

            // The AES entry is rejected for models in the first or third list, for any radio whose
            // product model identifier is WideBandPortable, and for second-list models that are
            // WideBandMobile. Other indices go on to the tactical inhibit check.
            if ((Array.IndexOf(tmpModelNumberList, tmpGeneralModelNumber.Value) > -1) ||
                (Array.IndexOf(tmpModelNumberList3, tmpGeneralModelNumber.Value) > -1) ||
                ((tmpProductModelIdentifier.Value == (int)SecureWideConstants.ProductModelIdentifier.WideBandPortable) ||
                 ((Array.IndexOf(tmpModelNumberList2, tmpGeneralModelNumber.Value) > -1) &&
                  (tmpProductModelIdentifier.Value == (int)SecureWideConstants.ProductModelIdentifier.WideBandMobile))))
            {
                if (index == (int)SecureWideConstants.TacticalInhibit.AESEncryption)
                {
                    return false;
                }
            }

            // With tactical inhibit off, every remaining index is valid. With it on, only DES,
            // hard key zeroize, and no encryption when AES or DES is enabled are valid. Example:
            // tactical inhibit on with only ADP enabled rejects the no-encryption entry.
            return !tmpSecWideGeneral.RefRadioWide.UserInformationAndPasswords.RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405.Value || (index == (int)SecureWideConstants.TacticalInhibit.DESEncryption ||
                                                                                   index == (int)SecureWideConstants.TacticalInhibit.HardKeyZeroize ||
                                                                                   (index == (int)SecureWideConstants.TacticalInhibit.NoEncryption &&
                                                                                    (tmpSecWideGeneral.SecureWideAESAlgorithmEnable_43201.Value ||
                                                                                    tmpSecWideGeneral.SecureWideDESAlgorithmEnable_43744.Value)))
                                                                                    ? true
                                                                                    : false;
        }

        /// <summary>
        /// Constraint for invisible feature when opened from RMC or in CXF editing mode
        /// </summary>
        public static bool conInvisiableWhenOpenFromRMC(IAcpFeatureSection self)
        {
            // Returns false while UtilityMack reports opening from RMC or CXF editing mode, and
            // true otherwise.
            return (!ConstraintHelper.UtilityMack.IsOpenFromRmcOrInCxfEditingMode) ? true : false;
        }

        /// <summary>
        /// ConDisableHardKeyZeroizeIsApp
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConDisableHardKeyZeroizeIsApp(IAcpFeatureSection self)
        {
            Features tmpFeatures = self as Features;

            // Applicable only with tactical inhibit off, and then for hardware with infinite key
            // retention, or for software. Disabled operation is never applicable.
            AcpListField tmpSecWideGeneralSecureOp = (self.Parent as SecureWide).General.SecWideGeneralSecureOperation_A9067;
            AcpField<bool> tmpRadWideTacticalInhibitFeature28TacticalInhibitEnable = tmpFeatures.RefRadioWide.UserInformationAndPasswords.RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405;

            return ((((tmpSecWideGeneralSecureOp.Value == (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Hardware) &&
                    tmpFeatures.SecWideFeaturesInfiniteKeyRetention_A8292.Value &&
                    !tmpRadWideTacticalInhibitFeature28TacticalInhibitEnable.Value)) ||
                    ((tmpSecWideGeneralSecureOp.Value == (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Software) &&
                    !tmpRadWideTacticalInhibitFeature28TacticalInhibitEnable.Value))
                    ? true : false;
        }

        #region SecurityOperation ---

        /// <summary>
        /// ConSecureAlgorithmsValid
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConSecureAlgorithmsValid(IAcpFeatureSection self)
        {
            General tmpSecureWideGeneral = self as General;

            // Invalid only for software operation with ADP, AES and DES all off. Hardware or
            // disabled operation is always valid.
            return (!(tmpSecureWideGeneral.SecWideGeneralSecureOperation_A9067.Value == (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Software &&
                      !tmpSecureWideGeneral.SecureWideADPAlgorithmEnable_43200.Value &&
                      !tmpSecureWideGeneral.SecureWideAESAlgorithmEnable_43201.Value &&
                      !tmpSecureWideGeneral.SecureWideDESAlgorithmEnable_43744.Value))
                      ? true : false;
        }

        /// <summary>
        /// ConKeyLoadingSourceInvalid
        /// </summary>
        /// <param name="self"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        internal static bool ConKeyLoadingSourceInvalid(IAcpFeatureSection self, int index)
        {
            General tmpSecureWideGeneral = self as General;

            // Under software operation with AES or DES enabled, the KVLDigital entry is invalid.
            // Every other index, and every index under other operations, is valid.
            if (tmpSecureWideGeneral.SecWideGeneralSecureOperation_A9067.Value == (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Software)
            {
                if (tmpSecureWideGeneral.SecureWideAESAlgorithmEnable_43201.Value ||
                    tmpSecureWideGeneral.SecureWideDESAlgorithmEnable_43744.Value)
                {
                    if (index == (int)SecureWideConstants.KeyloadingSource.KVLDigital)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// ConIsCKRApplicable
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConIsCKRApplicable(IAcpFeatureSection self)
        {
            SecureWide tmpSecWide = self.ParentRecset.ParentSection.Parent as SecureWide;
            AcpListField tmpSecWideGeneralSecOp = tmpSecWide.General.SecWideGeneralSecureOperation_A9067;

            // Applicable for hardware, or for software with KVL digital keyloading. This is the
            // same condition under which ConValueNotBlankNorDuplicated rejects a blank CKR.
            return ((tmpSecWideGeneralSecOp.Value == (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Hardware) ||
                   (tmpSecWideGeneralSecOp.Value == (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Software &&
                   tmpSecWide.General.SecureWideKeyloadingSource_43204.Value == (int)SecureWideConstants.KeyloadingSourceType.KVLDigital))
                   ? true : false;


        }

        /// <summary>
        /// ConSecOperationIsSoftware
        /// </summary>
        internal static bool ConSecOperationIsSoftware(IAcpFeatureSection self)
        {
            General tmpSecureWideGeneral = self as General;

            // True only for software operation; hardware and disabled operation give false.
            return (tmpSecureWideGeneral.SecWideGeneralSecureOperation_A9067.Value ==
                    (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Software) ? true : false;
        }

        /// <summary>
        /// ConIsEnhancedKeyEraseOnRadioInhibitApp
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConIsEnhancedKeyEraseOnRadioInhibitApp(IAcpFeatureSection self)
        {
            General tmpSecureWideGeneral = self as General;
            AcpField<bool> tmpRadWideSecurityOperation1OtarEnable = tmpSecureWideGeneral.SecWideGeneralOTAREnable_A7966;

            // OTAR enable's applicability is recalculated first, so the Applicable flag read below
            // reflects the current state.
            tmpRadWideSecurityOperation1OtarEnable.CalculateApplicability();

            // Under software operation this is false only when OTAR enable is on and applicable
            // while enhanced radio inhibit is off; under any other operation it is false. A set
            // value therefore stays applicable under active OTAR, where
            // ConIsEnhancedKeyEraseOnRadioInhibitValid flags it.
            return ((tmpSecureWideGeneral.SecWideGeneralSecureOperation_A9067.Value ==
                     (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Software) &&
                    ((!tmpRadWideSecurityOperation1OtarEnable.Value ||
                    !tmpRadWideSecurityOperation1OtarEnable.Applicable ||
                    (tmpRadWideSecurityOperation1OtarEnable.Value && tmpRadWideSecurityOperation1OtarEnable.Applicable &&
                     tmpSecureWideGeneral.SecWideGeneralEnhancedADPRadioInhibit_A41461.Value)))) ? true : false;
        }

        /// <summary>
        /// ConIsEnhancedKeyEraseOnRadioInhibitValid
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConIsEnhancedKeyEraseOnRadioInhibitValid(IAcpFeatureSection self)
        {
            General tmpSecWideGeneral = self as General;
            AcpField<bool> tmpRadWideSecurityOperation1OtarEnable = tmpSecWideGeneral.SecWideGeneralOTAREnable_A7966;

            // Applicability is refreshed before it is read, as in the applicability rule above.
            tmpRadWideSecurityOperation1OtarEnable.CalculateApplicability();

            // Invalid only when enhanced radio inhibit is on while OTAR enable is both on and
            // applicable.
            return (!tmpSecWideGeneral.SecWideGeneralEnhancedADPRadioInhibit_A41461.Value ||
                   (tmpSecWideGeneral.SecWideGeneralEnhancedADPRadioInhibit_A41461.Value &&
                   (!tmpRadWideSecurityOperation1OtarEnable.Value || !tmpRadWideSecurityOperation1OtarEnable.Applicable)))
                   ? true : false;

        }

        /// <summary>
        /// ConIsSecureOperationApp
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConIsSecureOperationApp(IAcpFeatureSection self)
        {
            General tmpSecWideGeneral = self as General;
            SecureWide tmpSecWide = self.Parent as SecureWide;
            // Besides always returning true, this resizes the KMF profile table each time it runs.
            // The maximum is 1 for software with AES, general OTAR and ASTROOTAR all enabled, and
            // 19 otherwise.
            SecureKMFProfileRecset tmpFeature2055Table = SeldeTro.FeatureManager.GetFeature(FeatureElement.SecureKMFProfile) as SecureKMFProfileRecset;

            if ((tmpSecWideGeneral.SecWideGeneralSecureOperation_A9067.Value == (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Software)
                 && (tmpSecWideGeneral.SecureWideAESAlgorithmEnable_43201.Value
                      && tmpSecWideGeneral.SecWideGeneralOTAREnable_A7966.Value
                      && tmpSecWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.Value))
            {
                tmpFeature2055Table.SetMax(1);
            }
            else
            {
                tmpFeature2055Table.SetMax(19);
            }

            return true;
        }

        #endregion

        /// <summary>
        /// ConAstroOtarIsApp
        /// </summary>
        /// <returns></returns>
        internal static bool ConAstroOtarIsApp(IAcpFeatureSection self)
        {
            SecureWide tmpSecWide = self.Parent as SecureWide;
            AcpListField tmpSecWideGeneralSecureOperation = tmpSecWide.General.SecWideGeneralSecureOperation_A9067;

            // Applicable with general OTAR on and either hardware operation or software with AES.
            // This is the condition of conOtarEnabledWhenSecOperationIsHardware plus the OTAR
            // flag.
            return ((tmpSecWide.General.SecWideGeneralOTAREnable_A7966.Value &&
                     ((tmpSecWideGeneralSecureOperation.Value == (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Hardware) ||
                     (tmpSecWideGeneralSecureOperation.Value == (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Software &&
                      tmpSecWide.General.SecureWideAESAlgorithmEnable_43201.Value)))
                     ? true : false);
        }

        /// <summary>
        /// Validity check for the SecWideASTROOTARIndividualASTROOTARRadioID field.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConASTROOTARRadioIDVallid(IAcpFeatureSection self)
        {
            ASTROOTAR tmpAstroOTAR = self as ASTROOTAR;
            // Sections that are not ASTROOTAR are always valid.
            if (tmpAstroOTAR != null)
            {
                AcpSimpleRangeField tmpSecureWideAstroOTARRadioIDSW = tmpAstroOTAR.SecWideASTROOTARIndividualASTROOTARRadioID_A8284;

                // Both bounds are exclusive, so a radio ID equal to Min or to Max is invalid.
                return (tmpSecureWideAstroOTARRadioIDSW.Value > (int)SecureWideConstants.RadioIDAWTable.Min &&
                        tmpSecureWideAstroOTARRadioIDSW.Value < (int)SecureWideConstants.RadioIDAWTable.Max) ? true : false;
            }
            else
            {
                return true;
            }

        }

        /// <summary>
        /// ConIsSecureOperationEditable
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConIsSecureOperationEditable(IAcpFeatureSection self)
        {
            General tmpSecuirtyGen = self as General;
            // When the labtool disable-encryption field reference is absent, secure operation
            // stays editable. Otherwise it is editable only while that flag is off.
            if (tmpSecuirtyGen.RefRadioWide.Labtool.RadWideLabtoolDisableEncryption_43371 != null)
            {
                return (!tmpSecuirtyGen.RefRadioWide.Labtool.RadWideLabtoolDisableEncryption_43371.Value) ? true : false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// ConSecOperationIsHardwareOrSecOperationIsSoftwareAndKeyloadingSourceIsKvlAndAdpIsTrue
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConSecOperationIsHardwareOrSecOperationIsSoftwareAndKeyloadingSourceIsKvlAndAdpIsTrue(IAcpFeatureSection self)
        {
            // Same two-way parent resolution as ConSecOperationIsHardware, covering key list rows
            // and top-level sections.
            SecureWide tmpSecWide = self.ParentRecset.IsEmbeddedRecset ?
                                    self.ParentRecset.ParentSection.Parent as SecureWide :
                                    self.Parent as SecureWide;

            AcpListField tmpSecWideGeneralSecureOperation = tmpSecWide.General.SecWideGeneralSecureOperation_A9067;
            AcpListField tmpSecureWideKeyLoadSource = tmpSecWide.General.SecureWideKeyloadingSource_43204;
            AcpField<bool> tmpSecureWideADPAlgorithmEnableSw = tmpSecWide.General.SecureWideADPAlgorithmEnable_43200;
            AcpField<bool> tmpRadWideSecurityOperations45SecWideLabtoolMaceAdpKeyLoadingCapablePCIBit =
                tmpSecWide.General.RefRadioWide.Labtool.RadWideLabtoolMaceAdpKeyLoadingCapablePCIBit;

            // On APXNextOrAloha, hardware qualifies alone and the labtool bit is needed only for
            // software with KVL digital and ADP. On other platforms the labtool bit is required in
            // both cases.
            if (ConstraintHelper.UtilityMack.IsAPXNextOrAloha)
            {
                return (tmpSecWideGeneralSecureOperation.Value ==
                         (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Hardware ||
                        (tmpSecWideGeneralSecureOperation.Value ==
                         (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Software &&
                         tmpSecureWideKeyLoadSource.Value ==
                         (int)SecureWideConstants.KeyloadingSourceType.KVLDigital &&
                         tmpSecureWideADPAlgorithmEnableSw.Value &&
                         tmpRadWideSecurityOperations45SecWideLabtoolMaceAdpKeyLoadingCapablePCIBit.Value))
                       ? true : false;
            }
            else
            {
                return (tmpRadWideSecurityOperations45SecWideLabtoolMaceAdpKeyLoadingCapablePCIBit.Value &&
                       (tmpSecWideGeneralSecureOperation.Value ==
                         (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Hardware ||
                       (tmpSecWideGeneralSecureOperation.Value ==
                         (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Software &&
                         tmpSecureWideKeyLoadSource.Value ==
                         (int)SecureWideConstants.KeyloadingSourceType.KVLDigital &&
                         tmpSecureWideADPAlgorithmEnableSw.Value))) ? true : false;
            }
        }

        /// <summary>
        /// IsSecureOperationHardwareOrSoftwareWithAESorDES
        /// </summary>
        /// <param name="tmpSecureWide"></param>
        /// <returns></returns>
        private static bool IsSecureOperationHardwareOrSoftwareWithAESorDES(SecureWide tmpSecureWide)
        {
            // Hardware operation always qualifies. Software qualifies only with AES or DES
            // enabled, so a software setup with only ADP returns false.
            return ((tmpSecureWide.General.SecWideGeneralSecureOperation_A9067.Value ==
                     (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Hardware) ||
                    (tmpSecureWide.General.SecWideGeneralSecureOperation_A9067.Value ==
                     (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Software &&
                     (tmpSecureWide.General.SecureWideAESAlgorithmEnable_43201.Value ||
                      tmpSecureWide.General.SecureWideDESAlgorithmEnable_43744.Value)))
                      ? true : false;
        }

        /// <summary>
        /// ConEraseAllKeysIsApplicable
        /// 
        /// Applicable if OTAR operation is applicable, secure operation is hardware
        /// and OTAR operation is Selected ADP Keys or All Keys.
        /// </summary>
        public static bool ConEraseAllKeysIsApplicable(IAcpFeatureSection self)
        {
            // Reads the first SecureWide record from FeatureManager rather than from self, so the
            // result is the same whichever section is passed in.
            SecureWide tmpSecWide = SeldeTro.FeatureManager.GetFeature(FeatureElement.SecureWide)[0] as SecureWide;
            AcpListField secOTAROperation = tmpSecWide.General.SecWideGeneralOTAROperation_43700;
            // Needs OTAR operation to be applicable, hardware secure operation, and an OTAR
            // operation of SelectedADPKeys or AllKeys. None or any other OTAR value gives false.
            AcpListField secOperation = tmpSecWide.General.SecWideGeneralSecureOperation_A9067;

            //  Is OTAROp applicable and OTAROp = Selected ADP or All Keys and SecOp = HW
            return (secOTAROperation.Applicable &&
                    secOperation.Value == (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Hardware &&
                   (secOTAROperation.Value == (int)SecureWideConstants.FeatureOTAROperation.SelectedADPKeys ||
                    secOTAROperation.Value == (int)SecureWideConstants.FeatureOTAROperation.AllKeys)) ? true : false;
        }

        /// <summary>
        /// ConOtarOperationIndexValid
        /// 
        /// 
        /// </summary>
        internal static bool ConOtarOperationIndexValid(IAcpFeatureSection self, int index)
        {
            General tmpSecWideGeneral = self as General;

            // Sections other than General are always valid.
            if (tmpSecWideGeneral == null)
            {
                return true;
            }

            AcpListField tmpSecWideOperation = tmpSecWideGeneral.SecWideGeneralSecureOperation_A9067;

            // Disabled or hardware operation accepts every index. Any other operation accepts only
            // None and SelectedADPKeys; for example, software operation rejects AllKeys.
            if (tmpSecWideOperation.Value == (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Disable ||
                tmpSecWideOperation.Value == (int)SecureWideConstants.OperationTypeHandler.Secure_Operation_Hardware)
            {
                return true;
            }
            else
            {
                return index == (int)SecureWideConstants.FeatureOTAROperation.None ||
                        index == (int)SecureWideConstants.FeatureOTAROperation.SelectedADPKeys;
            }
        }
    }
}
