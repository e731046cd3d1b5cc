/*
 * External-level constraints decide whether the radio-wide transmit power nodes apply and can be
 * edited, and whether the high power level is valid. Two applicability rules host the same nodes
 * and are told apart only by their ProductCPVersion attributes. Both follow the same path. A gate
 * on 7/800 MHz, open-frequency or new-band-plan settings must pass first. Then the power-level
 * record's instance number picks one band (VHF, 7/800, UHF range 1 or 2, 900) to test, and only
 * mobile models can pass. The second rule adds a separate Freon branch that reads per-band
 * lab-tool options instead of the primary/secondary band lists. The validity rule checks the high
 * level against low, minimum and maximum siblings, choosing which siblings by the configured
 * power-level type and trunking options.
 */
namespace ASTRO.RadioFeatures.Constraints
{
	using System;
	using Pritatro.CommonCPS.Server.EntityModel;
	using BL.Core.Interface;
	using ASTRO.RadioFeatures.Consts;
	using System.Reflection;
	using Pritatro.Common.CustomException;
	using ASTRO.RadioFeatures.Utility;
    
	[ConstraintSettingClass("TxPowerLevels", ConstraintLevel.External)]
	public static class TxPowerLevels_External
	{
        /// <summary>
        /// Returns true only for a mobile model whose power-level instance belongs to a band the
        /// radio has. Whenever it returns false, the hosted low, high, trunked-low and
        /// conventional-low nodes are neither applicable nor editable for that instance.
        /// </summary>
        [ReferSet(VirtualRadioOptions.RIID_VIRTUALRADIOOPTIONS)]//RecSet.VirtualRadioOptions
        [ReferSet(VirtualRadioModel.RIID_VIRTUALRADIOMODEL)]//RecSet.VirtualRadioModel
        [ReferSet(Consts.RadioWide.RIID_RADIOWIDE)]//RecSet.RadioWide
        [HostNode(NodePath.Applicable, TxPowerLevels.RADIOWIDE_TRANSMITPOWERLEVELS_TXPOWERLEVELHIGHW_ELEMENTNAME)]
        [HostNode(NodePath.Applicable, TxPowerLevels.RADIOWIDE_TRANSMITPOWERLEVELS_TXPOWERLEVELLOWW_ELEMENTNAME)]
        [HostNode(NodePath.Applicable, TxPowerLevels.RADIOWIDE_TRANSMITPOWERLEVELS_TRKTXPOWERLEVELLOWW_ELEMENTNAME)]
        [HostNode(NodePath.Applicable, TxPowerLevels.RADIOWIDE_TRANSMITPOWERLEVELS_CONVTXPOWERLEVELLOWW_ELEMENTNAME)]
        [HostNode(NodePath.Editable, TxPowerLevels.RADIOWIDE_TRANSMITPOWERLEVELS_TXPOWERLEVELHIGHW_ELEMENTNAME)]
        [HostNode(NodePath.Editable, TxPowerLevels.RADIOWIDE_TRANSMITPOWERLEVELS_TXPOWERLEVELLOWW_ELEMENTNAME)]
        [HostNode(NodePath.Editable, TxPowerLevels.RADIOWIDE_TRANSMITPOWERLEVELS_TRKTXPOWERLEVELLOWW_ELEMENTNAME)]
        [HostNode(NodePath.Editable, TxPowerLevels.RADIOWIDE_TRANSMITPOWERLEVELS_CONVTXPOWERLEVELLOWW_ELEMENTNAME)]
        [ProductCPVersion(Version = "-15.00.00")]
        public static bool ConTxPowerLevelsByFrequencyRangeNewBand(INode self)
        {
            // Options come from the radio identity model, while the radio-wide values come from
            // the first record of the top-level RadioWide set.
            IRecord virtualRadioOptionsRecord = self.GetRadioIdentityModelOptionRecord(VirtualRadioOptions.RIID_VIRTUALRADIOOPTIONS);
            IRecord radioWide = self.GetRecSetOfTopLevel(Consts.RadioWide.RIID_RADIOWIDE)[0];

            IListField primaryBand = virtualRadioOptionsRecord.GetField(VirtualRadioOptions.FIELDID_RADINFOLABTOOLPRIMARYBANDS) as IListField;
            IListField secondaryBand = virtualRadioOptionsRecord.GetField(VirtualRadioOptions.FIELDID_RADINFOLABTOOLSECONDARYBANDS) as IListField;
            IBoolField isOpenFrequency = radioWide.GetField(Consts.RadioWide.FIELDID_RADINFOFREQUENCYRANGESOPENFREQUENCY) as IBoolField;
            IBoolField dualBand = virtualRadioOptionsRecord.GetField(VirtualRadioOptions.FIELDID_RADINFOLABTOOLDUALBANDENABLE) as IBoolField;
            IBoolField freqBandWithValidateData = radioWide.GetField(Consts.RadioWide.FIELDID_RADINFOFREQUENCYRANGESALLOWINVALIDFREQUENCIES) as IBoolField;
            IBoolField hasVHF = radioWide.GetField(Consts.RadioWide.FIELDID_RADINFOFREQUENCYRANGESVHFUSEDINCODEPLUG) as IBoolField;
            IBoolField has700Mhz = radioWide.GetField(Consts.RadioWide.FIELDID_RADINFOFREQUENCYRANGES7800MHZUSEDINCODEPLUG) as IBoolField;
            IBoolField hasUHF1 = radioWide.GetField(Consts.RadioWide.FIELDID_RADINFOFREQUENCYRANGESUHF1USEDINCODEPLUG) as IBoolField;
            IBoolField hasUHF2 = radioWide.GetField(Consts.RadioWide.FIELDID_RADINFOFREQUENCYRANGESUHF2USEDINCODEPLUG) as IBoolField;
            IBoolField has900Mhz = radioWide.GetField(Consts.RadioWide.FIELDID_RADINFOFREQUENCYRANGES900MHZUSEDINCODEPLUG) as IBoolField;

            // Read without assuming it exists: the gate below checks this field for null before
            // using its value.
            IListField bandSelection = radioWide.GetField(Consts.RadioWide.FIELDID_RADWIDETXPOWERLEVELSNEWBANDPLAN78MHZBANDSELECTION) as IListField;
            // The gate passes on any of these: 7/800 MHz as the primary band; a dual-band radio
            // with 7/800 MHz secondary; the flag read as freqBandWithValidateData set together
            // with 7/800 MHz in use; open frequency; or the new band plan selected. Otherwise no
            // instance of any band applies.
            if(primaryBand.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA005697800MHZ.Key
                || (dualBand.Value && secondaryBand.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA005737800MHZ.Key)
                || (freqBandWithValidateData.Value && has700Mhz.Value)
                || isOpenFrequency.Value
                || (bandSelection != null && bandSelection.Value == RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851_Lov.ID_NEW.Key))
            {
                // The record number of the parent power-level record selects which band's
                // condition is tested below.
                int instanceNo = (self.Parent as IRecord).RecNum;
                bool returnResult = false;
                //For mobile radio
                IRecord virtualRadioModelRecord = self.GetRadioIdentityModelOptionRecord(VirtualRadioModel.RIID_VIRTUALRADIOMODEL);
                // Only mobile models evaluate the per-instance switch. For any other model,
                // returnResult stays false even after the gate has passed.
                if (UtilityMack.IsMobile(virtualRadioModelRecord))
                {
                    // Instance map: 0 is VHF, 1–10 are 7/800 MHz, 11 is UHF range 1, 12–14 are UHF
                    // range 2, and 15–18 are 900 MHz. Any other instance number matches no case
                    // and yields false.
                    switch (instanceNo)
                    {
                        case 0:
                            // VHF applies through a standard or high-power VHF primary band, a
                            // matching secondary band on a dual-band radio, or the frequency-range
                            // flag with VHF in use.
                            returnResult = primaryBand.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00570VHF.Key
                                || primaryBand.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_GA00307VHFHP.Key
                                || (dualBand.Value && secondaryBand.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00574VHF.Key)
                                || (dualBand.Value && secondaryBand.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_GA00309VHFHP.Key)
                                || (freqBandWithValidateData.Value && hasVHF.Value);
                            break;
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                            // Same 7/800 MHz test as the gate without the open-frequency and
                            // band-plan terms. For example, a mobile with a 7/800 MHz primary band
                            // gets true for instances 1–10.
                            returnResult = primaryBand.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA005697800MHZ.Key
                                || (dualBand.Value && secondaryBand.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA005737800MHZ.Key)
                                || (freqBandWithValidateData.Value && has700Mhz.Value);
                            break;
                        case 11:
                            // UHF range 1 accepts both the standard and high-power variants, as
                            // primary or dual-band secondary.
                            returnResult = primaryBand.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00571UHFRANGE1.Key
                                || primaryBand.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_GA00342UHFR1HP.Key
                                || (dualBand.Value && secondaryBand.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00575UHFRANGE1.Key)
                                || (dualBand.Value && secondaryBand.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_GA00344UHFR1HP.Key)
                                || (freqBandWithValidateData.Value && hasUHF1.Value);
                            break;
                        case 12:
                        case 13:
                        case 14:
                            // UHF range 2 has only one primary and one secondary variant to match.
                            returnResult = primaryBand.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00572UHFRANGE2.Key
                                || (dualBand.Value && secondaryBand.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00576UHFRANGE2.Key)
                                || (freqBandWithValidateData.Value && hasUHF2.Value);
                            break;
                        case 15:
                        case 16:
                        case 17:
                        case 18:
                            // 900 MHz has no secondary-band option here, only the primary band or
                            // the flag with 900 MHz in use.
                            returnResult = primaryBand.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA03056900MHZ.Key
                                || (freqBandWithValidateData.Value && has900Mhz.Value);
                            break;
                    }
                }
                // Opening the gate is not enough by itself. With open frequency alone and a VHF
                // primary band, instance 0 passes, but instances 1–10 stay false.
                return returnResult;
            }
            else
            {
                // Gate failed, so every instance of every band is inapplicable.
                return(false);
            }
        }
        /// <summary>
        /// Hosts the same nodes as the previous rule and differs only in its ProductCPVersion
        /// attribute value. Non-Freon models get the same per-band tests, except that VHF and 900
        /// MHz accept the frequency-range flag for either model type. Freon models read dedicated
        /// lab-tool options instead. Instance 10 becomes 800 MHz alone, and both UHF instance
        /// groups share one condition.
        /// </summary>
        [ReferSet(VirtualRadioOptions.RIID_VIRTUALRADIOOPTIONS)]//RecSet.VirtualRadioOptions
        [ReferSet(VirtualRadioModel.RIID_VIRTUALRADIOMODEL)]//RecSet.VirtualRadioModel
        [ReferSet(Consts.RadioWide.RIID_RADIOWIDE)]//RecSet.RadioWide
        [HostNode(NodePath.Applicable, TxPowerLevels.RADIOWIDE_TRANSMITPOWERLEVELS_TXPOWERLEVELHIGHW_ELEMENTNAME)]
        [HostNode(NodePath.Applicable, TxPowerLevels.RADIOWIDE_TRANSMITPOWERLEVELS_TXPOWERLEVELLOWW_ELEMENTNAME)]
        [HostNode(NodePath.Applicable, TxPowerLevels.RADIOWIDE_TRANSMITPOWERLEVELS_TRKTXPOWERLEVELLOWW_ELEMENTNAME)]
        [HostNode(NodePath.Applicable, TxPowerLevels.RADIOWIDE_TRANSMITPOWERLEVELS_CONVTXPOWERLEVELLOWW_ELEMENTNAME)]
        [HostNode(NodePath.Editable, TxPowerLevels.RADIOWIDE_TRANSMITPOWERLEVELS_TXPOWERLEVELHIGHW_ELEMENTNAME)]
        [HostNode(NodePath.Editable, TxPowerLevels.RADIOWIDE_TRANSMITPOWERLEVELS_TXPOWERLEVELLOWW_ELEMENTNAME)]
        [HostNode(NodePath.Editable, TxPowerLevels.RADIOWIDE_TRANSMITPOWERLEVELS_TRKTXPOWERLEVELLOWW_ELEMENTNAME)]
        [HostNode(NodePath.Editable, TxPowerLevels.RADIOWIDE_TRANSMITPOWERLEVELS_CONVTXPOWERLEVELLOWW_ELEMENTNAME)]
        [ProductCPVersion(Version = "15.00.00")]
        public static bool ConTxPowerLevelsByFrequencyRangeNewBand_717(INode self)
        {
            IRecord virtualRadioOptionsRecord = self.GetRadioIdentityModelOptionRecord(VirtualRadioOptions.RIID_VIRTUALRADIOOPTIONS);
            IRecord radioWide = self.GetRecSetOfTopLevel(Consts.RadioWide.RIID_RADIOWIDE)[0];

            IListField primaryBand = virtualRadioOptionsRecord.GetField(VirtualRadioOptions.FIELDID_RADINFOLABTOOLPRIMARYBANDS) as IListField;
            IListField secondaryBand = virtualRadioOptionsRecord.GetField(VirtualRadioOptions.FIELDID_RADINFOLABTOOLSECONDARYBANDS) as IListField;
            IBoolField isOpenFrequency = radioWide.GetField(Consts.RadioWide.FIELDID_RADINFOFREQUENCYRANGESOPENFREQUENCY) as IBoolField;
            IBoolField dualBand = virtualRadioOptionsRecord.GetField(VirtualRadioOptions.FIELDID_RADINFOLABTOOLDUALBANDENABLE) as IBoolField;
            IBoolField freqBandWithValidateData = radioWide.GetField(Consts.RadioWide.FIELDID_RADINFOFREQUENCYRANGESALLOWINVALIDFREQUENCIES) as IBoolField;
            IBoolField hasVHF = radioWide.GetField(Consts.RadioWide.FIELDID_RADINFOFREQUENCYRANGESVHFUSEDINCODEPLUG) as IBoolField;
            IBoolField has700Mhz = radioWide.GetField(Consts.RadioWide.FIELDID_RADINFOFREQUENCYRANGES7800MHZUSEDINCODEPLUG) as IBoolField;
            IBoolField hasUHF1 = radioWide.GetField(Consts.RadioWide.FIELDID_RADINFOFREQUENCYRANGESUHF1USEDINCODEPLUG) as IBoolField;
            IBoolField hasUHF2 = radioWide.GetField(Consts.RadioWide.FIELDID_RADINFOFREQUENCYRANGESUHF2USEDINCODEPLUG) as IBoolField;
            IBoolField has900Mhz = radioWide.GetField(Consts.RadioWide.FIELDID_RADINFOFREQUENCYRANGES900MHZUSEDINCODEPLUG) as IBoolField;

            IListField bandSelection = radioWide.GetField(Consts.RadioWide.FIELDID_RADWIDETXPOWERLEVELSNEWBANDPLAN78MHZBANDSELECTION) as IListField;

            // These lab-tool children are only dereferenced inside Freon-guarded terms, so
            // non-Freon models never read their values.
            IBoolField ignorePrimaryBand = virtualRadioOptionsRecord.GetChild(VirtualRadioOptions.ELEMENTNAME_RADINFOLABTOOLQA00570VHF) as IBoolField;
            IBoolField ignoreUHFRange1PrimaryBand = virtualRadioOptionsRecord.GetChild(VirtualRadioOptions.ELEMENTNAME_RADINFOLABTOOLQA00571UHFRANGE1) as IBoolField;
            IBoolField ignoreUHFRange2PrimaryBand = virtualRadioOptionsRecord.GetChild(VirtualRadioOptions.ELEMENTNAME_RADINFOLABTOOLQA00572UHFRANGE2) as IBoolField;

            IRecord virtualRadioModelRecord = self.GetRadioIdentityModelOptionRecord(VirtualRadioModel.RIID_VIRTUALRADIOMODEL);
            // Freon selects which set of option fields decides each band, both in the gate and in
            // each switch case.
            bool Freon = UtilityMack.IsFreon(virtualRadioModelRecord);

            // 7800Mhz
            IListField sevenEightHundredLab = virtualRadioOptionsRecord.GetChild(VirtualRadioOptions.ELEMENTNAME_RADINFOLABTOOLQA00569_7800MHZ) as IListField;
            // For example, a list value of ID_7800MHZ sets both the700Mhz and the800Mhz, while
            // ID_800MHZ sets only the800Mhz. Because Freon is tested first, the list value is
            // never read for a non-Freon model.
            bool the700Mhz = Freon && (sevenEightHundredLab.Value == RadInfoLabtoolQA00569_7800MHZ_A42596_Lov.ID_700MHZ.Key || sevenEightHundredLab.Value == RadInfoLabtoolQA00569_7800MHZ_A42596_Lov.ID_7800MHZ.Key);
            bool the800Mhz = Freon && (sevenEightHundredLab.Value == RadInfoLabtoolQA00569_7800MHZ_A42596_Lov.ID_800MHZ.Key || sevenEightHundredLab.Value == RadInfoLabtoolQA00569_7800MHZ_A42596_Lov.ID_7800MHZ.Key);
            // Read only in the 900 MHz case, and only when Freon is true.
            IBoolField enable900Mhz = virtualRadioOptionsRecord.GetChild(VirtualRadioOptions.ELEMENTNAME_RADINFOLABTOOL900MHZENABLE) as IBoolField;

            IBoolField hasATC = radioWide.GetField(Consts.RadioWide.FIELDID_RADINFOFREQUENCYRANGES8900MHZUSEDINCODEPLUG) as IBoolField;
            // Separate 700 and 800 MHz in-use flags are consulted only on the Freon path, while
            // non-Freon keeps the combined 7/800 MHz flag.
            IBoolField has700Mhz_777 = radioWide.GetChild(Consts.RadioWide.ELEMENTNAME_RADINFOFREQUENCYRANGES700MHZUSEDINCODEPLUG) as IBoolField;
            IBoolField has800Mhz = radioWide.GetChild(Consts.RadioWide.ELEMENTNAME_RADINFOFREQUENCYRANGES800MHZUSEDINCODEPLUG) as IBoolField;

            // A Freon model passes with either 700 or 800 MHz selected, or with the
            // frequency-range flag and either band in use. A non-Freon model uses the earlier
            // 7/800 MHz test. Open frequency and the new band plan pass for both.
            if ((Freon && ( the700Mhz || the800Mhz || ( freqBandWithValidateData.Value && ( has700Mhz_777.Value || has800Mhz.Value ))))
                || (!Freon && (primaryBand.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA005697800MHZ.Key
                || (dualBand.Value && secondaryBand.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA005737800MHZ.Key)
                || (freqBandWithValidateData.Value && has700Mhz.Value)))
                || isOpenFrequency.Value
                || (bandSelection != null && bandSelection.Value == RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851_Lov.ID_NEW.Key))
            {
                // Same instance-to-band mapping as the earlier rule, except that instance 10 is
                // 800 MHz on Freon.
                int instanceNo = (self.Parent as IRecord).RecNum;
                bool returnResult = false;
                //For mobile radio
                
                if (UtilityMack.IsMobile(virtualRadioModelRecord))
                {
                    switch (instanceNo)
                    {
                        case 0:
                            // A Freon model takes VHF from its VHF lab-tool option. A non-Freon
                            // model uses the band lists. The frequency-range flag with VHF in use
                            // passes for either.
                            returnResult = (Freon && ( ignorePrimaryBand.Value ))
                                || (!Freon && (primaryBand.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00570VHF.Key
                                || primaryBand.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_GA00307VHFHP.Key
                                || (dualBand.Value && secondaryBand.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00574VHF.Key)
                                || (dualBand.Value && secondaryBand.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_GA00309VHFHP.Key)))
                                || (freqBandWithValidateData.Value && hasVHF.Value);
                            break;
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:// 777
                            // Instances 1–9 follow 700 MHz on Freon. On non-Freon they keep the
                            // combined 7/800 MHz test.
                            returnResult = (Freon && (the700Mhz || (freqBandWithValidateData.Value && has700Mhz_777.Value)))
                                || (!Freon && (primaryBand.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA005697800MHZ.Key
                                || (dualBand.Value && secondaryBand.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA005737800MHZ.Key)
                                || (freqBandWithValidateData.Value && has700Mhz.Value)));
                            break;
                        case 10:// 800Mhz - Freon only
                            // On a Freon model set to ID_800MHZ only, instances 1–9 are false and
                            // instance 10 is true. Non-Freon treats instance 10 like 1–9.
                            returnResult = (Freon && (the800Mhz || (freqBandWithValidateData.Value && has800Mhz.Value)))
                                || (!Freon && (primaryBand.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA005697800MHZ.Key
                                || (dualBand.Value && secondaryBand.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA005737800MHZ.Key)
                                || (freqBandWithValidateData.Value && has700Mhz.Value)));
                            break;
                        case 11:
                            if (Freon)
                            {
                                // On Freon, either UHF range option enables instance 11, so a
                                // radio with only UHF range 2 still gets the UHF range 1 instance.
                                returnResult = (ignoreUHFRange1PrimaryBand.Value || ignoreUHFRange2PrimaryBand.Value)
                                    || (freqBandWithValidateData.Value && (hasUHF1.Value || hasUHF2.Value));
                            }
                            else
                            {
                                returnResult = primaryBand.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00571UHFRANGE1.Key
                                    || primaryBand.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_GA00342UHFR1HP.Key
                                    || (dualBand.Value && secondaryBand.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00575UHFRANGE1.Key)
                                    || (dualBand.Value && secondaryBand.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_GA00344UHFR1HP.Key)
                                    || (freqBandWithValidateData.Value && hasUHF1.Value);
                            }
                            break;
                        case 12:
                        case 13:
                        case 14:
                            if (Freon)
                            {
                                // Identical to the Freon condition for instance 11, so all UHF
                                // instances 11–14 move together on Freon.
                                returnResult = (ignoreUHFRange1PrimaryBand.Value || ignoreUHFRange2PrimaryBand.Value)
                                    || (freqBandWithValidateData.Value && (hasUHF1.Value || hasUHF2.Value));
                            }
                            else
                            {
                                returnResult = primaryBand.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA00572UHFRANGE2.Key
                                    || (dualBand.Value && secondaryBand.Value == RadInfoLabtoolSecondaryBands_A23988_Lov.ID_QA00576UHFRANGE2.Key)
                                    || (freqBandWithValidateData.Value && hasUHF2.Value);
                            }
                            break;
                        case 15:
                        case 16:
                        case 17:
                        case 18:
                            // On Freon, the 900 MHz enable option replaces the primary-band check.
                            // The frequency-range flag with 900 MHz in use applies to both model
                            // types.
                            returnResult = (Freon && (enable900Mhz.Value))
                                || (!Freon && primaryBand.Value == RadInfoLabtoolPrimaryBands_A23987_Lov.ID_QA03056900MHZ.Key)
                                || (freqBandWithValidateData.Value && has900Mhz.Value);
                            break;
                    }
                }
                // Non-mobile models and instance numbers above 18 leave returnResult false.
                return returnResult;
            }
            else
            {
                return (false);
            }
        }

        /// <summary>
        /// Validates the high power level against bounds that depend on the radio-wide power-level
        /// configuration type. On failure, the error specific to that branch is raised on the node
        /// before false is returned. Every comparison is inclusive.
        /// </summary>
        [ReferSet(VirtualRadioOptions.RIID_VIRTUALRADIOOPTIONS)]//RecSet.VirtualRadioOptions
        [ReferSet(Consts.RadioWide.RIID_RADIOWIDE)]//RecSet.RadioWide
        [HostNode(NodePath.Valid, TxPowerLevels.RADIOWIDE_TRANSMITPOWERLEVELS_TXPOWERLEVELHIGHW_ELEMENTNAME)]
        public static bool TxPowerLevelHighNewBandValid(INode self)
        {
            IDecimalField currentElem = self as IDecimalField;
            IDecimalField convTxPowerLevelLow = self.GetSibling(Consts.RadioWide.ELEMENTNAME_RADWIDETRANSMITPOWERLEVELSCONVTXPOWERLEVELLOWW) as IDecimalField;
            IDecimalField txPowerLevelMaximum = self.GetSibling(Consts.RadioWide.ELEMENTNAME_RADWIDETRANSMITPOWERLEVELSTXPOWERLEVELMAXIMUMW) as IDecimalField;
            IDecimalField convTxPowerLevelMinimum = self.GetSibling(Consts.RadioWide.ELEMENTNAME_RADWIDETRANSMITPOWERLEVELSCONVTXPOWERLEVELMINIMUMW) as IDecimalField;
            // Both records are taken as the first entry of their top-level record sets.
            IRecord radioWideRecord = self.GetRecSetOfTopLevel(Consts.RadioWide.RIID_RADIOWIDE)[0];
            IRecord virtualRadioOptionsRecord = self.GetRecSetOfTopLevel(VirtualRadioOptions.RIID_VIRTUALRADIOOPTIONS)[0];

            IListField txPowerSubBandSelection = radioWideRecord.GetField(Consts.RadioWide.FIELDID_RADWIDETRANSMITPOWERLEVELSTXPOWERLEVELCONFIGTYPE) as IListField;
            IBoolField hasSmartnet = virtualRadioOptionsRecord.GetField(VirtualRadioOptions.FIELDID_RADINFOLABTOOLH37G50SMARTNET) as IBoolField;
            IBoolField hasSmartZone = virtualRadioOptionsRecord.GetField(VirtualRadioOptions.FIELDID_RADINFOLABTOOLH38G51SMARTZONE) as IBoolField;

            // The first two branches share the same configuration type and differ only by whether
            // SmartNet or SmartZone is enabled.
            if (txPowerSubBandSelection.Value == RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179_Lov.ID_CNVTRKSPECIFICFORMINLOWONLY.Key && !(hasSmartnet.Value || hasSmartZone.Value))
            {
                // Without trunking, high must be at least the conventional low and the
                // conventional minimum, and at most the maximum.
                if (convTxPowerLevelLow.Value <= currentElem.Value && currentElem.Value <= txPowerLevelMaximum.Value && currentElem.Value >= convTxPowerLevelMinimum.Value)
                    return true;
                else
                {
                    self.SendInvalidError(RadioFeaturesError.RADWIDE_TX_POWERLEVELHIGH_NEWBAND_VALID_CONVTRKSPECIFIC_NONESPECIAL);//117200101
                    return false;
                }
            }
            else if (txPowerSubBandSelection.Value == RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179_Lov.ID_CNVTRKSPECIFICFORMINLOWONLY.Key && (hasSmartnet.Value || hasSmartZone.Value))
            {
                // Trunked siblings are fetched only in this branch, where trunking is enabled.
                IDecimalField trkTxPowerLevelLow = self.GetSibling(Consts.RadioWide.ELEMENTNAME_RADWIDETRANSMITPOWERLEVELSTRKTXPOWERLEVELLOWW) as IDecimalField;
                IDecimalField trkTxPowerLevelMinimum = self.GetSibling(Consts.RadioWide.ELEMENTNAME_RADWIDETRANSMITPOWERLEVELSTRKTXPOWERLEVELMINIMUMW) as IDecimalField;
                // Adds the trunked low and trunked minimum as further lower bounds. For example,
                // with conventional low 1.00, trunked low 2.00 and maximum 5.00, a high of 1.50
                // fails.
                if (convTxPowerLevelLow.Value <= currentElem.Value && trkTxPowerLevelLow.Value <= currentElem.Value && currentElem.Value <= txPowerLevelMaximum.Value && currentElem.Value >= convTxPowerLevelMinimum.Value && currentElem.Value >= trkTxPowerLevelMinimum.Value)
                    return true;
                else
                {
                    self.SendInvalidError(RadioFeaturesError.RADWIDE_TX_POWERLEVELHIGH_NEWBAND_VALID_CONVTRK_WITHSMARTNET_SMARTZONE);//117200102
                    return false;
                }
            }
            else if (txPowerSubBandSelection.Value == RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179_Lov.ID_GLOBAL.Key)
            {
                // The global type uses the shared low and minimum instead of the conventional and
                // trunked ones.
                IDecimalField txPowerLevelLow = self.GetSibling(Consts.RadioWide.ELEMENTNAME_RADWIDETRANSMITPOWERLEVELSTXPOWERLEVELLOWW) as IDecimalField;
                IDecimalField txPowerLevelMinimum = self.GetSibling(Consts.RadioWide.ELEMENTNAME_RADWIDETRANSMITPOWERLEVELSTXPOWERLEVELMINIMUMW) as IDecimalField;
                // For example, with low 1.00, minimum 0.50 and maximum 5.00, a high of 4.00
                // passes, while 0.80 fails because it is below low.
                if (txPowerLevelLow.Value <= currentElem.Value && currentElem.Value <= txPowerLevelMaximum.Value && currentElem.Value >= txPowerLevelMinimum.Value)
                    return true;
                else
                {
                    self.SendInvalidError(RadioFeaturesError.RADWIDE_TX_POWERLEVELHIGH_NEWBAND_VALID_GLOBAL);//117200103
                    return false;
                }
            }
            // Any other configuration type skips all checks and accepts the value.
            return true;
        }
	}
}
