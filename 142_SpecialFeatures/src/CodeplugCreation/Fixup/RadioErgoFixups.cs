using System;
using System.Linq;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalAliasLists;
using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    /// <summary>
    /// Refer to *202R0621VM1 - All Mackinaw Model Backward Compatibility*.docx to check all fixups
    /// </summary>
    public class RadioErgoFixups
    {
        #region RadioErgonomicsWide Pack,Unpack Fixups
        /// <summary>
        /// 1.11MR PBE: CEPD,In Digital Mode - Status Alias is Present
        /// </summary>
        public static void SetStatusAutoExitToAlwaysAndUpdateConStatusAliasNumber(Version codeplugVersion)
        {
            if (ConstraintHelper.UtilityMack.IsPortablePro)
            {
                // Applies only to codeplugs older than 12.1, for example 11.9 or 12.0; 12.1 and
                // later are left unchanged.
                if (codeplugVersion.Major < 12 || (codeplugVersion.Major == 12 && codeplugVersion.Minor < 1))
                {
                    RadioErgonomicsWide radioErgo = FeatureManager.GetFeature((int)FeatureIdentifier.RadioErgonomicsWide)[0] as RadioErgonomicsWide;
                    // The fixup runs only when the home mode selection is hidden and static.
                    if (radioErgo != null && radioErgo.HomeMode.RadErgoWideHomeModeHomeModeSelection_A8202.HiddenStatic)
                    {
                        //If the seed feature is disabled then Automatic Exit is set to always
                        var displayMenu = FeatureManager.GetFeature((int)FeatureIdentifier.DisplayAndMenu)[0] as DisplayAndMenu;
                        if (displayMenu != null)
                        {
                            displayMenu.Advanced.RadioErgDispAdvanceStatusAutoExit_42158.SetValue((int)StatusAutoExitType.Always);
                        }

                        var conventionalAliasListsSeed = FeatureManager.GetFeature((int)FeatureIdentifier.ConventionalAliasLists)[0] as ConventionalAliasLists;
                        if (conventionalAliasListsSeed != null)
                        {
                            var statusAliasTableInner = ((FeatureSection)conventionalAliasListsSeed.StatusAliasList).EmbeddedRecset as StatusAliasTableInnerRecset;
                            if (statusAliasTableInner != null)
                            {
                                // Numbering starts at 1 and goes up only for rows that cast to
                                // StatusAliasTableInner, so the numbers stay consecutive even when
                                // other rows are skipped.
                                int rowNumber = 1;
                                foreach (var row in statusAliasTableInner)
                                {
                                    StatusAliasTableInner statusAliasTableInnerRow = row as StatusAliasTableInner;
                                    if (statusAliasTableInnerRow != null)
                                    {
                                        statusAliasTableInnerRow.StatusAliasTableInnerSection.CnvAlsLstStatusAliasListStatusAliasNumber_A9191.SetValue(rowNumber++);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 2.11.floating_MR Action Consolidation visibility fix
        /// PT: CEPD11.0_MOL-G10.30-Q.3_Check CPS.bin
        /// </summary>
        public static void RefreshActionConsolidation()
        {
            var actionConsolidationSeed = FeatureManager.GetFeature((int)FeatureIdentifier.ConventionalActionConsolidation) as ActionConsolidationRecset;

            // No null check here, so if the feature does not cast to ActionConsolidationRecset the
            // Count access throws.
            for (int i = 0; i < actionConsolidationSeed.Count; i++)
            {
                // Only the template node of each inner table is updated, so rows made from it
                // later pick up these visibility rules.
                var inner = ((actionConsolidationSeed[i][(int)FieldBaseIdentifiers.ActionConsolidationTable].EmbeddedRecset as ConsolidatedActionsInnerRecset).TemplateNode
                                as ConsolidatedActionsInner).ConsolidatedActionsInnerSection;
                inner.RadioErgoConfigACGeneralIndex_A36591.IsVisible = ActionConsolidationConstraints.ConActionTypeIsGeneralOrExitOrControlOrInvalidSim;
                inner.RadioErgoConfigACGeneralZone_A36592.IsVisible = ActionConsolidationConstraints.ConActionTypeIsGeneralOrControlOrInvalidSim;
                inner.RadioErgoConfigACGeneralChannel_A36593.IsVisible = ActionConsolidationConstraints.ConActionTypeIsGeneralOrControlOrInvalidSim;
                inner.RadioErgoConfigACGeneralTEXTMESSAGE_42913.IsVisible = ActionConsolidationConstraints.ConActionTypeIsGeneralOrExit;
                inner.RadioErgoConfigACGeneralTxPowerChange__42916.IsVisible = ActionConsolidationConstraints.ConActionTypeIsGeneral;
                inner.RadioErgoConfigACGeneralMuteSSA__42917.IsVisible = ActionConsolidationConstraints.ConActionTypeIsGeneral;
                // Visibility is recalculated after all six constraints have been assigned, so it
                // reflects the new rules.
                inner.CalculateVisibility();
            }
        }
        
       
        /// <summary>
        /// 2.11.floating_MR
        /// PT:CEPD11.0_MOL-G10.30-Q.3_Check CPS.bin
        /// </summary>
        public static void UnpackFixupForRadErgoWideAdvancedPowerUpInHazardZoneMode(Version codeplugVersion)
        {
            // Applies only to NFPA radios with a major version below 33; the field is forced to
            // true, and a value that is already true stays as it is.
            if (ConstraintHelper.UtilityMack.IsNFPARadio && codeplugVersion.Major < 33)
            {
                RadioErgonomicsWide radioErgo = FeatureManager.GetFeature((int)FeatureIdentifier.RadioErgonomicsWide)[0] as RadioErgonomicsWide;
                if (radioErgo != null)
                {
                    if (radioErgo.Advanced.RadErgoWideAdvancedPowerUpInHazardZoneModeValue == false)
                    {
                        radioErgo.Advanced.RadErgoWideAdvancedPowerUpInHazardZoneModeValue = true;
                    }
                }
            }
        }
        /// <summary>
        /// 2.11.floating_MR
        /// PT:CEPD11.0_MOL-G10.30-Q.3_Check CPS.bin
        /// </summary>
        public static void UpdateValidityOfAdvancedPowerUpOnLastSelectedZoneAndChannel()
        {
            var radioErgo = FeatureManager.GetFeature((int)FeatureIdentifier.RadioErgonomicsWide);
            if (radioErgo != null)
            {
                // Takes element 0 without a cast check, so if the first entry is not a
                // RadioErgonomicsWide this line throws a NullReferenceException.
                var advansedPwrUpOnLastSelectedZoneaAndChannel = (radioErgo[0] as RadioErgonomicsWide).Advanced.RadErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787;
                advansedPwrUpOnLastSelectedZoneaAndChannel.CalculateValidity();
            }
        }
        /// <summary>
        /// 2.11MR Fixed up Mahalo EAA RD ENABLE to disable
        /// PBE:CEPD10.2,Mahalo:External Accessory Enable /CEPD10.2,Mahalo:Radio-Ergonomics Wide-External Accessory Enable the Customer UI should be non -editable
        /// </summary>
        public static void RadErgoWideExternalAccEnableFixup()
        {
            string codeplugVersion = ((FeatureManager.GetFeature((int)FeatureIdentifier.RadioInformation)[0]) as RadioInformation).General.RadInfoGeneralCodeplugVersion_A7683.Value;
            // Characters at positions 1 and 2 of the version text are read as the major number, so
            // a value of the form "X33..." gives 33 and returns early; a string shorter than three
            // characters makes Substring throw.
            if (Int32.Parse(codeplugVersion.Substring(1, 2)) > 32)
            {
                return ;
            }
            if (ConstraintHelper.UtilityMack.IsMahaloRadio)
            {
                RadioErgonomicsWide radioErgoWide = FeatureManager.GetFeature((int)FeatureIdentifier.RadioErgonomicsWide)[0] as RadioErgonomicsWide;
                if (radioErgoWide != null)
                {
                    AcpField<bool> radioErgoCfgExternalAccessoryEnable = radioErgoWide.Advanced.RadioErgoCfgExternalAccessoryEnable_A36198;
                    if (radioErgoCfgExternalAccessoryEnable != null && radioErgoCfgExternalAccessoryEnable.Value)
                    {
                        radioErgoCfgExternalAccessoryEnable.Value = false;
                    }
                }
            }
        }
        /// <summary>
        /// CEPD12.1 General Introduce Color ID
        /// Write color text.
        /// AC: PTC for REdmine: 3.Unpack fixup for backgroud color[Needs to update it base on the PM update]
        ///                      5.Existing code plugs from 12.1 version and later will also be changed to “Color “+ color ID.
        ///                      	Don’t chanage the default value of 16 predefined color names and build a pack fixup for them.
        ///                         
        /// </summary>
        public static void SetColorText()
        {
            if (ConstraintHelper.UtilityMack.IsPortablePro)
            {
                var displayAndMenu = FeatureManager.GetFeature((int)FeatureIdentifier.DisplayAndMenu)[0] as DisplayAndMenu;
                if (displayAndMenu != null)
                {
                    var backlightColorControlRecset = ((displayAndMenu.BacklightColorControl as FeatureSection).EmbeddedRecset);
                    int colorId = 0;
                    foreach (var row in backlightColorControlRecset as Recordset)
                    {
                        // The ID is counted before the null check, so every row uses a number,
                        // even one that is not a BacklightColorsInner; the first row gets 1.
                        colorId++;
                        var backlightColorsInner = row as BacklightColorsInner;
                        // Only names longer than 14 characters are replaced, so shorter names,
                        // including the predefined colour names, keep their text.
                        if (backlightColorsInner != null && backlightColorsInner.BacklightColorsInnerSection.DispMenuLabtoolColorText1_A7689.Value.Length > 14)
                        {
                            // Example: with a resource text of "Color " the third row becomes
                            // "Color 3".
                            backlightColorsInner.BacklightColorsInnerSection.DispMenuLabtoolColorText1_A7689.Value
                                                       = AppResources.Color_Id + colorId;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// PT：Remove the id display
        /// </summary>
        public static void RemoveTheRecordOfCallAlertIDDisplay()
        {
            var displayMenu = FeatureManager.GetFeature((int)FeatureIdentifier.DisplayAndMenu) as DisplayAndMenuRecset;
            if (displayMenu != null && displayMenu.Count >0)
            {
                var iDDisplayTable = ((displayMenu[0] as DisplayAndMenu).IDDisplay as FeatureSection).EmbeddedRecset as IDDisplayTableInnerRecset;
                if (iDDisplayTable != null && iDDisplayTable.Count > 2)
                {
                    // Walks from the end down to index 2, so the first two rows are always kept; a
                    // table of two rows or fewer is left as it is.
                    for (int i = iDDisplayTable.Count - 1; i >= 2; i--)
                    {
                        new AcpBusinessLayer.UndoRedo.DeleteRecordTask(iDDisplayTable[i] as IDDisplayTableInner).Do();
                        
                    }
                    // The limits are set after the deletes so that the minimum, pool size, default
                    // count and maximum all match the row count that remains, which keeps the
                    // table fixed at that size.
                    IDDisplayTableInnerRecset._Min = iDDisplayTable.Count;
                    IDDisplayTableInnerRecset._MaxPool = iDDisplayTable.Count;
                    iDDisplayTable.DefaultRecordCount = iDDisplayTable.Count;
                    iDDisplayTable.Max = iDDisplayTable.Count;
                }
            }
}

        public static void PresetZoneChannelTableInit()
        {
            IAcpRecordset radioErgoSeed = FeatureManager.GetFeature((int)FeatureIdentifier.RadioErgonomicsWide);
            if (radioErgoSeed != null)
            { 
                PresetZoneAndChannelTableInnerRecset presetZoneAndChannelTable = radioErgoSeed[0][(int)Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.FieldBaseIdentifiers.PresetZoneAndChannelTable].EmbeddedRecset as PresetZoneAndChannelTableInnerRecset;
                if (presetZoneAndChannelTable != null)
                {
                    // Appends default records until there are 13 rows; a table that already has 13
                    // or more rows is never trimmed.
                    while (presetZoneAndChannelTable.Count < 13)
                    {
                        presetZoneAndChannelTable.AddRecord(presetZoneAndChannelTable.CreateDefaultRecord());
                    }
                }
            }
        }

        /// <summary>
        /// CEPD12.1.1 MR
        /// AC: If the TAS Version of codeplug is0.05,0.06 and it is Mahalo Platform ,MKM Platform should be abled .MFKTimer should refresh consitant with it's default value(0x5dc)
        /// </summary>
        public static void ResolvedMFKTimerUnpack(Version codeplugVersion)
        {
            // Runs only for the two listed major versions. Each MFK timer that is zero is reset to
            // its default on its own, and timers with nonzero values are kept.
            if ((codeplugVersion.Major == (int)UnpackVersionIdentifiers.FixupVersionSix) || (codeplugVersion.Major == (int)UnpackVersionIdentifiers.FixupVersionFive))
            {
                RadioErgonomicsWide radioErgoWide = FeatureManager.GetFeature((int)FeatureIdentifier.RadioErgonomicsWide)[0] as RadioErgonomicsWide;
                // radioErgoWide is used without a null check, so a failed cast throws here.
                if (radioErgoWide.Advanced.RadErgoWideAdvancedLongKeypressDurationforMFK_A38506.Value == 0)
                {
                    radioErgoWide.Advanced.RadErgoWideAdvancedLongKeypressDurationforMFK_A38506.ResetToDefault();
                }
                if (radioErgoWide.Advanced.RadErgoWideAdvancedMFKInactivityTimeout_A38507.Value == 0)
                {
                    radioErgoWide.Advanced.RadErgoWideAdvancedMFKInactivityTimeout_A38507.ResetToDefault();
                }
                if (radioErgoWide.Advanced.RadErgoWideAdvancedShortKeypressDurationforMFK_A38505.Value == 0)
                {
                    radioErgoWide.Advanced.RadErgoWideAdvancedShortKeypressDurationforMFK_A38505.ResetToDefault();
                }
            }
        }

        /// <summary>
        /// under Portable CEPD 12.2.0 build I1.1,  
        /// When unpacking a CP at version 12.2 with the new configurable zone and channel feature enabled, the new "configurable zone and channel" table data was not displayed in the CPS UI even though it was present in the CP.
        /// Fixup: When unpack, if Major version is 28, 29 or 30 at that time RadErgoWideConfigurablePresetZoneAndChannel should be true
        /// </summary>
        public static void FixupConfigurablePresetZoneChannel()
        {
            // Unlike the check above, this one reads the UI value and guards on length before
            // taking the two major-version characters, so a short string just skips the fixup.
            string codeplugVersion = ((FeatureManager.GetFeature((int)FeatureIdentifier.RadioInformation)[0]) as RadioInformation).General.RadInfoGeneralCodeplugVersion_A7683_UIValue;
            if (codeplugVersion.Length >= 3)
            {
                string codeplugMajorVersion = codeplugVersion.Substring(1, 2);
                // The major part is compared as text, so "28", "29" and "30" match but a one-digit
                // form such as "8" never does.
                if (codeplugMajorVersion == "28" || codeplugMajorVersion == "29" || codeplugMajorVersion == "30")
                {
                    RadioErgonomicsWide radioErgoWide = FeatureManager.GetFeature((int)FeatureIdentifier.RadioErgonomicsWide)[0] as RadioErgonomicsWide;
                    if (radioErgoWide != null)
                    {
                        if (radioErgoWide.PresetZoneAndChannel.RadWideGeneralConfigurablePresetZoneAndChannel_A44917Value == false)
                        {
                            radioErgoWide.PresetZoneAndChannel.RadWideGeneralConfigurablePresetZoneAndChannel_A44917Value = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Portable CEPD 12.2.0.0#I2.1  Codeplug v 12.97
        /// AC: "None" is the default in the Active Mic For BT PTT
        /// If Bluetooth mic enabled in Accessories then "Bluetooth" is the default in the Active Mic For BT PTT
        /// Else "Internal Front and Top" will update in Active Mic For BT PTT  
        /// </summary>
        public static void SyncActiveMicForBTPTT(Version codeplugVersion)
        {
            // Both branches overwrite the value whatever it was before. Bluetooth is chosen only
            // when the Bluetooth active-RSM flag is set.
            if ((ConstraintHelper.UtilityMack.IsPortable()) && (codeplugVersion.Major < (int)UnpackVersionIdentifiers.FixupVersionFifteen))
            {
                RadioWide radioWide = FeatureManager.GetFeature((int)FeatureIdentifier.RadioWide)[0] as RadioWide;
                RadioErgonomicsWide radioErgo = FeatureManager.GetFeature((int)FeatureIdentifier.RadioErgonomicsWide)[0] as RadioErgonomicsWide;
                if (radioWide.Bluetooth.RadWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576.Value)
                {
                    radioErgo.Advanced.RadErgoWideAdvancedActiveMicForBTPTT_43051.SetValue((int)RadErgoWideAdvancedMicTypesValues.BLUETOOTH);
                }
                else
                {
                    radioErgo.Advanced.RadErgoWideAdvancedActiveMicForBTPTT_43051.SetValue((int)RadErgoWideAdvancedMicTypesValues.INTERNAL_FRONT_AND_TOP);
                }
            }
        }
        
        /// <summary>
        /// CEPD 12.2.0 I3.1 Fixup logic update for Action Type and MC Geofence condition
        /// </summary>
        private static Boolean IsMCGeofence(RadioInformation refRadInfor)
        {
            if (refRadInfor != null)
            {
                // All three of geofencing, GPS and IMBE must be set, together with at least one of
                // the four data options.
                return refRadInfor.Labtool.RadInfoLabtoolMissionCriticalGeofencing_A43013.Value
                    && refRadInfor.Labtool.RadInfoLabtoolGPSActivation_A23983.Value
                    && refRadInfor.Labtool.RadInfoLabtoolQ806IMBE_A8191.Value
                    && (refRadInfor.Labtool.RadInfoLabtoolQ947W947APCOPacketData_8804.Value
                    || refRadInfor.Labtool.RadInfoLabtoolThirdPartyModemTethering_A43043.Value
                    || refRadInfor.Labtool.RadInfoLabtoolMotoVMLDataModemTethering_A42852.Value
                    || refRadInfor.Labtool.RadInfoLabtoolLTEOperation_A41923.Value);
            }
            // A null RadioInformation counts as no MC Geofence.
            return false;
        }

        /// <summary>
        ///  CEPD12.2.0 I.2.0 Wave2: Fixup to handle existing instance of an Action Consolidation Table that does not have the required Action Types
        ///  Setting action type value after unpack, Portable
        /// </summary>
        public static void SetActionTypeAfterUpgrade()
        {
            if (ConstraintHelper.UtilityMack.IsPortable())
            {
                // Both flags stay false when the features they need are missing, so the Invalid
                // rows are left alone.
                Boolean codeplugHasPA = false;
                Boolean codeplugHasMCGeofence = false;
                RadioInformation refRadInfor = FeatureManager.GetFeature((int)FeatureIdentifier.RadioInformation)[0] as RadioInformation;
                if (refRadInfor != null)
                {
                    codeplugHasMCGeofence = IsMCGeofence(refRadInfor);
                }
                RadioWide refRadWide = FeatureManager.GetFeature((int)FeatureIdentifier.RadioWide)[0] as RadioWide;
                if (refRadWide != null && refRadInfor != null)
                {
                    codeplugHasPA = refRadWide.Labtool.RadWideLabtoolPAAlertCapability_A42944.Value && refRadInfor.Labtool.RadInfoLabtoolQ445FiregroundSupport_A8796.Value;
                }
                ActionConsolidationRecset refActionConsolidationRecset = FeatureManager.GetFeature((int)FeatureIdentifier.ConventionalActionConsolidation) as ActionConsolidationRecset;
                if (refActionConsolidationRecset != null)
                {
                    foreach (ActionConsolidation row in refActionConsolidationRecset)
                    {
                        // Only rows whose action type is still Invalid are changed; rows that
                        // already have a type are never overwritten.
                        if (row.General.RadioErgoConfigACActionType_A42871.Value == (int)ActionConsolidationGeneralActionTypeValues.Invalid)
                        {
                            if (codeplugHasMCGeofence)
                            {
                                row.General.RadioErgoConfigACActionType_A42871.SetValue((int)ActionConsolidationGeneralActionTypeValues.MCGeofenceLocationFix);
                                // MC Geofence takes priority, so when both capabilities are
                                // present the row gets MCGeofenceLocationFix and PA is not
                                // checked.
                                continue;
                            }
                            if (codeplugHasPA)
                            {
                                row.General.RadioErgoConfigACActionType_A42871.SetValue((int)ActionConsolidationGeneralActionTypeValues.PAAlert);
                            }
                        }
                    }
                }
            }
        }
        #endregion RadioErgonomicsWide Packs,Unpack Fixups

    }
}
