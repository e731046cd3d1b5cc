using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using CommonResources;
using ConstraintHelper;
using Pritatro.MackinawCPS.CoreFeatures;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    /// <summary>
    /// Static fixups for trunking system records: network ID derivation, secure strapping, OTAR
    /// sync, One Touch screens and the ASK Required flag.
    /// </summary>
    public class TrkSystemFixups
    {
        /// <summary>
        /// Set NetworkID for System
        /// </summary>
        public static void SetTrkNetworkId()
        {
            IAcpRecordset recordset = FeatureManager.GetFeature(FeatureIDs.TrunkingSystem);

            // Returns early on an empty recordset, so the cast below only runs when there is at
            // least one record.
            if (recordset == null || recordset.Count == 0)
            {
                return;
            }

            Recordset recset = (Recordset)recordset;
            foreach (FeatureNode item in recset)
            {
                TrunkingSystem node = item as TrunkingSystem;

                // For systems other than CNET, the network ID is (low byte of system ID << 4) +
                // connect tone. For example, system ID 0x1A3 and tone 5 give (0xA3 << 4) + 5 =
                // 0xA35. CNET systems get 0.
                node.General.TrkSysLabtoolNetworkID_A8565.SetValue(
                    node.General.TrkSysGeneralSystemType_A9252.Value != (int)pbtSystemTypeEnum.CNET ?
                    ((node.General.TrkSysGeneralSystemID_A9239.Value & 0xff) << 4) + node.General.TrkSysGeneralConnectToneHz_A7710.Value : 0);
            }
        }

        public static void FixUpViqiSecureClearStrapping()
        {
            // Fixup for early version codeplug (v17/18/13,14 with Encryption private features support)
            // manually run applicable constraint to show table index field correctly
            IAcpRecordset recordset = FeatureManager.GetFeature(FeatureIDs.TrunkingSystem);

            if (recordset == null)
                return;

            for (int i = 0; i < recordset.Count; i++)
            {
                TrunkingSystem trunkingSystem = recordset[i] as TrunkingSystem;

                // The pattern match skips null systems, missing sections, and strapping fields
                // that are not AcpListField.
                if (trunkingSystem?.SecureMultikey?.TrkSysSecureMultikeyVirtualPartnerSecureClearStrapping_A43670 is AcpListField strapping
                    && strapping.HiddenStatic // constraints are only applicable if index is hidden
                    && strapping.Value != 0
                    )
                {
                    strapping.Value = 0; // this clear strapping pacakge selection is not allow to be use if no Secure package selected based on applicable constraint, so mannual sets it to none in fix up
                }
            }
        }

        /// <summary>
        /// Sync A9233 (ASTROOTAR) and A7588 (KMF profile index) to same value.
        /// If A9233 (ASTROOTAR) is set to N, set A7588 (KMF profile index) to 0
        /// </summary>
        /// <param name="systems">trunking system recordset or single trunking system</param>
        public static void SyncDndTrkSysASTROOTARAndOTARProfileIndex(object systems)
        {
            // The argument can be a whole trunking system recordset or a single system. Any other
            // type is ignored without error.
            if (systems is TrunkingSystemRecset)
            {
                foreach (TrunkingSystem record in (systems as TrunkingSystemRecset).Cast<TrunkingSystem>())
                {
                    SyncTrkSystemAstroOtarProfileIndex(record);
                }
            }
            else if (systems is TrunkingSystem)
            {
                SyncTrkSystemAstroOtarProfileIndex(systems as TrunkingSystem);
            }
        }

        private static void SyncTrkSystemAstroOtarProfileIndex(TrunkingSystem trkSystem)
        {
            var secureMultikey = trkSystem.SecureMultikey;
            var astroOtarBool = secureMultikey.TrkSysSecureMultikeyASTROOTAR_A7494;
            var kmfIndexPointer = secureMultikey.TrkSysSecureMultikeyKMFProfileIndex_A8382;
            // Unlike the load-time sync, this leaves DefaultValue unchanged and only writes when
            // the index is non-zero.
            if (!astroOtarBool.Value && kmfIndexPointer.Value != 0)
            {
                kmfIndexPointer.Value = 0;
            }
        }

        /// <summary>
        /// Fix expander screens even if it is empty.
        /// </summary>
        public static void FixupOneTouchTrunkingSystem()
        {
            //This fixup is only for codeplug version earlier than c27.
            //If codeplug version is later than c27, skip the following operations.
            if (int.Parse((FeatureManager.GetFeature(FeatureIDs.RadioInformation)[0][FeatureIDs.RadioInformationTracking] as Tracking).RadInfoTrackingCodeplugVersion_A7688.Value.Substring(1, 2)) >= 27)
                return;

            IAcpRecordset recordset = FeatureManager.GetFeature(FeatureIDs.TrunkingSystem);

            //Trunking System Recordset
            if (recordset != null)
            {
                for (int i = 0; i < recordset.Count; i++)
                {
                    //One Touch Feature in each Trunking System Record
                    Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.OneTouch oneTouchfeature = recordset[i][FeatureIDs.TrunkingSystemOneTouch] as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.OneTouch;

                    if (oneTouchfeature != null)
                    {
                        //OneTouchInner recordset in One Touch Feature
                        OneTouchInnerRecset oneInnerTouchRecordset = oneTouchfeature.EmbeddedRecset as OneTouchInnerRecset;
                        if (oneInnerTouchRecordset != null)
                        {
                            // Every One Touch table is padded up to 16 rows; tables that already
                            // have 16 or more are left alone.
                            if (oneInnerTouchRecordset.Count < 16)
                            {
                                //increment the start row number according to the current oneInnerTouchRecordset.Count
                                int beginRow = oneInnerTouchRecordset.Count;

                                //if the oneInnerTouchRecordset.Count is less than 16, fill the One Touch Expander screens to 16.
                                while (oneInnerTouchRecordset.Count < 16)
                                {
                                    oneInnerTouchRecordset.AddRecord(oneInnerTouchRecordset.CreateDefaultRecord());

                                    #region If no program button is selected, assign it as menu select (value = 38).
                                    // beginRow starts at the old count and advances once per added
                                    // record, so it always indexes the row just added.
                                    AcpListField programButton = (oneInnerTouchRecordset[beginRow] as OneTouchInner).OneTouchInnerSection.TrkSysOneTouchFeature_A8614;
                                    //If no program button is selected, assign it as menu select (value = 38).
                                    if (programButton.Value == 0)
                                    {
                                        // 38 is the menu select value, used when a new row has no
                                        // program button assigned.
                                        programButton.SetValue(38);
                                    }
                                    #endregion                                   
                                    beginRow++;
                                }
                            }
                        }
                    }
                }
            }
        }

        public static void DnDFixUpForTrkSysASKRequired(Dictionary<string, object> producerData)
        {
            RadioInformation radioInformationWithLabtool = FeatureManager.GetFeature(FeatureIDs.RadioInformation)[0] as RadioInformation;

            if (radioInformationWithLabtool == null)
            {
                return;
            }
            // When ASK is enabled in the Labtool radio information, ASK Required is left as
            // dropped in.
            if (radioInformationWithLabtool.Labtool.RadInfoLabtoolQA01648ASKEnable_A37150Value)
            {
                return;
            }

            var id = FeatureIDs.TrunkingSystem.ToString(System.Globalization.CultureInfo.InvariantCulture);

            object data;

            // Without trunking system data in the drop payload there is nothing to change.
            if (!producerData.TryGetValue(id, out data))
            {
                return;
            }

            // Trunking need only update TrunkingSystem feature
            if (data is TrunkingSystem trkDatasystem)
            {
                trkDatasystem.General.TrkSysGeneralAskRequired_A44909Value = false;
                return;
            }

            if (!(data is TrunkingSystemRecset trkDataRecordSet))
            {
                return;
            }

            foreach (TrunkingSystem trkDataOneSystem in trkDataRecordSet)
            {
                trkDataOneSystem.General.TrkSysGeneralAskRequired_A44909Value = false;
            }
        }

        //CPSV2-83727, Accoriding to the fixup above, node CPSX node should be modified too.
        //Set <Field Name="TrkSysGeneralAskRequired_A44909">True</Field>
        //as 
        //<Field Name="TrkSysGeneralAskRequired_A44909">False</Field>
        public static void ImportFixUpForTrkSysASKRequired(XmlDocument document)
        {
            RadioInformation radioInformationWithLabtool = FeatureManager.GetFeature(FeatureIDs.RadioInformation)[0] as RadioInformation;

            if (radioInformationWithLabtool == null)
            {
                return;
            }
            if (radioInformationWithLabtool.Labtool.RadInfoLabtoolQA01648ASKEnable_A37150Value)
            {
                return;
            }

            // The XML is assumed to keep the codeplug under the second top-level node, and its
            // last child is the one searched for the trunking system recordset.
            var systemNode = document.ChildNodes[1].LastChild.SelectSingleNode($".//Recset[@Name='{AcgResources.ID_TRUNKINGSYSTEM}']");
            if (systemNode != null)
            {
                var nodes = systemNode.SelectNodes($".//Node[@Name='{AcgResources.ID_TRUNKINGSYSTEM}']");
                foreach (var node in nodes)
                {
                    var field = ((XmlNode)node).SelectSingleNode($".//Field[@Name='{AcgResources.ID_ASKREQUIRED}']");
                    // Only a True value, in any letter case, is rewritten to False. This matches
                    // the drag-and-drop fixup above.
                    if (field != null && field.InnerText.Equals("True", StringComparison.OrdinalIgnoreCase))
                    {
                        field.InnerText = "False";
                    }
                }
            }
        }
    }
}
