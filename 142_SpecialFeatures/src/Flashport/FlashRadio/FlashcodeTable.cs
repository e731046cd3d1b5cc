using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using ConstraintHelper;
using CommonUtility;
using CommonResources;
using Pritatro.Acp.PackUnpack.Ish.Layouts;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using AcpBusinessLayer;
using SeldeTro;
using SpecialFeatures.RadioFeatureSet;


namespace SpecialFeatures.Flashport.FlashRadio
{
    /// <summary>
    /// A List containing all the Option objestcs; Options correspond to Flashcode entries
    /// </summary>
    public class FlashcodeTable : IDisposable
    {
        private Flashcode fcode;
        private Boolean codeplugOpen;
        private bool disposed;
        private bool m_ordered;

        public FlashcodeTable()
        {
            m_ordered = false;
            fcode = new Flashcode();
            codeplugOpen = false;
            disposed = false;
        }

        /// <summary>
        /// Creates a table for a radio type given by the caller instead of the open codeplug.
        /// </summary>
        /// <param name="isPortable">'true' indicates that radio is portable, false indicates that radio is mobile</param>
        /// <param name="ordered">'true' indicates that the collection will be ordered by option position location, false indicates unordered</param>
        public FlashcodeTable(bool isPortable, bool ordered)
            : this(ordered)
        {
            isCallerPortable = isPortable;
            useCallerModel = true;
        }

        internal FlashcodeTable(bool ordered)
        {
            m_ordered = ordered;
            fcode = new Flashcode(m_ordered);
            codeplugOpen = false;
            disposed = false;
        }

        /// <summary>
        /// Gets the flashcode built by this table
        /// </summary>
        /// <returns>Flashcode object that holds regular and honly options</returns>
        public Flashcode FLASHcode
        {
            get
            {
                return fcode;
            }
        }

        private string ModelNumber = "";
        private bool isFirstIteration = true;

        /// <summary>
        /// Rebuilds the option table for the current radio type and model. When a codeplug is open
        /// and the static cache matches its flashcode and model, the cached table is cloned and
        /// returned instead. Without an open codeplug, every option gets a null codeplug field.
        /// </summary>
        public void InitTable(bool codeplugOpen, String modelNumber, bool forComparedCodeplug = false,
                              bool isFlashportUpgrade = false)
        {
            this.codeplugOpen = codeplugOpen;
            
            ModelNumber = modelNumber;

            RadioInformation info = null;
            IAcpField acpField = null;
            FieldLayout field = null;

            // Only the first call on this instance with isFlashportUpgrade set skips the cache.
            // Later calls on the same instance use the cache again, because isFirstIteration is
            // cleared below.
            bool bOverride = isFirstIteration && isFlashportUpgrade;
            if (codeplugOpen)
            {
                // Uses the comparator document's radio information when building for the compared
                // codeplug, and the main document's otherwise. Both read the first
                // RadioInformation feature.
                info = forComparedCodeplug
                    ? AppInfoManager.ComparatorDocument.GetFeature(FeatureID.RadioInformation)[0]
                        as RadioInformation
                    : FeatureManager.GetFeature(FeatureID.RadioInformation)[0] as RadioInformation;
                if (IsCachedFlashcodeValid(info) && !bOverride)
                {
                    // The table gets a clone of the cache, so changes to this table never alter
                    // the shared static copy.
                    fcode = _cachedFlashcode.Clone();
                    return;
                }
            }

            // This is set only on a cache miss or an override, so a cache hit leaves the upgrade
            // override armed for the next call.
            isFirstIteration = false;
            fcode = new Flashcode(m_ordered);


            #region SECOND_BYTE

            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                // acpField carries over between blocks. When no codeplug is open it stays null for
                // every option, because it is never assigned.
                acpField = info.Labtool.RadInfoLabtoolGeoFence_42325;
            }

            // The last two arguments give the flashcode slot, read as byte 1 and bit 5 here. The
            // number passed to Option, such as 70, is its position in the decoded flashcode.
            field = new BoolFieldLayout(AppResources.ID_GEOFENCEHOPTION, 1, 5);
            if (IsMobile())
            {
                // Mobile and portable radios sell the same feature under different option codes.
                // The Option ID and field stay the same for both.
                fcode.Add(new Option("GA01202", 70, acpField, field,
                                     FeatureSetConstraints.IsGeofenceActivationUsedInCpg, OptionIDs.Geo_Fence_Option));
            }
            else
            {
                fcode.Add(new Option("QA04447", 70, acpField, field,
                                     FeatureSetConstraints.IsGeofenceActivationUsedInCpg, OptionIDs.Geo_Fence_Option));
            }


            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolH43G170TrunkedRadioTraceRemoteMonitor_37551;
            }

            field = new BoolFieldLayout(AppResources.Trunked_Radio_Trace_Remote_Monitor, 1, 4);
            if (IsMobile())
            {
                fcode.Add(new Option("G170", 18, acpField, field,
                                     FeatureSetConstraints.IsTrunkedRadioTraceRemoteMonitorUsedInCpg,
                                     OptionIDs.Trunked_Radio_Trace_Remote_Monitor));
            }
            else
            {
                fcode.Add(new Option("H43", 18, acpField, field,
                                     FeatureSetConstraints.IsTrunkedRadioTraceRemoteMonitorUsedInCpg,
                                     OptionIDs.Trunked_Radio_Trace_Remote_Monitor));
            }


            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolG966OTAP_A22740;
            }

            field = new BoolFieldLayout(AppResources.Over_the_Air_Provisioning, 1, 3);
            fcode.Add(new Option("G996", 8, acpField, field, FeatureSetConstraints.IsOtapUsedInCpg,
                                 OptionIDs.Over_the_Air_Provisioning));


            // Possible Valid Values: 0,1
            if (IsPortable())
            {
                // This option is added only for portables. For mobiles it is absent from the
                // table, so lookups by its name return null.
                if (codeplugOpen)
                {
                    acpField = info.Labtool.RadInfoLabtoolQA02006APX6000XE_A38951;
                }

                field = new BoolFieldLayout("APX XE", 1, 2);
                fcode.Add(new Option("QA02006", 9, acpField, field, FeatureSetConstraints.Is6000XEUsedInCpg,
                                     OptionIDs.APX6000XE));
            }


            // Possible Valid Values: 0,1
            if (IsMobile())
            {
                if (codeplugOpen)
                {
                    acpField = info.Labtool.RadInfoLabtoolW12Preamp_A9671;
                }

                field = new BoolFieldLayout(AppResources.RF_Preamp, 1, 1);
                fcode.Add(new Option("W12", 10, acpField, field, FeatureSetConstraints.IsPreAMPInCpg,
                                     OptionIDs.RF_Preamp));
            }


            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolQ806IMBE_A8191;
            }

            field = new BoolFieldLayout(AppResources.ASTRO_Digital_Operation, 1, 0);
            if (IsMobile())
            {
                fcode.Add(new Option("G806", 3, acpField, field, FeatureSetConstraints.IsDigitalIMBEUsedInCpg,
                                     OptionIDs.ASTRO_Digital_Operation));
            }
            else
            {
                fcode.Add(new Option("Q806", 3, acpField, field, FeatureSetConstraints.IsDigitalIMBEUsedInCpg,
                                     OptionIDs.ASTRO_Digital_Operation));
            }

            #endregion

            #region THIRD_BYTE

            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolAstroAlertingOperHOption;
            }

            field = new BoolFieldLayout(AppResources.ID_DIGITALTONESIGNALING, 2, 5);
            if (IsMobile())
            {
                fcode.Add(new Option("GA09000", 60, acpField, field,
                                     FeatureSetConstraints.IsDigitalToneSignalingOperationUsedInCpg,
                                     OptionIDs.Alstro_Alert_Operation));
            }
            else
            {
                fcode.Add(new Option("QA09000", 60, acpField, field,
                                     FeatureSetConstraints.IsDigitalToneSignalingOperationUsedInCpg,
                                     OptionIDs.Alstro_Alert_Operation));
            }


            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolAuthentication_A37609;
            }

            field = new BoolFieldLayout(AppResources.P25_Radio_Authentication, 2, 4);
            if (IsMobile())
            {
                fcode.Add(new Option("GA01767", 17, acpField, field,
                                     FeatureSetConstraints.IsAuthenticationUsedInCpg,
                                     OptionIDs.P25_Radio_Authentication));
            }
            else
            {
                fcode.Add(new Option("QA01767", 17, acpField, field,
                                     FeatureSetConstraints.IsAuthenticationUsedInCpg,
                                     OptionIDs.P25_Radio_Authentication));
            }


            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolH868W968OtarAndMultikey_A8192;
            }

            field = new BoolFieldLayout(AppResources.OTAR_with_Multikey, 2, 3);
            if (IsMobile())
            {
                fcode.Add(new Option("G298", 13, acpField, field, FeatureSetConstraints.IsOtarMkeyUsedInCpg,
                                     OptionIDs.OTAR_with_Multikey));
            }
            else
            {
                fcode.Add(new Option("Q498", 13, acpField, field, FeatureSetConstraints.IsOtarMkeyUsedInCpg,
                                     OptionIDs.OTAR_with_Multikey));
            }


            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolH869W969Multikey_A8193;
            }

            field = new BoolFieldLayout(AppResources.Multikey_Id, 2, 2);
            if (IsMobile())
            {
                fcode.Add(new Option("W969", 14, acpField, field, FeatureSetConstraints.IsMultikeyUsedInCpg,
                                     OptionIDs.Multikey_Id));
            }
            else
            {
                fcode.Add(new Option("H869", 14, acpField, field, FeatureSetConstraints.IsMultikeyUsedInCpg,
                                     OptionIDs.Multikey_Id));
            }


            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolQ52FEDFPPAndZoneClone_A8798;
            }

            field = new BoolFieldLayout(AppResources.Federal_Government_Front_Panel_Programming_Enhancement, 2, 1);
            if (IsMobile())
            {
                fcode.Add(new Option("GA00243", 15, acpField, field, FeatureSetConstraints.IsFedFPPUsedInCpg,
                                     OptionIDs.Federal_Government_Front_Panel_Programming_Enhancement));
            }
            else
            {
                fcode.Add(new Option("Q52", 15, acpField, field, FeatureSetConstraints.IsFedFPPUsedInCpg,
                                     OptionIDs.Federal_Government_Front_Panel_Programming_Enhancement));
            }

            // Possible Valid Values: 0,1
            if (IsMobile())
            {
                if (codeplugOpen)
                {
                    acpField = info.Labtool.RadInfoLabtoolG138MotorcycleRadio_A24684;
                }

                field = new BoolFieldLayout(AppResources.Motorcycle_Radio, 2, 0);
                fcode.Add(new Option("G138", 16, acpField, field, FeatureSetConstraints.IsMotorcycleRadioUsedInCpg,
                                     OptionIDs.Motorcycle_Radio));
            }

            // Models the helper reports as Freon use one codeplug field per band with a wide
            // value. Other models put all primary bands into one shared field,
            // PrimaryBands_A23987, with a value for each band.
            if (ConstraintHelper.UtilityMack.IsFreonCodeplug(modelNumber))
            {
                #region TV_FIELDS

                // Possible Valid Values: 2,3
                if (IsMobile())
                {
                    // The single-band test reads the fourth character of the model number. It
                    // fails on model numbers shorter than 4 characters.
                    if (IsSingleBand8900())
                    {
                        if (codeplugOpen)
                        {
                            acpField = info.Labtool.RadInfoLabtoolGA04892_8900MHZ_A44827;
                        }

                        field = new IntFieldLayout(AppResources.Primary_Band_800_900MHz, TypeCode.Byte, 3, 5, 2);
                        // This overload also takes a bits value of 3. The option counts as enabled
                        // only when the masked bits equal 3, and the option tables list the valid
                        // values as 2 and 3.
                        fcode.Add(new Option("GA04892", 83, 3, acpField, field,
                                             FeatureSetConstraints.BandsIgnoredOnClone,
                                             OptionIDs.Primary_Band_800_900MHz));
                    }
                    else
                    {
                        if (codeplugOpen)
                        {
                            acpField = info.Labtool.RadInfoLabtoolQA00569_7800MHZ_A42596;
                        }

                        field = new IntFieldLayout(AppResources._7_800_MHz, TypeCode.Byte, 3, 4, 2);
                        fcode.Add(new Option("GA00244", 78, 3, acpField, field,
                                             FeatureSetConstraints.BandsIgnoredOnClone, OptionIDs._7_800_MHz_Primary_Band));
                    }


                    // Possible Valid Values: 0,1
                    if (codeplugOpen)
                    {
                        acpField = info.Labtool.RadInfoLabtoolQA00572UHFRange2_A42595;
                    }

                    field = new BoolFieldLayout(AppResources.UHF_Range_2, 3, 2);
                    fcode.Add(new Option("GA00345", 82, acpField, field, FeatureSetConstraints.BandsIgnoredOnClone,
                                         OptionIDs.UHF_Range_2_Primary_Band));


                    // Possible Valid Values: 0,1
                    if (codeplugOpen)
                    {
                        acpField = info.Labtool.RadInfoLabtoolQA00571UHFRange1_A42594;
                    }

                    field = new BoolFieldLayout(AppResources.UHF_Range_1, 3, 1);
                    // On 8500HP models the same slot and ID map to a different option code.
                    if (!Is8500HP())
                    {
                        fcode.Add(new Option("GA00341", 81, acpField, field, FeatureSetConstraints.BandsIgnoredOnClone,
                                             OptionIDs.UHF_Range_1_Primary_Band));
                    }
                    else
                    {
                        fcode.Add(new Option("GA00342", 81, acpField, field, FeatureSetConstraints.BandsIgnoredOnClone,
                                             OptionIDs.UHF_Range_1_Primary_Band));
                    }


                    // Possible Valid Values: 0,1
                    if (codeplugOpen)
                    {
                        acpField = info.Labtool.RadInfoLabtoolQA00570VHF_A37151;
                    }

                    field = new BoolFieldLayout(AppResources.VHF, 3, 0);
                    if (!Is8500HP())
                    {
                        fcode.Add(new Option("GA00306", 80, acpField, field, FeatureSetConstraints.BandsIgnoredOnClone,
                                             OptionIDs.VHF_Primary_Band));
                    }
                    else
                    {
                        fcode.Add(new Option("GA00307", 80, acpField, field, FeatureSetConstraints.BandsIgnoredOnClone,
                                             OptionIDs.VHF_Primary_Band));
                    }
                }
                else
                {
                    // Possible Valid Values: 2,3
                    if (codeplugOpen)
                    {
                        acpField = info.Labtool.RadInfoLabtoolQA00569_7800MHZ_A42596;
                    }

                    field = new IntFieldLayout(AppResources._7_800_MHz, TypeCode.Byte, 3, 4, 2);
                    fcode.Add(new Option("QA00569", 78, 3, acpField, field,
                                         FeatureSetConstraints.BandsIgnoredOnClone, OptionIDs._7_800_MHz_Primary_Band));


                    // Possible Valid Values: 0,1
                    if (codeplugOpen)
                    {
                        acpField = info.Labtool.RadInfoLabtoolQA00570VHF_A37151;
                    }

                    field = new BoolFieldLayout(AppResources.VHF, 3, 0);
                    fcode.Add(new Option("QA00570", 80, acpField, field, FeatureSetConstraints.BandsIgnoredOnClone,
                                         OptionIDs.VHF_Primary_Band));


                    // Possible Valid Values: 0,1
                    if (codeplugOpen)
                    {
                        acpField = info.Labtool.RadInfoLabtoolQA00571UHFRange1_A42594;
                    }

                    field = new BoolFieldLayout(AppResources.UHF_Range_1, 3, 1);
                    fcode.Add(new Option("QA00571", 81, acpField, field, FeatureSetConstraints.BandsIgnoredOnClone,
                                         OptionIDs.UHF_Range_1_Primary_Band));


                    // Possible Valid Values: 0,1
                    if (codeplugOpen)
                    {
                        acpField = info.Labtool.RadInfoLabtoolQA00572UHFRange2_A42595;
                    }

                    field = new BoolFieldLayout(AppResources.UHF_Range_2, 3, 2);
                    fcode.Add(new Option("QA00572", 82, acpField, field, FeatureSetConstraints.BandsIgnoredOnClone,
                                         OptionIDs.UHF_Range_2_Primary_Band));

                    //For 900 MHZ
                    if (codeplugOpen)
                    {
                        acpField = info.Labtool.RadInfoLabtool900MHzEnable_A42570;
                    }

                    field = new BoolFieldLayout(AppResources._900MHZ_ID, 3, 5);
                    fcode.Add(new Option
                           (
                               "QA03056",
                               87,
                               acpField,
                               field,
                               FeatureSetConstraints.BandsIgnoredOnClone,
                               OptionIDs._900MHZ_ID
                           )
                     );
                }

                #endregion
            }
            else
            {
                // All primary-band options below share this one field and slot, byte 3 with layout
                // (4, 5), at position 23. They differ only in the bits value: 1=7/800, 2=VHF,
                // 4=UHF R1, 8=UHF R2, and so on. Exactly one of them can match a given flashcode.
                if (codeplugOpen)
                {
                    acpField = info.Labtool.RadInfoLabtoolPrimaryBands_A23987;
                }

                if (IsMobile())
                {
                    field = new IntFieldLayout(AppResources._7_800_MHz_Primary_Band, TypeCode.Byte, 3, 4, 5);
                    // The mobile VHF and UHF R1 options come in two variants, one per bits value:
                    // 2/3 for VHF and 4/5 for UHF R1.
                    fcode.Add(new Option("GA00244", 23, 1, acpField, field, FeatureSetConstraints.BandsIgnoredOnClone,
                                         OptionIDs._7_800_MHz_Primary_Band));

                    field = new IntFieldLayout(AppResources.VHF_MP_Primary_Band, TypeCode.Byte, 3, 4, 5);
                    fcode.Add(new Option("GA00306", 23, 2, acpField, field, FeatureSetConstraints.BandsIgnoredOnClone,
                                         OptionIDs.VHF_MP_Primary_Band));

                    field = new IntFieldLayout(AppResources.VHF_HP_Primary_Band, TypeCode.Byte, 3, 4, 5);
                    fcode.Add(new Option("GA00307", 23, 3, acpField, field, FeatureSetConstraints.BandsIgnoredOnClone,
                                         OptionIDs.VHF_HP_Primary_Band));

                    field = new IntFieldLayout(AppResources.UHF_R1_MP_Primary_Band, TypeCode.Byte, 3, 4, 5);
                    fcode.Add(new Option("GA00341", 23, 4, acpField, field, FeatureSetConstraints.BandsIgnoredOnClone,
                                         OptionIDs.UHF_R1_MP_Primary_Band));

                    field = new IntFieldLayout(AppResources.UHF_R1_HP_Primary_Band, TypeCode.Byte, 3, 4, 5);
                    fcode.Add(new Option("GA00342", 23, 5, acpField, field, FeatureSetConstraints.BandsIgnoredOnClone,
                                         OptionIDs.UHF_R1_HP_Primary_Band));

                    field = new IntFieldLayout(AppResources.UHF_R2_MP_Primary_Band, TypeCode.Byte, 3, 4, 5);
                    fcode.Add(new Option("GA00345", 23, 8, acpField, field, FeatureSetConstraints.BandsIgnoredOnClone,
                                         OptionIDs.UHF_R2_MP_Primary_Band));
                    //For 900 MHz
                    field = new IntFieldLayout(AppResources._900MHZ_ID, TypeCode.Byte, 3, 4, 5);
                    fcode.Add(new Option("GA00969", 23, 6, acpField, field, FeatureSetConstraints.BandsIgnoredOnClone,
                                         OptionIDs._900MHZ_ID));
                }
                else
                {
                    field = new IntFieldLayout(AppResources._7_800_MHz_Primary_Band, TypeCode.Byte, 3, 4, 5);
                    fcode.Add(new Option("QA00569", 23, 1, acpField, field, FeatureSetConstraints.BandsIgnoredOnClone,
                                         OptionIDs._7_800_MHz_Primary_Band));

                    field = new IntFieldLayout(AppResources.VHF_Primary_Band, TypeCode.Byte, 3, 4, 5);
                    fcode.Add(new Option("QA00570", 23, 2, acpField, field, FeatureSetConstraints.BandsIgnoredOnClone,
                                         OptionIDs.VHF_Primary_Band));

                    field = new IntFieldLayout(AppResources.UHF_Range_1_Primary_Band, TypeCode.Byte, 3, 4, 5);
                    fcode.Add(new Option("QA00571", 23, 4, acpField, field, FeatureSetConstraints.BandsIgnoredOnClone,
                                         OptionIDs.UHF_Range_1_Primary_Band));

                    field = new IntFieldLayout(AppResources.UHF_Range_2_Primary_Band, TypeCode.Byte, 3, 4, 5);
                    fcode.Add(new Option("QA00572", 23, 8, acpField, field, FeatureSetConstraints.BandsIgnoredOnClone,
                                         OptionIDs.UHF_Range_2_Primary_Band));

                    field = new IntFieldLayout(AppResources.Primary_Band_800_900MHz, TypeCode.Byte, 3, 4, 5);
                    fcode.Add(new Option("QA04832", 23, 7, acpField, field, FeatureSetConstraints.BandsIgnoredOnClone,
                                         OptionIDs.Primary_Band_800_900MHz));
                    //For 900 MHz
                    field = new IntFieldLayout(AppResources._900MHZ_ID, TypeCode.Byte, 3, 4, 5);
                    fcode.Add(new Option("QA03056", 23, 6, acpField, field, FeatureSetConstraints.BandsIgnoredOnClone,
                                         OptionIDs._900MHZ_ID));
                }
            }


            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolWiFiCapability_42549;
            }

            field = new BoolFieldLayout(AppResources.WiFi_Capability, 4, 5);
            if (IsMobile())
            {
                fcode.Add(new Option("GA09001", 77, acpField, field, FeatureSetConstraints.IsWifiCapabilityUsedInCpg,
                                     OptionIDs.WiFi_Capability));
            }
            else
            {
                fcode.Add(new Option("QA09001", 77, acpField, field, FeatureSetConstraints.IsWifiCapabilityUsedInCpg,
                                     OptionIDs.WiFi_Capability));
            }

            // Possible Valid Values: 0,1
            if (IsPortable())
            {
                if (codeplugOpen)
                {
                    acpField = info.Labtool.RadInfoLabtoolNightVisionGoggle_43542;
                }

                field = new BoolFieldLayout(AppResources.Night_Vision_Goggle, 11, 5);
                fcode.Add(new Option("QA06985", 97, acpField, field,
                                     FeatureSetConstraints.IsNightVisionGoggleUsedInCpg, OptionIDs.Night_Vision_Goggle));
            }


            if (ConstraintHelper.UtilityMack.IsFreonCodeplug(modelNumber))
            {
                // Possible Valid Values: 0,1
                if (codeplugOpen)
                {
                    acpField = info.Labtool.RadInfoLabtoolSWAES_A43013;
                }

                field = new BoolFieldLayout(AppResources.Advanced_Encryption_Standard, 4, 3);
                if (IsMobile())
                {
                    fcode.Add(new Option("GA01574", 88, acpField, field, FeatureSetConstraints.IsAESUsedInCpg,
                                         OptionIDs.Advanced_Encryption_Standard));
                }
                else
                {
                    fcode.Add(new Option("QA06653", 88, acpField, field, FeatureSetConstraints.IsAESUsedInCpg,
                                         OptionIDs.Advanced_Encryption_Standard));
                }
            }

            if (ConstraintHelper.UtilityMack.IsFreonCodeplug(modelNumber))
            {
                // Possible Valid Values: 0,1
                if (codeplugOpen)
                {
                    acpField = info.Labtool.RadInfoLabtoolDINCPlusAudio_42670;
                }

                field = new BoolFieldLayout(AppResources.DINC_PLUS_AUDIO, 4, 2);
                // DINC Plus is added only for non-mobile radios, but its codeplug field is still
                // read above in all cases.
                if (!IsMobile())
                {
                    fcode.Add(new Option("QA09006", 25, acpField, field, FeatureSetConstraints.IsDINCPlusUsedInCpg,
                                         OptionIDs.DINC_PLUS_AUDIO));
                }


                // Possible Valid Values: 0,1
                if (IsPortable())
                {
                    if (codeplugOpen)
                    {
                        acpField = info.Labtool.RadInfoLabtoolQA07516MILELIOTrigger_43587;
                    }

                    field = new BoolFieldLayout(AppResources.MILELIO_Trigger, 4, 4);
                    fcode.Add(new Option("QA07516", 98, acpField, field, FeatureSetConstraints.BandsIgnoredOnClone,
                                         OptionIDs.MILELIO_Trigger));
                }
            }
            else
            {
                // Secondary bands share a single field at position 25, in the same way the primary
                // bands share position 23 with a value for each band.
                if (codeplugOpen)
                {
                    acpField = info.Labtool.RadInfoLabtoolSecondaryBands_A23988;
                }

                if (IsMobile())
                {
                    field = new IntFieldLayout(AppResources._7_800_MHz_Secondary_Band, TypeCode.Byte, 4, 4, 5);
                    fcode.Add(new Option("GA00225", 25, 1, acpField, field, FeatureSetConstraints.BandsIgnoredOnClone,
                                         OptionIDs._7_800_MHz_Secondary_Band));

                    field = new IntFieldLayout(AppResources.VHF_MPZ_Secondary_Band, TypeCode.Byte, 4, 4, 5);
                    fcode.Add(new Option("GA00308", 25, 2, acpField, field, FeatureSetConstraints.BandsIgnoredOnClone,
                                         OptionIDs.VHF_MPZ_Secondary_Band));

                    field = new IntFieldLayout(AppResources.VHF_HP_Secondary_Band, TypeCode.Byte, 4, 4, 5);
                    fcode.Add(new Option("GA00309", 25, 3, acpField, field, FeatureSetConstraints.BandsIgnoredOnClone,
                                         OptionIDs.VHF_HP_Secondary_Band));

                    field = new IntFieldLayout(AppResources.UHF_R1_MP_Secondary_Band, TypeCode.Byte, 4, 4, 5);
                    fcode.Add(new Option("GA00343", 25, 4, acpField, field, FeatureSetConstraints.BandsIgnoredOnClone,
                                         OptionIDs.UHF_R1_MP_Secondary_Band));

                    field = new IntFieldLayout(AppResources.UHF_R1_HP_Secondary_Band, TypeCode.Byte, 4, 4, 5);
                    fcode.Add(new Option("GA00344", 25, 5, acpField, field, FeatureSetConstraints.BandsIgnoredOnClone,
                                         OptionIDs.UHF_R1_HP_Secondary_Band));

                    field = new IntFieldLayout(AppResources.UHF_R2_MP_Secondary_Band, TypeCode.Byte, 4, 4, 5);
                    fcode.Add(new Option("GA00346", 25, 8, acpField, field, FeatureSetConstraints.BandsIgnoredOnClone,
                                         OptionIDs.UHF_R2_MP_Secondary_Band));
                }
                else
                {
                    field = new IntFieldLayout(AppResources._7_800_MHz_Secondary_Band, TypeCode.Byte, 4, 4, 5);
                    fcode.Add(new Option("QA00573", 25, 1, acpField, field, FeatureSetConstraints.BandsIgnoredOnClone,
                                         OptionIDs._7_800_MHz_Secondary_Band));

                    field = new IntFieldLayout(AppResources.VHF_Secondary_Band, TypeCode.Byte, 4, 4, 5);
                    fcode.Add(new Option("QA00574", 25, 2, acpField, field, FeatureSetConstraints.BandsIgnoredOnClone,
                                         OptionIDs.VHF_Secondary_Band));

                    field = new IntFieldLayout(AppResources.UHF_Range_1_Secondary_Band, TypeCode.Byte, 4, 4, 5);
                    fcode.Add(new Option("QA00575", 25, 4, acpField, field, FeatureSetConstraints.BandsIgnoredOnClone,
                                         OptionIDs.UHF_Range_1_Secondary_Band));

                    field = new IntFieldLayout(AppResources.UHF_Range_2_Secondary_Band, TypeCode.Byte, 4, 4, 5);
                    fcode.Add(new Option("QA00576", 25, 8, acpField, field, FeatureSetConstraints.BandsIgnoredOnClone,
                                         OptionIDs.UHF_Range_2_Secondary_Band));
                }
            }


            // Possible Valid Values: 0,1
            if (IsMobile())
            {
                if (codeplugOpen)
                {
                    acpField = info.Labtool.RadInfoLabtoolRSIData_42491;
                }

                field = new BoolFieldLayout(AppResources.RSI_Data, 5, 5);
                fcode.Add(new Option("GA01267", 76, acpField, field, FeatureSetConstraints.IsRSIDataUsedInCpg,
                                     OptionIDs.RSI_Data));
            }


            // Possible Valid Values: 0, 1
            if (IsPortable())
            {
                if (codeplugOpen)
                {
                    acpField = info.Labtool.RadInfoLabtoolQA01768EnhancedZoneBank_A37209;
                }

                field = new BoolFieldLayout(AppResources.Enhanced_Zone_Bank, 5, 4);
                fcode.Add(new Option("QA01768", 32, acpField, field, FeatureSetConstraints.IsEnhancedZoneBankUsedInCpg,
                                     OptionIDs.Enhanced_Zone_Bank));
            }


            // Possible Valid Values: 0, 1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolQA01648ASKEnable_A37150;
            }

            field = new BoolFieldLayout(AppResources.ASK_Enable, 5, 3);
            // Position 70 is also used by other options in this table, for example GA01202/QA04447
            // and QA08157. Lookups by name still tell them apart.
            fcode.Add(new Option("QA01648", 70, acpField, field, FeatureSetConstraints.IsASKEnableUsedInCpg,
                                 OptionIDs.ASK_Enable));


            // Possible Valid Values: 0, 1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolQA01749LegacySWEnable_A37151;
            }
            field = new BoolFieldLayout(AppResources.Legacy_SW_System_Key_Enable, 5, 2);
            fcode.Add(new Option("QA01749", 71, acpField, field, FeatureSetConstraints.IsLegacySWEnableUsedInCpg,
                                 OptionIDs.Legacy_SW_System_Key_Enable));


            // Possible Valid Values: 0, 1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolBluetooth_A37042;
            }

            field = new BoolFieldLayout(AppResources.Bluetooth_Id, 5, 1);
            fcode.Add(new Option("QA00583", 33, acpField, field, FeatureSetConstraints.IsBluetoothUsedInCpg,
                                 OptionIDs.Bluetooth_Id));


            // Possible Valid Values: 0, 1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolDualBandEnable_A23986;
            }

            field = new BoolFieldLayout(AppResources.Enable_Dual_Band_Operation, 5, 0);
            if (IsMobile())
            {
                fcode.Add(new Option("GA00579", 31, acpField, field, FeatureSetConstraints.BandsIgnoredOnClone,
                                     OptionIDs.Enable_Dual_Band_Operation));
            }
            else
            {
                fcode.Add(new Option("QA00579", 31, acpField, field, FeatureSetConstraints.BandsIgnoredOnClone,
                                     OptionIDs.Enable_Dual_Band_Operation));
            }


            # endregion THIRD_BYTE

            #region FOURTH_BYTE

            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolGroupServices_42787;
            }

            field = new BoolFieldLayout(AppResources.Group_Services, 6, 5);
            if (IsMobile())
            {
                fcode.Add(new Option("GA09008", 83, acpField, field, FeatureSetConstraints.IsGroupServicesUsedInCpg,
                                     OptionIDs.Group_Services));
            }
            else
            {
                fcode.Add(new Option("QA09008", 83, acpField, field, FeatureSetConstraints.IsGroupServicesUsedInCpg,
                                     OptionIDs.Group_Services));
            }


            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolH46G683OneTouchStatusMsg_37658;
            }

            field = new BoolFieldLayout(AppResources.One_Touch_Status_Message, 6, 4);
            if (IsMobile())
            {
                fcode.Add(new Option("G683", 30, acpField, field, FeatureSetConstraints.IsOneTouchUsedInCpg,
                                     OptionIDs.One_Touch_Status_Message));
            }
            else
            {
                fcode.Add(new Option("H46", 30, acpField, field, FeatureSetConstraints.IsOneTouchUsedInCpg,
                                     OptionIDs.One_Touch_Status_Message));
            }


            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolH38G51Smartzone_A8185;
            }

            field = new BoolFieldLayout(AppResources.SMARTZONE_Systems_Operation, 6, 3);
            if (IsMobile())
            {
                fcode.Add(new Option("G51", 1, acpField, field, FeatureSetConstraints.IsSmartzoneUsedInCpg,
                                     OptionIDs.SMARTZONE_Systems_Operation));
            }
            else
            {
                fcode.Add(new Option("H38", 1, acpField, field, FeatureSetConstraints.IsSmartzoneUsedInCpg,
                                     OptionIDs.SMARTZONE_Systems_Operation));
            }


            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolH37G50Smartnet_A8184;
            }

            field = new BoolFieldLayout(AppResources.SMARTNET_Systems_Operation, 6, 2);
            if (IsMobile())
            {
                fcode.Add(new Option("G50", 2, acpField, field, FeatureSetConstraints.IsSmartnetUsedInCpg,
                                     OptionIDs.SMARTNET_Systems_Operation));
            }
            else
            {
                fcode.Add(new Option("H37", 2, acpField, field, FeatureSetConstraints.IsSmartnetUsedInCpg,
                                     OptionIDs.SMARTNET_Systems_Operation));
            }


            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolManDown_A40006;
            }

            field = new BoolFieldLayout(AppResources.Man_Down_Operation, 6, 1);
            if (IsMobile())
            {
                fcode.Add(new Option("QA01843", 38, acpField, field,
                                     FeatureSetConstraints.IsImpactDetectionUsedInMobileCpg,
                                     OptionIDs.Man_Down_Operation));
            }
            else
            {
                // On mobiles the same option code is gated by the impact-detection check instead
                // of the man-down check.
                fcode.Add(new Option("QA01843", 38, acpField, field, FeatureSetConstraints.IsManDownUsedInCpg,
                                     OptionIDs.Man_Down_Operation));
            }

            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolQA01771GA01771EnhancementLev2_37660;
            }

            field = new BoolFieldLayout(AppResources.Enhancement_Level_2, 6, 0);
            if (IsMobile())
            {
                fcode.Add(new Option("GA01771", 35, acpField, field, FeatureSetConstraints.IsEnhLevel2UsedInCpg,
                                     OptionIDs.Enhancement_Level_2));
            }
            else
            {
                fcode.Add(new Option("QA01771", 35, acpField, field, FeatureSetConstraints.IsEnhLevel2UsedInCpg,
                                     OptionIDs.Enhancement_Level_2));
            }


            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolMotoVMLDataModemTethering_A42852;
            }

            field = new BoolFieldLayout(AppResources.Pritatro_VML_Data_Modem_Tethering, 7, 5);
            // The gating is a lambda, so it is checked when the constraint runs and not when the
            // table is built.
            OptionGatingConstraint constraint =
                () => { return FeatureSetConstraints.IsDataModemUsedInCP((int) DataModemOption.VML); };
            fcode.Add(new Option("GA01545", 84, acpField, field, constraint, OptionIDs.Pritatro_VML_Data_Modem_Tethering));


            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolQ667G193ADPSW_38631;
            }

            field = new BoolFieldLayout(AppResources.Advanced_Digital_Privacy_Software, 7, 4);
            if (IsMobile())
            {
                fcode.Add(new Option("G193", 12, acpField, field, FeatureSetConstraints.IsADPSwUsedInCpg,
                                     OptionIDs.Advanced_Digital_Privacy_Software));
            }
            else
            {
                fcode.Add(new Option("Q667", 12, acpField, field, FeatureSetConstraints.IsADPSwUsedInCpg,
                                     OptionIDs.Advanced_Digital_Privacy_Software));
            }


            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolQ507G507FCCMANDATE_A38198;
            }

            field = new BoolFieldLayout(AppResources._125_kHz_FCC_Mandate, 7, 3);
            if (IsMobile())
            {
                fcode.Add(new Option("G507", 19, acpField, field, FeatureSetConstraints.IsFCCNarrowBandMandateUsedInCpg,
                                     OptionIDs._125_kHz_FCC_Mandate));
            }
            else
            {
                fcode.Add(new Option("Q507", 19, acpField, field, FeatureSetConstraints.IsFCCNarrowBandMandateUsedInCpg,
                                     OptionIDs._125_kHz_FCC_Mandate));
            }


            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolH04ConvTacticalRekey_35710;
            }

            field = new BoolFieldLayout(AppResources.Conventional_Tactical_Rekey, 7, 2);
            fcode.Add(new Option("H04", 39, acpField, field, FeatureSetConstraints.IsCnvTactRekeyUsedInCpg,
                                 OptionIDs.Conventional_Tactical_Rekey));


            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadioInfoLabtoolExtremeNoiseReduction_A37723;
            }

            field = new BoolFieldLayout(AppResources.Extreme_Noise_Reduction, 7, 1);
            if (IsMobile())
            {
                fcode.Add(new Option("GA01833", 37, acpField, field,
                                     FeatureSetConstraints.IsExtremeNoiseReductionUsedInCpg,
                                     OptionIDs.Extreme_Noise_Reduction));
            }
            else
            {
                fcode.Add(new Option("QA01833", 37, acpField, field,
                                     FeatureSetConstraints.IsExtremeNoiseReductionUsedInCpg,
                                     OptionIDs.Extreme_Noise_Reduction));
            }


            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadioInfoLabToolQA00631DvrsPsuActivation_A40166;
            }

            field = new BoolFieldLayout(AppResources.DVRS_PSU_Activation, 7, 0);
            fcode.Add(new Option("QA00631", 40, acpField, field, FeatureSetConstraints.IsDVRSUsedInCpg,
                                 OptionIDs.DVRS_PSU_Activation));

            #endregion FOURTH_BYTE

            #region FIFTH_BYTE

            // Portable only

            // Possible Valid Values: 0,1
            if (IsPortable())
            {
                if (codeplugOpen)
                {
                    acpField = info.Labtool.RadInfoLabtoolLTEOperation_A41923;
                }

                field = new BoolFieldLayout(AppResources.LTE_Operation, 8, 4);
                fcode.Add(new Option("QA03344", 73, acpField, field, FeatureSetConstraints.IsLTEUsedInCpg,
                                     OptionIDs.LTE_Operation));
            }


            // Mobile Only

            // Possible Valid Values: 0,1
            if (IsMobile())
            {
                if (codeplugOpen)
                {
                    acpField = info.Labtool.RadioInfoLabToolGA00631DvrsMsuOperation_A41827;
                }

                (field) = (new BoolFieldLayout(AppResources.DVRS_MSU_Operation, 8, 3));
                fcode.Add(new Option("GA00631", 41, acpField, field, FeatureSetConstraints.IsDVRSMSUUsedInCpg,
                                     OptionIDs.DVRS_MSU_Operation));
            }


            // Mobile Only

            // Possible Valid Values: 0,1
            if (IsMobile())
            {
                if (codeplugOpen)
                {
                    acpField = info.Labtool.RadInfoLabtoolExtendedDispatch_A38638;
                }

                (field) = (new BoolFieldLayout(AppResources.Extended_Dispatch_Enable, 8, 2));
                fcode.Add(new Option("GA00469", 36, acpField, field,
                                     FeatureSetConstraints.IsExtendedDispatchEnabledInCpg,
                                     OptionIDs.Extended_Dispatch_Enable));
            }


            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolQA01770GA01770EnhancementLev1_38632;
            }

            field = new BoolFieldLayout(AppResources.Enhancement_Level_1, 8, 1);
            if (IsMobile())
            {
                fcode.Add(new Option("GA01770", 48, acpField, field, FeatureSetConstraints.IsEnhLevel1UsedInCpg,
                                     OptionIDs.Enhancement_Level_1));
            }
            else
            {
                fcode.Add(new Option("QA01770", 48, acpField, field, FeatureSetConstraints.IsEnhLevel1UsedInCpg,
                                     OptionIDs.Enhancement_Level_1));
            }


            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolGPSActivation_A23983;
            }

            field = new BoolFieldLayout(AppResources.GPS_Activation, 8, 0);
            if (IsMobile())
            {
                fcode.Add(new Option("GA00229", 47, acpField, field, FeatureSetConstraints.IsGPSActivationUsedInCpg,
                                     OptionIDs.GPS_Activation));
            }
            else
            {
                fcode.Add(new Option("QA00782", 47, acpField, field, FeatureSetConstraints.IsGPSActivationUsedInCpg,
                                     OptionIDs.GPS_Activation));
            }

            #endregion FIFTH_BYTE

            #region SIXTH_BYTE

            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolMissionCriticalGeofencing_A43013;
            }

            field = new BoolFieldLayout(AppResources.Mission_Critical_Geofencing, 9, 5);
            if (IsMobile())
            {
                fcode.Add(new Option("GA09012", 85, acpField, field,
                                     FeatureSetConstraints.IsMissionCriticalGeofenceUsedInCpg,
                                     OptionIDs.Mission_Critical_Geofence));
            }
            else
            {
                fcode.Add(new Option("QA09012", 85, acpField, field,
                                     FeatureSetConstraints.IsMissionCriticalGeofenceUsedInCpg,
                                     OptionIDs.Mission_Critical_Geofence));
            }


            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.EnhancedDataOperation_42024;
            }

            field = new BoolFieldLayout(AppResources.Enhanced_Data_Operation, 9, 4);
            fcode.Add(new Option("QA03399", 56, acpField, field, FeatureSetConstraints.IsEnhancedDataEnabledInCpg,
                                 OptionIDs.Enhanced_Data_Operation));


            // MOBILE ONLY: N/A for portables

            // Possible Valid Values: 0,1
            if (IsMobile())
            {
                if (codeplugOpen)
                {
                    acpField = info.Labtool.RadInfoLabtoolV24Software_A41828;
                }

                field = new BoolFieldLayout(AppResources.V24_Software_Enable, 9, 3);
                fcode.Add(new Option("GA00898", 55, acpField, field, FeatureSetConstraints.IsV24SoftwareEnabledInCpg,
                                     OptionIDs.V24_Software_Enable));
            }


            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolQA02751APXLiRadioTrigger_A41197;
            }

            field = new BoolFieldLayout(AppResources.APX_Lite_Option, 9, 2);
            fcode.Add(new Option("QA02751", 7, acpField, field, FeatureSetConstraints.IsAPXLiUsedInCpg,
                                 OptionIDs.APX_Lite_Option));


            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolQA02811TrkSingleSysTrigger_A41198;
            }

            field = new BoolFieldLayout(AppResources.P_9600_or_3600_Single_System_Trigger, 9, 1);
            fcode.Add(new Option("QA02811", 52, acpField, field,
                                 FeatureSetConstraints.IsTrkSingleSystemTriggerUsedInCpg,
                                 OptionIDs.P_9600_or_3600_Single_System_Trigger));


            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolQ947W947APCOPacketData_8804;
            }

            field = new BoolFieldLayout(AppResources.Packet_Data_Interface, 9, 0);
            if (IsMobile())
            {
                fcode.Add(new Option("W947", 53, acpField, field, FeatureSetConstraints.IsDataUsedInCpg,
                                     OptionIDs.Packet_Data_Interface));
            }
            else
            {
                fcode.Add(new Option("Q947", 53, acpField, field, FeatureSetConstraints.IsDataUsedInCpg,
                                     OptionIDs.Packet_Data_Interface));
            }

            #endregion SIXTH_BYTE

            #region SEVENTH_BYTE

            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolThirdPartyModemTethering_A43043;
            }

            field = new BoolFieldLayout(AppResources.Third_Party_Data_Modem_Tethering, 10, 5);
            // Third-party tethering counts as used if any one of the four listed modem types is
            // set in the codeplug.
            OptionGatingConstraint constraint2 = () =>
                                                     {
                                                         return
                                                             FeatureSetConstraints.IsDataModemUsedInCP(
                                                                 (int) DataModemOption.Cradlepoint) ||
                                                             FeatureSetConstraints.IsDataModemUsedInCP(
                                                                 (int) DataModemOption.Blueroox) ||
                                                             FeatureSetConstraints.IsDataModemUsedInCP(
                                                                 (int) DataModemOption.Airspan) ||
                                                             FeatureSetConstraints.IsDataModemUsedInCP(
                                                                 (int) DataModemOption.GenericDevice);
                                                     };
            fcode.Add(new Option("GA09011", 86, acpField, field, constraint2, OptionIDs.Third_Part_Modem_Tethering));


            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtool00982SiteSelAlertForP25_42052;
            }

            field = new BoolFieldLayout(AppResources.Site_Selectable_Alert_For_P25_Trunking, 10, 3);
            if (IsMobile())
            {
                fcode.Add(new Option("GA00982", 72, acpField, field, FeatureSetConstraints.IsSiteSelAlertInCpg,
                                     OptionIDs.Site_Selectable_Alert_For_P25_Trunking));
            }
            else
            {
                fcode.Add(new Option("QA00982", 72, acpField, field, FeatureSetConstraints.IsSiteSelAlertInCpg,
                                     OptionIDs.Site_Selectable_Alert_For_P25_Trunking));
            }


            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolQ173G173Omnilink_A8788;
            }

            field = new BoolFieldLayout(AppResources.SMARTZONE_OMNILINK_Multizone_Operation, 10, 2);
            if (IsMobile())
            {
                fcode.Add(new Option("G173", 4, acpField, field, FeatureSetConstraints.IsOmnilinkUsedInCpg,
                                     OptionIDs.SMARTZONE_OMNILINK_Multizone_Operation));
            }
            else
            {
                fcode.Add(new Option("Q173", 4, acpField, field, FeatureSetConstraints.IsOmnilinkUsedInCpg,
                                     OptionIDs.SMARTZONE_OMNILINK_Multizone_Operation));
            }


            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolQ387G387ConvVoteScan_A8795;
            }

            field = new BoolFieldLayout(AppResources.Conventional_Voting_Scan, 10, 1);
            if (IsMobile())
            {
                fcode.Add(new Option("G387", 57, acpField, field, FeatureSetConstraints.IsVotingScanUsedInCpg,
                                     OptionIDs.Conventional_Voting_Scan));
            }
            else
            {
                fcode.Add(new Option("Q387", 57, acpField, field, FeatureSetConstraints.IsVotingScanUsedInCpg,
                                     OptionIDs.Conventional_Voting_Scan));
            }


            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799;
            }

            field = new BoolFieldLayout(AppResources.FCC_Conventional_Front_Panel_Programming, 10, 0);
            if (IsMobile())
            {
                fcode.Add(new Option("G53", 58, acpField, field, FeatureSetConstraints.IsNonFedFPPUsedInCpg,
                                     OptionIDs.FCC_Conventional_Front_Panel_Programming));
            }
            else
            {
                fcode.Add(new Option("Q53", 58, acpField, field, FeatureSetConstraints.IsNonFedFPPUsedInCpg,
                                     OptionIDs.FCC_Conventional_Front_Panel_Programming));
            }


            // Mobile Only

            // Possible Valid Values: 0,1
            if (IsMobile())
            {
                if (codeplugOpen)
                {
                    acpField = info.Labtool.RadInfoLabtoolDualRadioOperation_A42245;
                }

                field = new BoolFieldLayout(AppResources.Dual_Radio_Operation, 11, 4);
                fcode.Add(new Option("GA01058", 74, acpField, field, FeatureSetConstraints.IsDualRadioUsedInCpg,
                                     OptionIDs.Dual_Radio_Operation));
            }


            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolQ361G361APCOTrunking_A8794;
            }

            field = new BoolFieldLayout(AppResources.ASTRO_25_9600_Baud_Trunking_Systems_Operation, 11, 3);
            if (IsMobile())
            {
                fcode.Add(new Option("G361", 5, acpField, field, FeatureSetConstraints.Is9600UsedInCpg,
                                     OptionIDs.ASTRO_25_9600_Baud_Trunking_Systems_Operation));
            }
            else
            {
                fcode.Add(new Option("Q361", 5, acpField, field, FeatureSetConstraints.Is9600UsedInCpg,
                                     OptionIDs.ASTRO_25_9600_Baud_Trunking_Systems_Operation));
            }


            // Possible Valid Values: 0,1
            if (IsPortable())
            {
                if (codeplugOpen)
                {
                    acpField = info.Labtool.RadInfoLabtoolCollaborativePhase1_A41683;
                }

                field = new BoolFieldLayout(AppResources.Collaborative_Phase_1, 11, 2);
                fcode.Add(new Option("QA03176", 61, acpField, field, FeatureSetConstraints.IsCollaborativePhase1UsedInCpg,
                                     OptionIDs.Collaborative_Phase_1));
            }


            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolH02EncryTacticalInhibit_A41560;
            }

            field = new BoolFieldLayout(AppResources.Encrypted_Tactical_Inhibit, 11, 1);
            fcode.Add(new Option("H02", 62, acpField, field, FeatureSetConstraints.IsEncryptedTacticalInhibitUsedInCpg,
                                 OptionIDs.Encrypted_Tactical_Inhibit));


            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolTDMAOperation_A23984;
            }

            field = new BoolFieldLayout(AppResources.TDMA_Operation, 11, 0);
            if (IsMobile())
            {
                fcode.Add(new Option("GA00580", 63, acpField, field, FeatureSetConstraints.IsTDMAUsedInCpg,
                                     OptionIDs.TDMA_Operation));
            }
            else
            {
                fcode.Add(new Option("QA00580", 63, acpField, field, FeatureSetConstraints.IsTDMAUsedInCpg,
                                     OptionIDs.TDMA_Operation));
            }

            #endregion SEVENTH_HALF_BYTE

            #region EIGHT_BYTE

            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolSmartConnect_43719;
            }

            field = new BoolFieldLayout(AppResources.SmartConnect, 12, 5);
            if (IsMobile())
            {
                fcode.Add(new Option("GA01630", 101, acpField, field, FeatureSetConstraints.IsSmartConnectUsedInCpg,
                                     OptionIDs.SmartConnect));
            }
            else
            {
                fcode.Add(new Option("QA07682", 101, acpField, field, FeatureSetConstraints.IsSmartConnectUsedInCpg,
                                     OptionIDs.SmartConnect));
            }


            // PORTABLE ONLY: N/A for mobile

            // Possible Valid Values: 0,1
            if (IsPortable())
            {
                if (codeplugOpen)
                {
                    acpField = info.Labtool.RadInfoLabtoolEncryptedVPNGateway_42279;
                }

                field = new BoolFieldLayout(AppResources.Encrypted_VPN_Gateway, 12, 4);
                fcode.Add(new Option("QA03986", 75, acpField, field, FeatureSetConstraints.IsEnVPNGatewayUsedInCpg,
                                     OptionIDs.Encrypted_VPN_Gateway));
            }


            // PORTABLE ONLY: N/A for mobile
            if (IsPortable())
            {
                if (codeplugOpen)
                {
                    acpField = info.Labtool.RadInfoLabtoolP25CommonAirInterface_A42122;
                }

                field = new BoolFieldLayout(AppResources.P25_Common_Air_Interface, 12, 3);
                fcode.Add(new Option("QA03768", 56, acpField, field,
                                     FeatureSetConstraints.IsP25CommonAirInterfaceOptionUsedInCpg,
                                     OptionIDs.P25_Common_Air_Interface));
            }


            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolG857SOLNERELEmRxTxToneSet_A41509;
            }

            field = new BoolFieldLayout(AppResources.SOLNEREL_Emergency_Rx_Tx_Tone_Set, 12, 2);
            fcode.Add(new Option("G857", 67, acpField, field, FeatureSetConstraints.IsSOLNERELEmergencyRxTxToneSetInCpg,
                                 OptionIDs.SOLNEREL_Emergency_Rx_Tx_Tone_Set));


            // PORTABLE ONLY: N/A for mobile

            // Possible Valid Values: 0,1
            if (IsPortable())
            {
                if (codeplugOpen)
                {
                    acpField = info.Labtool.RadInfoLabtoolFrontDisplayFullKeypad_A23985;
                }

                field = new BoolFieldLayout(AppResources.Front_Display_and_Full_Keypad, 12, 1);
                fcode.Add(new Option("QA00577", 68, acpField, field, FeatureSetConstraints.IsFrontDisplayFullKeypadUsedInCpg,
                                     OptionIDs.Front_Display_and_Full_Keypad));
            }


            // Possible Valid Values: 0,1
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolQ445FiregroundSupport_A8796;
            }

            field = new BoolFieldLayout(AppResources.Personnel_Accountability_Software, 12, 0);
            if (IsMobile())
            {
                fcode.Add(new Option("G445", 69, acpField, field, FeatureSetConstraints.IsFiregroundAccountabilitySoftwareInCpg,
                                     OptionIDs.Fireground_Accountability_Software));
            }
            else
            {
                fcode.Add(new Option("Q445", 69, acpField, field, FeatureSetConstraints.IsFiregroundAccountabilitySoftwareInCpg,
                                     OptionIDs.Fireground_Accountability_Software));
            }
            #endregion EIGHT_BYTE

            #region NEWERPORTABLE9600SETTINGS

            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtool_HA00677_DVRS_PSU_CONVENTIONAL_SCAN_ENABLED;
            }

            field = new BoolFieldLayout(AppResources.DVRS_PSU_CONVENTIONAL_SCAN_ENABLED, 14, 5);
            fcode.Add(new Option("HA00677", 71, acpField, field, FeatureSetConstraints.IsDVRSConScanUsedInCpg,
                                 OptionIDs.DVRS_PSU_CONVENTIONAL_SCAN_ENABLED));

            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolGA01731AAQA07949AAApxDesSoftwareCrypto_43745;
            }

            field = new BoolFieldLayout(AppResources.APX_DES_SOFTWARE_CRYPTO, 14, 4);
            // The same slot and ID are given a mobile-specific or portable-specific option code,
            // chosen by radio type.
            string xmlName = (IsMobile() ? "GA01731" : "QA07949");
            fcode.Add(new Option(xmlName, 72, acpField, field, FeatureSetConstraints.IsDesSwCryptoUsedInCpg,
                                 OptionIDs.Des_Sw_Software_Crypto));

            #endregion NEWERPORTABLE9600SETTINGS

            #region NEWERMOBILE96009600SETTINGS

            // SmartConnect Over Broadband (Portable Only)
            if (IsPortable())
            {
                if (codeplugOpen)
                {
                    acpField = info.Labtool.RadInfoLabtoolSmartConnectOverBroadband_43720;
                }

                field = new BoolFieldLayout(AppResources.SmartConnectOverBroadband, 14, 3);

                fcode.Add(new Option("QA09022", 100, acpField, field,
                                     FeatureSetConstraints.IsSmartConnectUsedInCpg,
                                     OptionIDs.SmartConnectOverBroadband));
            }

            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolQA07680AAGA01620AAMultiSystemOTARHOption_43695;
            }

            field = new BoolFieldLayout(AppResources.Multi_System_OTAR, 14, 2);
            xmlName = (IsMobile() ? "GA01620" : "QA07680");
            fcode.Add(new Option(xmlName, 73, acpField, field, FeatureSetConstraints.IsMultiSystemOTARUsedInCpg,
                                 OptionIDs.Multi_System_OTAR));

            #endregion NEWERMOBILE96009600SETTINGS

            #region NEWHOPT9600SETTINGS

            //QA08157
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771;
            }

            field = new BoolFieldLayout(AppResources.ETSI_REGULATORY_REGION_ENABLED, 15, 0);
            xmlName = ("QA08157");
            fcode.Add(new Option(xmlName, 70, acpField, field,
                    FeatureSetConstraints.IsRegRegionEnabledETSIOption_43771, OptionIDs.ETSI_Regulatory_Region_Enabled));


            //HA00679
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadioInfoLabToolGermanFedGovEnabled_43792;
            }

            field = new BoolFieldLayout(AppResources.GERMANFEDGOVENABLED_ID, 15, 1);
            xmlName = ("HA00679");
            fcode.Add(new Option(xmlName, 74, acpField, field,
                FeatureSetConstraints.IsGermanFedGovEnabledOptionUsedInCpg, OptionIDs.German_Fed_Gov_Enabled));


            //QA09028
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolQA09028ViQi_VoiceControl;
            }

            field = new BoolFieldLayout(AppResources.ID_VIQIVOICECONTROL, 14, 0);
            fcode.Add(new Option("QA09028", 79, acpField, field,
                FeatureSetConstraints.IsViQi_VoiceControl, OptionIDs.Voice_Control));


            //HA00680
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolAtakHOption_HA00680;
            }

            field = new BoolFieldLayout(AcgResources.ID_ATAK_H, 15, 2);
            fcode.Add(new Option("HA00680", 80, acpField, field,
                FeatureSetConstraints.isAtakHOption, OptionIDs.ATAK_HOption));


            //QA08676
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolQA08676_AdaptiveSpeakerVolume;
            }

            field = new BoolFieldLayout(AcgResources.ID_QA08676ADAPTIVESPEAKERVOLUME, 15, 4);
            fcode.Add(new Option("QA08676", 82, acpField, field,
                FeatureSetConstraints.isAdaptiveSpeakerVolumeHOption, OptionIDs.AdaptiveSpeakerVolume_HOption));


            //QA08715
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolQA08715VoiceControlBasic;
            }

            field = new BoolFieldLayout(AcgResources.ID_QA08715VOICECONTROLBASIC, 15, 5);
            fcode.Add(new Option("QA08715", 81, acpField, field,
                FeatureSetConstraints.isVoiceControlBasic, OptionIDs.Voice_Control_Basic));


            //LTE HW Enablement
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolLTEHWEnablement_QA08887;
            }

            field = new BoolFieldLayout(AppResources.LTE_ENABLEMENT, 15, 3);
            fcode.Add(new Option("QA08887", 83, acpField, field,
                FeatureSetConstraints.isLTEHwEnablement, OptionIDs.LTE_ENABLEMENT));


            //QA09092
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolTacticalServicesHOption;
            }

            field = new BoolFieldLayout(AcgResources.ID_TACTICALSERVICES, 16, 0);
            fcode.Add(new Option("QA09092", 84, acpField, field,
                FeatureSetConstraints.isTacticalServicesHOption, OptionIDs.Tactical_Services_HOption));


            //QA09772
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolMultiCodeplug;
            }

            field = new BoolFieldLayout(AcgResources.ID_Multi_Codeplug_Programming, 16, 1);
            fcode.Add(new Option("QA09772", 85, acpField, field,
                FeatureSetConstraints.isMultiCodeplugHOption, OptionIDs.MultiCodeplug_HOption));


            //QA09776 Web Browser
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolQA09776WebBrowserEnablement;
            }

            field = new BoolFieldLayout(AcgResources.ID_WEBBROWSER, 16, 2);
            fcode.Add(new Option("QA09776", 86, acpField, field,
                FeatureSetConstraints.IsWebBrowserUsedInCpg, OptionIDs.Web_Browser_Enablement));


            //QA10089 Intelligent Noise Reduction
            if (codeplugOpen)
            {
                acpField = info.Labtool.RadInfoLabtoolQA10089IntelligentNoiseReduction;
            }

            field = new BoolFieldLayout(AcgResources.ID_INTELLIGENTNOISEREDUCTION, 16, 3);
            fcode.Add(new Option("QA10089", 87, acpField, field,
                FeatureSetConstraints.IsIntelligentNoiseReductionHOption,
                OptionIDs.Intelligent_Noise_Reduction));

            #endregion NEWHOPT9600SETTINGS

            // The cache is refreshed only when a codeplug is open, so tables built for the
            // caller's model never replace it.
            if (codeplugOpen)
            {
                UpdateCachedFlashcode(info);
            }
        }

        /// <summary>
        /// Sets the codeplug fields of the given options; options unknown to the table are collected separately
        /// </summary>
        /// <param name="onlyFPSOptions">out unrecognized options; anything found in the FPS file and not in the fcode</param>
        public void ResolveHoptionFieldsForCpGeneration(FlashcodeTable fcodeTable, List<string> orderedOptions,
                                                        List<string> onlyFPSOptions, String ownerSysID)
        {
            foreach (var xmlName in orderedOptions)
            {
                Option option = null;
                string findName = xmlName;
                // QA02018 has no entry of its own. It is found through the QA01648 (ASK) option,
                // while the original name stays in xmlName to choose the key type further down.
                if (findName == "QA02018")
                {
                    findName = "QA01648";
                }

                option = fcodeTable.FLASHcode.GetOptionByName(findName);

                if (option != null)
                {
                    var fld = option.DbField;
                    var dbFldName = fld.Name;

                    switch (dbFldName)
                    {
                        // Band fields are written with the option's own value rather than 1. The
                        // "continue" paths skip options that share a field but are not named here.
                        case "RadInfoLabtoolQA00569_7800MHZ_A42596":
                            if (option.Name == "QA00569" || option.Name == "GA00244")
                            {
                                fcodeTable.SetFieldValue(fld, 3);
                            }
                            else
                            {
                                continue;
                            }
                            break;

                        case "RadInfoLabtoolGA04892_8900MHZ_A44827":
                            if (option.Name == "GA04892")
                            {
                                fcodeTable.SetFieldValue(fld, 3);
                            }
                            else
                            {
                                continue;
                            }
                            break;

                        case "RadInfoLabtoolPrimaryBands_A23987":
                            // These values match the bits values given to each band option in
                            // InitTable. If one changes, the other must change too, or the option
                            // will no longer decode as enabled.
                            switch (option.Name)
                            {
                                case "QA00572":
                                    fcodeTable.SetFieldValue(fld, 8);
                                    break;
                                case "QA04832": //900
                                    fcodeTable.SetFieldValue(fld, 7);
                                    break;
                                case "GA00342":
                                    fcodeTable.SetFieldValue(fld, 5);
                                    break;
                                case "QA03056":
                                    fcodeTable.SetFieldValue(fld, 6);
                                    break;
                                case "GA00306":
                                    fcodeTable.SetFieldValue(fld, 2);
                                    break;
                                case "QA00571":
                                    fcodeTable.SetFieldValue(fld, 4);
                                    break;
                                case "GA00341":
                                    fcodeTable.SetFieldValue(fld, 4);
                                    break;
                                case "QA00570":
                                    fcodeTable.SetFieldValue(fld, 2);
                                    break;
                                case "GA00307":
                                    fcodeTable.SetFieldValue(fld, 3);
                                    break;
                                case "QA00569":
                                    fcodeTable.SetFieldValue(fld, 1);
                                    break;
                                case "GA00969":
                                    fcodeTable.SetFieldValue(fld, 6);
                                    break;
                                case "GA00244":
                                    fcodeTable.SetFieldValue(fld, 1);
                                    break;
                                case "GA00345":
                                    fcodeTable.SetFieldValue(fld, 8);
                                    break;
                            }
                            break;

                        case "RadInfoLabtoolSecondaryBands_A23988":
                            switch (option.Name)
                            {
                                case "QA00576":
                                    fcodeTable.SetFieldValue(fld, 8);
                                    break;
                                case "GA00346":
                                    fcodeTable.SetFieldValue(fld, 8);
                                    break;
                                case "QA00575":
                                    fcodeTable.SetFieldValue(fld, 4);
                                    break;
                                case "GA00225":
                                    fcodeTable.SetFieldValue(fld, 1);
                                    break;
                                case "QA00574":
                                    fcodeTable.SetFieldValue(fld, 2);
                                    break;
                                case "GA00344":
                                    fcodeTable.SetFieldValue(fld, 5);
                                    break;
                                case "GA00308":
                                    fcodeTable.SetFieldValue(fld, 2);
                                    break;
                                case "GA00309":
                                    fcodeTable.SetFieldValue(fld, 3);
                                    break;
                                case "QA00573":
                                    fcodeTable.SetFieldValue(fld, 1);
                                    break;
                                case "GA00343":
                                    fcodeTable.SetFieldValue(fld, 4);
                                    break;
                            }
                            break;

                        // ASK set on by specific CPs
                        case "RadInfoLabtoolQA01648ASKEnable_A37150":
                            if (option.Name == "QA01648")
                            {
                                fcodeTable.SetFieldValue(fld, 1);
                                var genRadWide = (RadioWide) FeatureManager.GetFeature(FeatureID.RadioWide)[0];
                                genRadWide.General.RadWideGeneralASKRequired_A37152Value = true;

                                int i;
                                bool rc;
                                // The owner system ID is parsed as hex. For example, "1A" gives
                                // 26, which must be greater than 0 and no more than the field's
                                // Max.
                                if (ownerSysID != null && int.TryParse(ownerSysID, NumberStyles.HexNumber,
                                                                       CultureInfo.InvariantCulture, out i))
                                {
                                    rc = true;
                                    switch (xmlName)
                                    {
                                        case "QA01648": // Legacy System Key
                                            if (i > 0 && i <= genRadWide.General.RadWideGeneralOwnerSystemID_A37153.Max)
                                            {
                                                genRadWide.General.RadWideGeneralOwnerAdvancedKeyType_A38663Value = 0;
                                                genRadWide.General.RadWideGeneralOwnerSystemID_A37153Value = i;
                                                genRadWide.General.RadWideGeneralOwnerWACNID_A38656Value = 0;
                                            }
                                            else
                                            {
                                                rc = false;
                                            }
                                            break;
                                        case "QA02018": // Advanced Key
                                            if (i > 0 && i <= genRadWide.General.RadWideGeneralOwnerWACNID_A38656.Max)
                                            {
                                                genRadWide.General.RadWideGeneralOwnerAdvancedKeyType_A38663Value = 1;
                                                genRadWide.General.RadWideGeneralOwnerWACNID_A38656Value = i;
                                                genRadWide.General.RadWideGeneralOwnerSystemID_A37153Value = 0;
                                            }
                                            else
                                            {
                                                rc = false;
                                            }
                                            break;
                                        default:
                                            rc = false;
                                            break;
                                    }
                                    if (rc)
                                    {
                                        continue;
                                    }
                                }
                                // An owner ID that is missing, cannot be parsed or is out of range
                                // ends the whole process with an error code. Nothing is thrown to
                                // the caller.
                                Environment.Exit((int)ErrorCodes.CPGENERRORS_OWNERKEY_NOT_SPECIFIED);
                            }
                            else
                            {
                                continue;
                            }
                            break;

                        default:
                            // Every other option is a single-bit flag and is set on with 1.
                            fcodeTable.SetFieldValue(fld, 1);
                            break;
                    }
                }
                else if (xmlName != null)
                {
                    onlyFPSOptions.Add(xmlName.Trim());
                }
            }
        }

        /// <summary>
        /// For a given byte position and bit position, returns a string with all options with their labels.
        /// eg: when 7th byte, 6th bit is passed then the return string will be "QA02018 - Site Selectable Alert For P25 Trunking - Multizone QA01769 - Channel Remap via YCDN - Multi Zone"
        /// </summary>
        /// <param name="bytePos">Byte position</param>
        /// <param name="bitPos">bit position</param>
        /// <returns>all the options available in the passed byte and bit position</returns>
        public string GetOptionsInOffset(int bytePos, int bitPos)
        {
            string options = string.Empty;

            IList<Option> optionList = fcode.GetOptionsByOffset(bytePos, bitPos);

            if (optionList != null)
            {
                foreach (Option opt in optionList)
                {
                    options += " " + opt.ToString();
                }
            }

            return options;
        }

        /// <summary>
        /// The result follows the table's own order, which is the position order only if the table
        /// was built with ordered set to true.
        /// </summary>
        public static List<String> GetOrderedOptionsFromFLASHCode(string flashCode, FlashcodeTable fcodeTable)
        {
            var ordOptions = new List<String>();

            foreach (Option option in fcodeTable.FLASHcode)
            {
                if (fcodeTable.IsOptionEnabledInFlashcode(option, flashCode))
                {
                    ordOptions.Add(option.Name);
                }
            }

            return ordOptions;
        }

        /// <summary>
        /// Verify whether the given option is enabled in the given flashcode
        /// </summary>
        /// <param name="name">Name of the option being verified</param>
        /// <param name="flashcode">The flashcode string</param>
        /// <param name="optionFound">Indicates whether or not the option object contains obj, regardless of whether it is enabled</param>
        /// <returns>True if the option is enabled in the flashcode</returns>
        internal bool IsOptionEnabledInFlashcode(String name, String flashcode, ref bool optionFound)
        {
            bool optionEnabledInFlashcode = false;

            Option option = fcode.GetOptionByName(name);

            if (option != null)
            {
                optionFound = true;
                optionEnabledInFlashcode = IsOptionEnabledInFlashcode(option, flashcode);
            }
            else
            {
                optionFound = false;
            }

            return optionEnabledInFlashcode;
        }

        /// <summary>
        /// Verify whether the given option is enabled in the given flashcode
        /// </summary>
        /// <param name="opt">The option object being checked for enablement</param>
        /// <param name="flashcode">The flashcode string</param>
        /// <returns>True if the option is enabled in the flashcode</returns>
        public bool IsOptionEnabledInFlashcode(Option opt, String flashcode)
        {
            bool optionEnabledInFlashcode = false;

            if (opt != null)
            {
                // Decode may replace this buffer. A null after decoding means the flashcode string
                // could not be decoded.
                var flashcodeStr = new byte[24];
                FlashcodeDecoder.Decode(flashcode, ref flashcodeStr);

                if (flashcodeStr == null)
                    throw new ArgumentException("invalid flashcode");

                if (opt.PositionArray == null)
                {
                    // Position counts from 1, so positions 1 to 8 fall in byte 0 and position 9
                    // falls in byte 1. For example, position 23 gives (22)/8 = byte 2.
                    int byteOffset = (opt.Position - 1)/8;
                    int b = flashcodeStr[byteOffset];
                    // Gather N bits into the least significant bits and strip off the rest.
                    // N is determined by the option size and its position in the byte.
                    // Then compare it with the option value.
                    if (opt.Mask.Apply(b, MaskApplication.RIGHT_SHIFT) == opt.BitsValue)
                    {
                        optionEnabledInFlashcode = true;
                    }
                }
                else
                {
                    throw new NotImplementedException("Options in non-contiguous flashcode positions not currently supported");
                }
            }
            else
            {
                throw new ArgumentNullException("opt");
            }

            return optionEnabledInFlashcode;
        }

        internal bool AddOrDeleteHoptToCpg(String name, bool add)
        {
            bool optionSuccessfullySet = false;

            // A name that is not in the table gives a null option, and the overload below then
            // throws ArgumentNullException.
            Option opt = fcode.GetOptionByName(name);

            if (AddOrDeleteHoptToCpg(opt, add))
            {
                optionSuccessfullySet = true;
            }

            return optionSuccessfullySet;
        }

        internal bool AddOrDeleteHoptToCpg(Option opt, bool add)
        {
            bool optionSuccessfullySet = false;

            if (opt != null)
            {
                int value = opt.BitsValue;

                // Deleting writes 0, which also clears any other band that shares a multi-valued
                // field.
                if (!add)
                    value = 0;

                if (opt.PositionArray != null)
                {
                    throw new NotImplementedException("Options in non-contiguous flashcode positions not currently supported");
                }
                IAcpField field = opt.DbField;
                // Options built without an open codeplug have no field. For those this returns
                // false and writes nothing.
                if (field != null)
                {
                    SetFieldValue(field, value);
                    optionSuccessfullySet = true;
                }
            }
            else
            {
                throw new ArgumentNullException("opt");
            }

            return optionSuccessfullySet;
        }

        /// <summary>
        /// Reads a field's Value as an int. Typed access is used for AcpField&lt;int&gt;, and
        /// reflection for any other field type. Convert.ToInt32 throws if the value cannot be
        /// converted.
        /// </summary>
        internal int GetFieldValue(IAcpField acpField)
        {
            object fldVal = null;
            Type acpType = acpField.GetType();

            if (acpField is AcpField<int>)
            {
                fldVal = ((AcpField<int>) acpField).Value;
            }
            else if (acpType.IsGenericType)
            {
                // Get the <T_TYPE> for the AcpField that acpField points to
                var typeArray = acpType.GetGenericArguments();
                PropertyInfo propInfo = acpType.GetProperty("Value", typeArray[0]);
                fldVal = propInfo.GetValue(acpField, null);
            }
            else
            {
                PropertyInfo propInfo = acpType.GetProperty("Value");
                fldVal = propInfo.GetValue(acpField, null);
            }

            return Convert.ToInt32(fldVal);
        }

        public void SetFieldValue(IAcpField currentField, int fldValue)
        {
            if (currentField is AcpField<int>)
            {
                ((AcpField<int>) currentField).Value = Convert.ToInt32(fldValue);
            }
            else
            {
                PropertyInfo propInfo;
                Type t = currentField.GetType();
                if (t.IsGenericType)
                {
                    // Get the <T_TYPE> for the AcpField that acpField points to
                    var typeArray = t.GetGenericArguments();
                    propInfo = t.GetProperty("Value", typeArray[0]);
                }
                else
                {
                    propInfo = t.GetProperty("Value");
                }
                // The int is converted to the property's own type, such as bool or byte, before it
                // is set. A value that does not fit the type throws an exception.
                var code = Type.GetTypeCode(propInfo.PropertyType);
                var val = Convert.ChangeType(fldValue, code);
                propInfo.SetValue(currentField, val, null);
            }
        }

        #region Clean-up & Dispose Methods

        internal void Clear()
        {
            if (fcode != null)
            {
                fcode.Clear();
                fcode = null;
            }
        }

        private bool isCallerPortable;
        private bool useCallerModel;

        /// <summary>
        /// Wrapper to Dispose to preserve prior API
        /// </summary>
        internal void Close()
        {
            Dispose();
        }

        /// <summary>
        /// Isolates UtilityMack.IsMobile() call to ease unit testing
        /// </summary>
        /// <returns></returns>
        private bool IsMobile()
        {
            if (!useCallerModel)
            {
                return ConstraintHelper.UtilityMack.IsMobile();
            }
            return !isCallerPortable;
        }

        /// <summary>
        /// Isolates UtilityMack.IsPortable() call to ease unit testing
        /// </summary>
        /// <returns></returns>
        private bool IsPortable()
        {
            if (!useCallerModel)
            {
                return ConstraintHelper.UtilityMack.IsPortable();
            }
            return isCallerPortable;
        }

        /// <summary>
        /// Checks the model number against the 8500HP models
        /// </summary>
        /// <returns>true if the codplug is for the 8500HP and false otherwise.</returns>
        private bool Is8500HP()
        {
            return ModelNumber == "M37TXS9PW1AN" || ModelNumber == "M37TXS9PW1CN";
        }

        /// <summary>
        /// Returns true if the model number is a single band model e.g. H42TVS9PW7BN
        /// </summary>
        /// <returns></returns>
        private bool IsSingleBand8900()
        {
            // This compares only the fourth character of the model number. An empty ModelNumber,
            // or one shorter than 4 characters, throws here.
            return (ModelNumber[3] == 'V');
        }

        public void Dispose()
        {
            if (disposed)
                return;
            Dispose(true);

            // Take this object off the finalization queue 
            // and prevent finalization code for this object 
            // from executing a second time.
            GC.SuppressFinalize(this);

            // Mark the object as disposed so that later calls to 
            // Dispose do nothing.
            disposed = true;

            // Clear sets fcode to null after disposal, so FLASHcode returns null from then on.
            Clear();
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        #endregion

        #region FlashcodeCache

        /// <summary>
        /// Verifies that the flashcode caching requirements are met
        /// </summary>
        /// <param name="info">Radio information for the codeplug that is open</param>
        /// <returns>false if there is a cache miss and true if there is a cache hit</returns>
        private bool IsCachedFlashcodeValid(RadioInformation info)
        {
            string actualCodeplugFlashcode = info?.FLASHport?.RadInfoFLASHportFLASHcode_A8132Value;
            string actualCodeplugModelNumber = info?.General?.RadInfoGeneralModelNumber_A8539Value;

            if (actualCodeplugFlashcode == null || actualCodeplugModelNumber == null)
            {
                return false;
            }

            var key = (flashcode: actualCodeplugFlashcode, modelNumber: actualCodeplugModelNumber);
            // A cache hit needs a non-empty cache, a match on the codeplug's flashcode and model,
            // and this instance's ModelNumber to equal the cached model.
            return ((_cachedFlashcode?.Count > 0) && _cachedFlashcodeKey.Equals(key)
                                                  && !string.IsNullOrEmpty(ModelNumber) && ModelNumber.Equals(_cachedFlashcodeKey.modelNumber));
        }

        /// <summary>
        /// Call this after you finish analyzing the codeplug and re-creating the flashcode table to ensure
        /// that the latest is what gets cached for the codeplug
        /// </summary>
        /// <param name="info">Active codeplug info</param>
        private void UpdateCachedFlashcode(RadioInformation info)
        {
            if (fcode.Count > 0 && info != null)
            {
                string actualCodeplugFlashcode = info?.FLASHport?.RadInfoFLASHportFLASHcode_A8132Value;
                string actualCodeplugModelNumber = info?.General?.RadInfoGeneralModelNumber_A8539Value;
                if (actualCodeplugFlashcode == null || actualCodeplugModelNumber == null)
                {
                    return;
                }

                _cachedFlashcode = fcode.Clone();
                _cachedFlashcodeKey = (actualCodeplugFlashcode, actualCodeplugModelNumber);
            }
        }

        /// <summary>
        /// The cache is static, so every instance shares it and only the most recent codeplug is
        /// kept. A table built without a codeplug never writes to it.
        /// </summary>
        private static Flashcode _cachedFlashcode;
        private static (string flashcode, string modelNumber) _cachedFlashcodeKey;

        #endregion FlashcodeCache
    }
}
