/*
 * Keeps secure-wide settings and KMF profile settings of the loaded codeplug consistent, reading
 * records through FeatureManager.GetFeature or a passed Document. Several methods copy ASTRO OTAR
 * values between the first SecureWide record and the KMF profiles whose independent key list flag
 * is off, some in each direction. Others copy settings into the General section from the Features
 * or Multikey section, or from imported XML or a dragged record, gated by a codeplug version
 * number parsed from characters 1 and 2 of the radio information version string. The rest renumber
 * key list slots, reset or flag ADP key data, and add default key list records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AcpBusinessLayer;
using SeldeTro;
using SeldeTro.UndoRedo;
using AcpBusinessLayer.UndoRedo;
using Pritatro.MackinawCPS.CoreFeatures;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile;
using Pritatro.MackinawCPS.CoreFeatures.SecureWide;
using System.Xml;
using System.Windows;
using System.ComponentModel;
using System.Globalization;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    /// <summary>
    /// Holds no state; every member is static and works on whatever records the feature manager or
    /// the given document returns at call time.
    /// </summary>
    public class SecureWideFixups
    {
        /// <summary>
        /// Pulls the radio-inhibit-via-OTAR value from the first profile that shares the
        /// secure-wide key list and has a valid inhibit field. For example, with profiles
        /// [independent, shared with a valid value of true], the secure-wide field becomes true. If
        /// nothing qualifies, the field is forced to false.
        /// </summary>
        public static void SyncRadioInhibitViaAstroOtar()
        {
            AcpField<bool> RadioInhibitViaAstroOtar = (FeatureManager.GetFeature(FeatureIDs.SecureWide)[0] as SecureWide).ASTROOTAR.SecWideASTROOTARRadioInhibitviaASTROOTAR_A8834;
            foreach (SecureKMFProfile profile in FeatureManager.GetFeature(FeatureIDs.SecureKMFProfile) as SecureKMFProfileRecset)
            {
                // A shared profile whose inhibit field is not valid is passed over, and the loop
                // moves on to the next profile.
                if (!profile.General.SecKmfProfGenIndependentKeyList_43597.Value && profile.ASTROOTARInformation.SecKmfProfRadioInhibitViaASTROOTAR_43690.Valid)
                {
                    RadioInhibitViaAstroOtar.Value = profile.ASTROOTARInformation.SecKmfProfRadioInhibitViaASTROOTAR_43690.Value;
                    return;
                }
            }

            // Reached when the profile recordset is empty or every profile is independent or
            // invalid.
            RadioInhibitViaAstroOtar.Value = false;
        }

        /// <summary>
        /// Restores the secure-wide individual OTAR radio ID to its default only when it fails
        /// validation against its parent record. A valid ID is left as it is.
        /// </summary>
        public static void ResetASTROOTARRadioID()
        {
            ASTROOTAR exRecord = FeatureManager.GetFeature(FeatureIDs.SecureWide)[0][FeatureIDs.SecureWideASTROOTAR]
                                as ASTROOTAR;

            // The as-cast gives null when the ASTRO OTAR child record is missing or of another
            // type, and then nothing is done.
            if (exRecord != null)
            {
                var ridField = exRecord.SecWideASTROOTARIndividualASTROOTARRadioID_A8284;
                if (!ridField.IsValid(ridField.Parent))
                {
                    ridField.ResetToDefault();
                }
            }
        }

        /// <summary>
        /// Copies the individual OTAR radio ID from the first shared (non-independent) profile into
        /// the secure-wide record. Unlike SyncRadioInhibitViaAstroOtar, it does not check the
        /// source field's validity. When no profile is shared, the secure-wide value stays
        /// unchanged.
        /// </summary>
        public static void SetOtarId()
        {
            IAcpRecordset mRecords = FeatureManager.GetFeature(FeatureIDs.SecureKMFProfile);
            if (mRecords != null && mRecords.Count != 0)
            {
                SecureWide secureWide = FeatureManager.GetFeature(FeatureIDs.SecureWide)[0] as SecureWide;
                foreach (SecureKMFProfile record in mRecords as SecureKMFProfileRecset)
                {
                    if (!record.General.SecKmfProfGenIndependentKeyList_43597.Value)
                    {
                        int otarID = record.ASTROOTARInformation.SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.Value;
                        secureWide.ASTROOTAR.SecWideASTROOTARIndividualASTROOTARRadioID_A8284.SetValue(otarID);
                        // Only the first shared profile counts. Later shared profiles are ignored
                        // even if their IDs differ.
                        break;
                    }
                }
            }
        }


        /// <summary>
        /// Variant used for document operations. When no profile is shared, the secure-wide ID is
        /// set to its own default value instead of being left alone. The starting value of 1 is
        /// only kept when the SecureWide recordset is empty, and in that case nothing is written.
        /// </summary>
        public static void SetOtarIdForDocumentOperation()
        {
            IAcpRecordset pRec = FeatureManager.GetFeature(FeatureIDs.SecureKMFProfile);
            if (pRec != null && pRec.Count != 0)
            {
                int otarID = 1;
                IAcpRecordset sRec = FeatureManager.GetFeature(FeatureIDs.SecureWide);
                SecureWide secureWide = null;
                if (sRec != null && sRec.Count != 0)
                {
                    secureWide = sRec[0] as SecureWide;
                    // This default is the fallback written when the loop below finds no shared
                    // profile.
                    otarID = secureWide.ASTROOTAR.SecWideASTROOTARIndividualASTROOTARRadioID_A8284.DefaultValue;
                }

                foreach (SecureKMFProfile record in pRec as SecureKMFProfileRecset)
                {
                    if (!record.General.SecKmfProfGenIndependentKeyList_43597.Value)
                    {
                        otarID = record.ASTROOTARInformation.SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.Value;
                        break;
                    }
                }

                // The null-conditional skips the write when there is no SecureWide record, even
                // though an ID was computed.
                secureWide?.ASTROOTAR.SecWideASTROOTARIndividualASTROOTARRadioID_A8284.SetValue(otarID);
            }

        }

        /// <summary>
        /// Numbers the A and B slots of each encryption key list entry in list order. An indexed
        /// entry takes two consecutive numbers, and a plain entry puts one number in both slots.
        /// Trace for [indexed, plain, indexed]: (0,1), (2,2), (3,4). Once the counter reaches 15,
        /// every later entry gets 1 in both slots.
        /// </summary>
        public static void SetEncryptionKeylist()
        {
            IAcpRecordset array = FeatureManager.GetFeature(FeatureIDs.SecureWide);
            if (array != null && array.Count != 0)
            {
                SecureWide secureWide = array[0] as SecureWide;
                if (secureWide.EncryptionKeyList.EmbeddedRecset != null)
                {
                    int j = -1;
                    foreach (EncryptionKeyListInner node in (EncryptionKeyListInnerRecset)secureWide.EncryptionKeyList.EmbeddedRecset)
                    {
                        EncryptionKeyListInnerSection section = node.EncryptionKeyListInnerSection;
                        // The limit is checked before incrementing, so an indexed entry seen with
                        // j at 14 still gets 15 and 16.
                        if (j < 15)
                        {
                            if (section.SecWideMultikeyListIndexed_A8282.Value)
                            {
                                // The assignments run left to right, so slot A receives the old j
                                // plus 1 and slot B the old j plus 2. j ends on the larger number.
                                section.SecWideMultikeyListSlotA_A9155.SetValue(j = j + 1);
                                section.SecWideMultikeyListSlotB_A9158.SetValue(j = j + 1);
                                continue;
                            }

                            j++;
                            section.SecWideMultikeyListSlotA_A9155.SetValue(j);
                            section.SecWideMultikeyListSlotB_A9158.SetValue(j);
                        }
                        else
                        {
                            section.SecWideMultikeyListSlotA_A9155.SetValue(1);
                            section.SecWideMultikeyListSlotB_A9158.SetValue(1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For codeplugs where VersionSupportsMultiOTAR is false, copies infinite UKEK retention
        /// from the Features section into the General section. For newer versions nothing is
        /// changed.
        /// </summary>
        public static void SyncAstroInfiniteUKEKRetention(Document doc)
        {
            if (VersionSupportsMultiOTAR(doc))
            {
                //starts with SecWide 3.2 UKEK Inf Ret moved to Features tab.
                return;
            }

            var secWide = doc.GetFeature(FeatureIDs.SecureWide)[0] as SecureWide;
            // Writing only on a mismatch leaves a field that already agrees untouched.
            if (secWide != null && secWide.Features.SecWideInfiniteUKEKRetention_A41551.Value != secWide.General.SecWideInfiniteUKEKRetention_A41551.Value)
            { 
                secWide.General.SecWideInfiniteUKEKRetention_A41551.Value = secWide.Features.SecWideInfiniteUKEKRetention_A41551.Value;
            }
        }

        /// <summary>
        /// Same version-gated copy as SyncAstroInfiniteUKEKRetention, but for the key set
        /// user-selectable flag, taken from the Multikey section.
        /// </summary>
        public static void SyncASTROUserSelectable(Document doc)
        {
            if (VersionSupportsMultiOTAR(doc))
            {
                //starts with SecWide 3.2 Key Set User Selectable moved to Features tab.
                return;
            }

            var secWide = doc.GetFeature(FeatureIDs.SecureWide)[0] as SecureWide;
            if (secWide != null && secWide.Multikey.SecWideMultikeyUserSelectable_A9604.Value != secWide.General.SecWideMultikeyUserSelectable_A9604.Value)
            {
                secWide.General.SecWideMultikeyUserSelectable_A9604.Value = secWide.Multikey.SecWideMultikeyUserSelectable_A9604.Value;
            }
        }
        /// <summary>
        /// Same version-gated copy, for the erase-previous-on-user-change flag, from Multikey into
        /// General.
        /// </summary>
        public static void SyncAstroEraseOnPreviousChange(Document doc)
        {
            if (VersionSupportsMultiOTAR(doc))
            {
                // Version 20 and above keep their own General value, so there is nothing to copy.
                return;
            }

            var secWide = doc.GetFeature(FeatureIDs.SecureWide)[0] as SecureWide;
            if (secWide != null && secWide.Multikey.SecWideMultikeyErasePreviousOnUserChange_A8373.Value != secWide.General.SecWideMultikeyErasePreviousOnUserChange_A8373.Value)
            {
                secWide.General.SecWideMultikeyErasePreviousOnUserChange_A8373.Value = secWide.Multikey.SecWideMultikeyErasePreviousOnUserChange_A8373.Value;
            }
        }

        /// <summary>
        /// Returns true when the two characters after the first one of the displayed codeplug
        /// version parse to 20 or more. For example, digits "19" give false and "20" give true. A
        /// missing record, a string of three characters or fewer, or non-numeric digits also give
        /// true, which makes the three sync methods do nothing.
        /// </summary>
        private static bool VersionSupportsMultiOTAR(Document doc)
        {
            var radInfo = doc.GetFeature(FeatureIDs.RadioInformation)[0] as RadioInformation;
            if (radInfo != null)
            {
                string codeplugVersionStr = radInfo.General.RadInfoGeneralCodeplugVersion_A7683_UIValue;
                int codeplugVersionNumber;
                // The length check keeps Substring(1, 2) inside the string.
                if (codeplugVersionStr.Length > 2 && Int32.TryParse(codeplugVersionStr.Substring(1, 2).ToString(), out codeplugVersionNumber))
                {
                    //starts with SecWide 3.2 UKEK Inf Ret moved to Features tab.
                    return codeplugVersionNumber >= 20;
                }
            }

            //Should never get here...because the code above should return True or False, but if somehow null then just return
            //true so we don't set an incorrect value.
            return true;
        }

        /// <summary>
        /// Pushes the secure-wide radio-inhibit-via-OTAR value into every shared profile, the
        /// reverse of SyncRadioInhibitViaAstroOtar. A caller may pass a record to copy from, as
        /// SyncDndSecureWide does with a dragged record. With null, the current SecureWide record's
        /// ASTRO OTAR section is used.
        /// </summary>
        public static void SyncAstroOtarInhibit(ASTROOTAR astroOtarRec=null)
        {
            ASTROOTAR secWideAstroOTAR = astroOtarRec ?? (FeatureManager.GetFeature(FeatureIDs.SecureWide)[0] as SecureWide).ASTROOTAR;

            foreach (SecureKMFProfile profile in FeatureManager.GetFeature(FeatureIDs.SecureKMFProfile) as SecureKMFProfileRecset)
            {
                // Independent profiles keep their own inhibit value.
                if (!profile.General.SecKmfProfGenIndependentKeyList_43597.Value)
                {
                    profile.ASTROOTARInformation.SecKmfProfRadioInhibitViaASTROOTAR_43690.Value = secWideAstroOTAR.SecWideASTROOTARRadioInhibitviaASTROOTAR_A8834.Value;
                }
            }
        }

        /// <summary>
        /// Puts the selectable ADP key data field back to its default, first in every secure-wide
        /// encryption key list entry and then in every entry of each KMF profile's independent key
        /// list.
        /// </summary>
        public static void HideADPKeyData()
        {
            IAcpRecordset sRec = FeatureManager.GetFeature(FeatureIDs.SecureWide);
            if (sRec != null && sRec.Count != 0)
            {
                SecureWide secureWide = sRec[0] as SecureWide;
                if (secureWide.EncryptionKeyList.EmbeddedRecset != null)
                {
                    foreach (EncryptionKeyListInner node in (EncryptionKeyListInnerRecset)secureWide.EncryptionKeyList.EmbeddedRecset)
                    {
                        EncryptionKeyListInnerSection section = node.EncryptionKeyListInnerSection;
                        // Comparing first means fields that already hold the default are not
                        // assigned again.
                        if (section.SecWideMultikeyListSelectableADPKeyData_A9106.Value != section.SecWideMultikeyListSelectableADPKeyData_A9106.DefaultValue)
                        {
                            section.SecWideMultikeyListSelectableADPKeyData_A9106.Value = section.SecWideMultikeyListSelectableADPKeyData_A9106.DefaultValue;
                        }
                    }
                }
            }

            // This half runs even when the SecureWide recordset is empty, because it checks its
            // own recordset.
            IAcpRecordset secKMFProfileRec = FeatureManager.GetFeature(FeatureIDs.SecureKMFProfile);
            if (secKMFProfileRec != null && secKMFProfileRec.Count != 0)
            {
                for (int i = 0; i < secKMFProfileRec.Count; i++)
                {
                    SecureKMFProfile secKMFProfile = secKMFProfileRec[i] as SecureKMFProfile;
                    // A profile without an embedded independent key list is skipped.
                    if (secKMFProfile.SecureHardwareEncryptionIndependentKeyList.EmbeddedRecset != null)
                    {
                        foreach (SecureHardwareEncryptionIndependentKeyListInner node in (SecureHardwareEncryptionIndependentKeyListInnerRecset)secKMFProfile.SecureHardwareEncryptionIndependentKeyList.EmbeddedRecset)
                        {
                            SecureHardwareEncryptionIndependentKeyListInnerSection section = node.SecureHardwareEncryptionIndependentKeyListInnerSection;
                            if (section.SecProfIndependMultikeyListSelectableADPKeyData.Value != section.SecProfIndependMultikeyListSelectableADPKeyData.DefaultValue)
                            {
                                section.SecProfIndependMultikeyListSelectableADPKeyData.Value = section.SecProfIndependMultikeyListSelectableADPKeyData.DefaultValue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ensures that each KMF profile's independent key list holds at least one record by adding
        /// a default record to any list that is empty. Lists with records, and profiles where the
        /// embedded recordset is missing or of another type, are left alone.
        /// </summary>
        public static void FixUpSecureHardwareEncryptionIndependentKeyList()
        {
            SecureKMFProfileRecset pKmfRec = FeatureManager.GetFeature(FeatureIDs.SecureKMFProfile) as SecureKMFProfileRecset;
            if (pKmfRec != null)
            {
                for (int i = 0; i < pKmfRec.Count; i++)
                {
                    SecureHardwareEncryptionIndependentKeyListInnerRecset innerRec = pKmfRec[i][FeatureIDs.SecureKMFProfileHardwareEncryptionIndependentKeyList].EmbeddedRecset as SecureHardwareEncryptionIndependentKeyListInnerRecset;
                    if (innerRec != null && innerRec.Count == 0)
                    {
                        innerRec.AddRecord(innerRec.CreateDefaultRecord());
                    }
                }
            }
        }

        /// <summary>
        /// For codeplug versions below 8 where secure operation has value 3, marks each encryption
        /// key list entry's ADP key data invalid if it is neither hex that fits a long nor text
        /// containing the run of asterisks. For example, "1A2B" stays valid and "XYZ" is marked
        /// invalid. The code only sets Valid to false here, never back to true.
        /// </summary>
        public static void SecureADPKeyDataFixup()
        {
            // int.Parse throws if those two characters are not digits, unlike the TryParse used in
            // VersionSupportsMultiOTAR.
            int version = int.Parse(((FeatureManager.GetFeature(FeatureIDs.RadioInformation) as RadioInformationRecset)[0] as RadioInformation).General.RadInfoGeneralCodeplugVersion_A7683.Value.Substring(1, 2));
            if (version >= 8)
            {
                return;
            }

            SecureWide secureWide = FeatureManager.GetFeature(FeatureIDs.SecureWide)[0] as SecureWide;
            //if its not software keys then exit
            if (secureWide.General.SecWideGeneralSecureOperation_A9067.Value != 3)
            {
                return;
            }

            EncryptionKeyListInnerRecset encryptionRec = secureWide.EncryptionKeyList.EmbeddedRecset as EncryptionKeyListInnerRecset;

            if (encryptionRec != null && encryptionRec.Count != 0)
            {
                foreach (EncryptionKeyListInner node in encryptionRec)
                {
                    var adpField = (node[FeatureIDs.SecureWideEncryptionKeyListInner] as EncryptionKeyListInnerSection).SecWideMultikeyListSelectableADPKeyData_A9106;
                    long k;
                    // More than 16 hex digits overflow a long, so TryParse fails and the field is
                    // flagged unless it contains the asterisk run.
                    if (!long.TryParse(adpField.Value, NumberStyles.HexNumber,
                            CultureInfo.CurrentCulture, out k) && !adpField.Value.Contains("**********"))
                    {
                        adpField.Valid = false;
                    }
                }
            }

        }

        /// <summary>
        /// Applies an imported XML document to the current SecureWide record. When the file has no
        /// OTAR operation field, the operation state is derived from three enable flags. Three
        /// settings found under their old Features and Multikey paths are copied into General.
        /// Every write is skipped when the target field's BlockDataTransfer is set.
        /// </summary>
        public static void SyncImportSecureWide(XmlDocument doc)
        {
            // The search root is the last child of the document's second child node.
            var allNodes = doc.ChildNodes[1].LastChild;
            //Move general fields to their new location based on their presence if codeplug version is old
            var pbaFieldNode = allNodes.SelectSingleNode($"//Field[@Name='{AcgResources.ID_OTAROPERATION}']");
            var secureWideNode = allNodes.SelectSingleNode($"//Node[@Name='{AcgResources.ID_SECUREWIDE}']");


            //Radio Assembly XML file import
            if (secureWideNode != null)
            {
                var secureWide =
                    FeatureManager.GetFeature(FeatureIDs.SecureWide)[0] as SecureWide;

                // ExtractNode walks direct children by Name attribute, so these values are found
                // only at exactly that two-level path under the secure-wide node.
                var secWideFeat = ExtractNode(secureWideNode, AcgResources.ID_FEATURES, AcgResources.ID_INFINITEUKEKRETENTION);
                var userSel = ExtractNode(secureWideNode, AcgResources.ID_MULTIKEY, AcgResources.ID_KEYSETUSERSELECTABLE);
                var eraseChoice = ExtractNode(secureWideNode, AcgResources.ID_MULTIKEY, AcgResources.ID_KEYSETERASEPREVIOUSONUSERCHANGE);

                //Only new codeplugs will need to extract the State field
                if (pbaFieldNode == null && secureWide.General.SecWideGeneralOTAROperation_43700.BlockDataTransfer == false)
                {
                    var enableSelectionList = secureWide.General.SecWideGeneralOTAROperation_43700;
                    // The ".//" prefix searches any depth below the secure-wide node only.
                    var otarEnable = secureWideNode.SelectSingleNode($".//Field[@Name='{AcgResources.ID_OTARENABLE}']");
                    var astroEnable = secureWideNode.SelectSingleNode($".//Field[@Name='{AcgResources.ID_ASTROOTARENABLE}']");
                    var mdcEnable = secureWideNode.SelectSingleNode($".//Field[@Name='{AcgResources.ID_MDCOTARENABLE}']");
                    // Any missing flag, or OTAR disabled, gives Disabled. After that the first
                    // flag that is off picks the state, checked in this order: ASTRO off gives
                    // MDC Only, MDC off gives ASTRO Only, and all three on give ASTRO/MDC.
                    // bool.Parse throws on text that is not true or false.
                    if (otarEnable == null || astroEnable == null || mdcEnable == null || !bool.Parse(otarEnable.InnerText))
                    {
                        enableSelectionList.Value = SecWideGeneralOTAROperation_43700_Lov.Disabled;
                    }
                    else if (!bool.Parse(astroEnable.InnerText))
                    {
                        enableSelectionList.Value = SecWideGeneralOTAROperation_43700_Lov.MDCOnly;
                    }
                    else if (!bool.Parse(mdcEnable.InnerText))
                    {
                        enableSelectionList.Value = SecWideGeneralOTAROperation_43700_Lov.ASTROOnly;
                    }
                    else
                    {
                        enableSelectionList.Value = SecWideGeneralOTAROperation_43700_Lov.ASTROMDC;
                    }
                }

                //Infinite UKEK Retention moved in 2.14/3.0/3.1/3.2 and 5.0 importing
                if (secWideFeat != null && bool.TryParse(secWideFeat.InnerText, out bool invalUKEKRet) && secureWide.General.SecWideInfiniteUKEKRetention_A41551.BlockDataTransfer == false)
                {
                    // bool.TryParse leaves the field untouched when the imported text is not true
                    // or false, instead of throwing as the OTAR flag parsing does. The same rule
                    // applies to the two blocks below.
                    secureWide.General.SecWideInfiniteUKEKRetention_A41551.Value = invalUKEKRet;
                }

                //KeySetErasePreviousOnChange moved in 2.14/3.0/3.1/3.2 and 5.0 importing
                if (eraseChoice != null && bool.TryParse(eraseChoice.InnerText, out bool invalKeySetPrevChangeErase) && secureWide.General.SecWideMultikeyErasePreviousOnUserChange_A8373.BlockDataTransfer == false)
                {
                    secureWide.General.SecWideMultikeyErasePreviousOnUserChange_A8373.Value = invalKeySetPrevChangeErase;
                }

                //KeySet User Selectable moved in 2.14/3.0/3.1/3.2 and 5.0 importing
                if (userSel != null && bool.TryParse(userSel.InnerText, out bool invalKeysetUserSel) && secureWide.General.SecWideMultikeyUserSelectable_A9604.BlockDataTransfer == false)
                {
                    secureWide.General.SecWideMultikeyUserSelectable_A9604.Value = invalKeysetUserSel;
                }
            }

        }

        /// <summary>
        /// Follows a path of Name attribute values, one level per recursive call, through direct
        /// children only. For the path ("Multikey", "UserSelectable"-style names), it finds the
        /// child with the first name and then searches only that child for the second. Returns null
        /// as soon as a level has no match.
        /// </summary>
        private static XmlNode ExtractNode(XmlNode parentNode, params string[] nodeNamePath)
        {
            XmlNode extractNode = null;
            // FIRST LETS FIND THE CORRECT SECTION WE NEED, SO SEARCH CHILDREN NODES
            foreach (XmlNode childNode in parentNode.ChildNodes)
            {
                // There is no break, so when several children share the name, the last one wins.
                if (childNode.Attributes["Name"] != null && childNode.Attributes["Name"].Value.Equals(nodeNamePath[0]))
                {
                    extractNode = childNode;
                }
            }

            // If More Items then NODENAMES then look for sub nodes of the Matching Node
            if (nodeNamePath.Length > 1 && extractNode != null)
            {
                extractNode = ExtractNode(extractNode, nodeNamePath.Skip(1).ToArray());
            }

            return extractNode;
        }


        /// <summary>
        /// Merges a dragged SecureWide record into the current one. If the dragged record lacks the
        /// OTAR operation field, the current record's operation state is derived from the dragged
        /// record's three enable flags, and the moved settings are copied from their old sections.
        /// The inhibit value is then pushed to the shared profiles.
        /// </summary>
        public static void SyncDndSecureWide(SecureWide secureWide)
        {
            //This code only applies to CPS 4.5/4.6 when dnding from a 4.5/4.6 codeplug that has otarEnable data
            //Move general fields to their new location based on their presence if codeplug version is old
            if (secureWide.General.SecWideGeneralOTAROperation_43700 == null)
            {
                //Everything is null except for the new default items.  We must read in the current data and create
                //proper OTAR operation
                var newSecWideRec = FeatureManager.GetFeature(FeatureIDs.SecureWide)[0] as SecureWide;
                // The target is the current document's record, while secureWide stays the dragged
                // source.
                var newOTARState = newSecWideRec.General.SecWideGeneralOTAROperation_43700;

                if (newOTARState.BlockDataTransfer == false)
                {
                    bool otarEnable = secureWide.General.SecWideGeneralOTAREnable_A7966.Value;
                    bool astroEnable = secureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.Value;
                    bool mdcEnable = secureWide.MDCOTAR.SecWideMDCOTARMDCOTAREnable_A8488.Value;

                    // The checks use the same order as the XML import. For example, OTAR on, ASTRO
                    // off and MDC on gives MDC Only, and OTAR on, ASTRO on and MDC off gives ASTRO
                    // Only.
                    if (!otarEnable)
                    {
                        newOTARState.Value = SecWideGeneralOTAROperation_43700_Lov.Disabled;
                    }
                    else if (!astroEnable)
                    {
                        newOTARState.Value = SecWideGeneralOTAROperation_43700_Lov.MDCOnly;
                    }
                    else if(!mdcEnable)
                    {
                        newOTARState.Value = SecWideGeneralOTAROperation_43700_Lov.ASTROOnly;
                    }
                    else
                    {
                        newOTARState.Value = SecWideGeneralOTAROperation_43700_Lov.ASTROMDC;
                    }
                }

                //Invalid UKEK Retention moved so attempt to copy default onto current
                if (secureWide.General.SecWideInfiniteUKEKRetention_A41551 == null)
                {
                    // The value comes from the dragged record's Features section and is written
                    // into the current record's General section.
                    newSecWideRec.General.SecWideInfiniteUKEKRetention_A41551.Value = secureWide.Features.SecWideInfiniteUKEKRetention_A41551.Value;
                }

                if (secureWide.General.SecWideMultikeyErasePreviousOnUserChange_A8373 == null)
                {
                    newSecWideRec.General.SecWideMultikeyErasePreviousOnUserChange_A8373.Value = secureWide.Multikey.SecWideMultikeyErasePreviousOnUserChange_A8373.Value;
                }

                if (secureWide.General.SecWideMultikeyUserSelectable_A9604 == null)
                {
                    newSecWideRec.General.SecWideMultikeyUserSelectable_A9604.Value = secureWide.Multikey.SecWideMultikeyUserSelectable_A9604.Value;
                }
            }

            // The dragged ASTRO OTAR section is passed, so shared profiles receive the dragged
            // inhibit value. Nothing is pushed when the field is statically hidden.
            if (secureWide.ASTROOTAR.SecWideASTROOTARRadioInhibitviaASTROOTAR_A8834.HiddenStatic == false)
            {
                SecureWideFixups.SyncAstroOtarInhibit(secureWide.ASTROOTAR);
            }
        }

        /// <summary>
        /// Expects data to be a dictionary of recordsets keyed by feature ID strings formatted with
        /// the invariant culture. When both the incoming and the current SecureWide records use
        /// software secure operation and the ADP enable field is visible, it queues a task on the
        /// container that sets ADP enable to true, instead of writing the field directly.
        /// </summary>
        public static void EnableAdvancedDigitalPrivacyADPWhenSecureOperationIsAdvancedDigitalPrivacy(ContainerTask Task, object data)
        {
            Dictionary<string, object> recordsets = data as Dictionary<string, object>;
            if (recordsets != null)
            {
                object secureWideEntry;
                recordsets.TryGetValue(FeatureIDs.SecureWide.ToString(CultureInfo.InvariantCulture), out secureWideEntry);
                SecureWideRecset recordset = secureWideEntry as SecureWideRecset;
                if (recordset != null && IsSecureOperationinSecureWideSetAsSoftware(recordset[0] as SecureWide))
                {
                    SecureWide readSecureWide = FeatureManager.GetFeature(FeatureIDs.SecureWide)[0] as SecureWide;
                    // The visibility check comes first because it also checks for null, and that
                    // short-circuits before the Software check dereferences the record.
                    if (IsFieldSecureWideADPAlgorithmEnableVisibleInUI(readSecureWide) && IsSecureOperationinSecureWideSetAsSoftware(readSecureWide))
                    {
                        Task.AddTask(new ModifyDataTask<bool>(readSecureWide.General.SecureWideADPAlgorithmEnable_43200, true));
                    }
                }
            }
        }

        /// <summary>
        /// Compares the secure operation list value with its Software entry.
        /// </summary>
        private static bool IsSecureOperationinSecureWideSetAsSoftware(SecureWide secureWide)
        {
            return secureWide.General.SecWideGeneralSecureOperation_A9067.Value == SecWideGeneralSecureOperation_A9067_Lov.Software;
        }

        /// <summary>
        /// False when the record or the ADP enable field is null, otherwise the field's Visible
        /// flag.
        /// </summary>
        private static bool IsFieldSecureWideADPAlgorithmEnableVisibleInUI(SecureWide secureWide)
        {
            return secureWide != null && secureWide.General.SecureWideADPAlgorithmEnable_43200 != null && secureWide.General.SecureWideADPAlgorithmEnable_43200.Visible;
        }


        /// <summary>
        /// Needs a raw version string longer than three characters. A null or shorter string does
        /// nothing. The two digits after the first character are parsed with int.Parse, which
        /// throws on non-digits.
        /// </summary>
        public static void RefreshAESFields()
        {
            string radioCodeplugVersionNumberStr = (FeatureManager.GetFeature(FeatureIDs.RadioInformation)[0] as RadioInformation).General.RadInfoGeneralCodeplugVersion_A7683.Value;

            if (radioCodeplugVersionNumberStr != null && radioCodeplugVersionNumberStr.Length > 3)
            {
                int radioCodeplugVersionNumber = int.Parse(radioCodeplugVersionNumberStr.Substring(1, 2));
                // Below codeplug version 16, software-key codeplugs get ADP turned on and the
                // keyloading source set to the encryption key list (the software keys' source).
                if (radioCodeplugVersionNumber < 16)
                {
                    SecureWide secureWide = FeatureManager.GetFeature(FeatureIDs.SecureWide)[0] as SecureWide;

                    // Codeplugs with any other secure operation value keep their ADP and
                    // keyloading settings.
                    if ((secureWide.General.SecWideGeneralSecureOperation_A9067.Value == SecWideGeneralSecureOperation_A9067_Lov.Software))
                    {
                        secureWide.General.SecureWideADPAlgorithmEnable_43200.SetValue(true);
                        secureWide.General.SecureWideKeyloadingSource_43204.SetValue(SecureWideKeyloadingSource_43204_Lov.EncryptionKeyList);
                    }
                }
            }
        }
    }
}
