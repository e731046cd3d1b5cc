using System;
using System.Linq;
using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using SeldeTro;
using SeldeTro.UndoRedo;
using AlteNex;
using Pritatro.MackinawCPS.CoreFeatures.DataWide;
using Pritatro.MackinawCPS.CoreFeatures.EmergencyWide;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    /// <summary>
    /// Each fixup here is gated on the codeplug version, so codeplugs already at or above the
    /// threshold keep the values they store.
    /// </summary>
    public class DataWideFixups
    {
        /// <summary>
        /// Enables the LTE hardware field for older codeplugs.
        /// </summary>
        /// <param name="codeplugVersion">The codeplug version.</param>
        public static void UnpackFixupForDataWideLTEHWEnable(Version codeplugVersion)
        {
            // For Aloha Radio, initial code plug read should treat the non visible field as if Checked
            // regardless of what is actually on the codeplug.
            //TASK 00843002: Make LTE_HW_Enable Checkbox default to True
            if (ConstraintHelper.UtilityMack.IsAlohaRadio)
            {
                // Only fix and save this for clone reading or import data.
                if (codeplugVersion.Major < 33)
                {
                    // This assumes DataWide always has a first record; if the recordset is
                    // missing, the indexer fails before the null check runs.
                    DataWide datraWideFeature = FeatureManager.GetFeature(FeatureId.DataWide)[0] as DataWide;
                    // The checkbox is forced on only when the field exists in this DataWide
                    // layout.
                    if (datraWideFeature?.LTE.DataWideLTEHWEnable != null)
                    {
                        // The stored value is overwritten with true whatever the codeplug held,
                        // but only for Aloha codeplugs below major version 33.
                        datraWideFeature.LTE.DataWideLTEHWEnable.Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// Applies only to Aloha radios below major version 33; it forces LTE disablement on when
        /// the field exists.
        /// </summary>
        public static void UnpackFixupForDataWideLTEDisablementEnable(Version codeplugVersion)
        {
            if (ConstraintHelper.UtilityMack.IsAlohaRadio && codeplugVersion.Major < 33)
            {
                DataWide datraWideFeature = FeatureManager.GetFeature(FeatureId.DataWide)[0] as DataWide;
                if (datraWideFeature?.LTE.DataWideLTEDisablementEnable != null)
                {
                    datraWideFeature.LTE.DataWideLTEDisablementEnable.Value = true;
                }
            }
        }

        /// <summary>
        /// CI-BTWelcome5 TASK 819538 Initialized the Bookmark Quick Access record.
        /// </summary>
        /// <param name="isUpgradeNext">if set to <c>true</c> [is upgrade next].</param>
        public static void BookmarkQuickAccessListInit(Version codeplugVersion, bool isUpgradeNext = false)
        {
            // Ensure the codeplug version included the feature before Initializing it
            if (codeplugVersion.Major < 35 || isUpgradeNext)
            {
                // The list is also topped up when isUpgradeNext is set, even on codeplugs at
                // version 35 or above.
                IAcpRecordset dataWideSection = FeatureManager.GetFeature(FeatureId.DataWide);
                if (dataWideSection != null)
                {
                    // This index assumes DataWide has at least one record once the recordset
                    // itself is non-null.
                    BookmarkQuickAccessListInnerRecset quickAccessList = dataWideSection[0][10910].EmbeddedRecset as BookmarkQuickAccessListInnerRecset;

                    if (quickAccessList != null)
                    {
                        // Must have 2 records by spec
                        while (quickAccessList.Count < 2)
                        {
                            // Existing rows are kept and only default rows are appended, so a list
                            // with 0 rows grows to 2 and a list with 2 or more is left as it is.
                            quickAccessList.AddRecord(quickAccessList.CreateDefaultRecord());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The cast is applied before the null check, so a feature of another type throws instead
        /// of being skipped.
        /// </summary>
        public static void RefreshURLTable()
        {
            ((URLTableRecset)FeatureManager.GetFeature(4237))?.Refresh();
        }

        /// <summary>
        /// Clear the WiFi password when perform drag and drop/import
        /// </summary>
        public static void ClearWiFiPassword()
        {
            // Undo or redo replays recorded changes, so clearing the password here would add a
            // second set of changes.
            if (AppInfoManager.UndoRedoInProgress)
            {
                return;
            }
            // Passwords are cleared only when the Wi-Fi section is part of the current
            // drag-and-drop or import.
            if (AppInfoManager.DndAndImportSection is Pritatro.MackinawCPS.CoreFeatures.DataWide.WIFI)
            {
                // Get the datawide Feature
                Pritatro.MackinawCPS.CoreFeatures.DataWide.DataWide datawide = FeatureManager.GetFeature(FeatureId.DataWide)[0] as Pritatro.MackinawCPS.CoreFeatures.DataWide.DataWide;
                if (datawide == null)
                {
                    return;
                }
                ConfiguredNetworksListInnerRecset configurenetlist = datawide.WIFI.EmbeddedRecset as ConfiguredNetworksListInnerRecset;
                if (configurenetlist == null)
                {
                    return;
                }
                foreach (FeatureNode node in configurenetlist)
                {
                    ConfiguredNetworksListInner item = node as ConfiguredNetworksListInner;
                    // An empty password is skipped, so no useless task is queued and undo history
                    // stays minimal.
                    if (item != null && AppInfoManager.DndAndImportTask != null && !string.IsNullOrEmpty(item.ConfiguredNetworksListInnerSection.DataWideWiFiNetworkEncryptedNetworkPassword_42517.UIValue))
                    {
                        // The reset is queued as a task rather than set directly, so it joins the
                        // import's undoable change set.
                        AppInfoManager.DndAndImportTask.
                           AddTask(new ModifyDataTask<String>(item.ConfiguredNetworksListInnerSection.DataWideWiFiNetworkEncryptedNetworkPassword_42517
                             , item.ConfiguredNetworksListInnerSection.DataWideWiFiNetworkEncryptedNetworkPassword_42517.DefaultValue));
                    }
                }
            }
        }
    }
}
