namespace Pritatro.MackinawCPS.CoreFeatures.PackExec
{
    using System;
    using CommonResources;
    using Pritatro.Acp.PackUnpack.Ish;

    /// <summary>
    /// Record layouts that the partition builders call, each with the fields of the feature sections
    /// it carries, in their transfer order.
    /// </summary>
    public partial class PackUnpackExecutor
    {
        /// <summary>
        /// Fields of ScanListInnerSection.
        /// </summary>
        internal void CreateSCAN_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("SCAN_ELH", 3861, false);
            ListListletType listListletType = new ListListletType("SCAN_ELL", 4059);
            ListLayout listLayout = new ListLayout("SCAN_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 37);
            FieldLayout field = new IntFieldLayout("ScanLstScanListZone_A9718", TypeCode.UInt16, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2057, 10132, 10133, AcgResources.ID_ZONE, field);
            field = new IntFieldLayout("ScanLstScanListChannel_A7620", TypeCode.UInt16, 2);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2057, 10132, 10133, AcgResources.ID_CHANNEL, field);
            field = new StringFieldLayout("ScanLstScanListKeyofScanListMBRTable_A12673", StringEncoding.Unicode, 4, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2057, 10132, 10133, AcgResources.ID_SCANLISTMEMBER, field);
            field = new BoolFieldLayout("ScanLstScanListLTEInterferingFreqPresent_A42196", 36, 7);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2057, 10132, 10133, AcgResources.ID_LTEINTERFERINGFREQPRESENT, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of General.
        /// </summary>
        internal void CreateSCAN_LST_ALS_TXT_LST_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("SCAN_LST_ALS_TXT_LST_ELH", 4057, true);
            ListListletType listListletType = new ListListletType("SCAN_LST_ALS_TXT_LST_ELL", 4058);
            ListLayout listLayout = new ListLayout("SCAN_LST_ALS_TXT_LST", listHeaderType, listListletType, 5000, 5000, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("ScanLstGeneralKeyofScanList_A12668", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2057, 10131, AcgResources.ID_SCANLISTALIAS, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of General, Conventional, Trunking, Labtool.
        /// </summary>
        internal void CreateSCAN_RAD_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType compositeType = new CompositeType("SCAN_RAD_CDA", 4056, true);
            CompositeLayout compositeLayout = new CompositeLayout("SCAN_RAD_CDA", compositeType, 42);
            FieldLayout field = new BoolFieldLayout("ScanWideRadioWideHUBSuspendsScan_A8216", 0, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2023, 10049, AcgResources.ID_HUBSUSPENDSSCAN, field);
            field = new IntFieldLayout("ScanWideRadioWideDataRxTxHoldTimesec_A7797", TypeCode.Int32, 1);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2023, 10049, AcgResources.ID_DATARXTXHOLDTIMESEC, field);
            field = new IntFieldLayout("ScanWideRadioWideVoiceRxTxHoldTimeSec_A9653", TypeCode.Int32, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2023, 10049, AcgResources.ID_VOICERXTXHOLDTIMESEC, field);
            field = new BoolFieldLayout("ScanWideRadioWidePriorityScanAlert_A8752", 9, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2023, 10049, AcgResources.ID_PRIORITYSCANALERT, field);
            field = new BoolFieldLayout("ScanWideRadioWideSuspendAllScan_A9232", 9, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2023, 10049, AcgResources.ID_SUSPENDALLSCAN, field);
            field = new BoolFieldLayout("ScanWideConventionalCarrierDetectRequired_A7611", 9, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2023, 10048, AcgResources.ID_CARRIERDETECTREQUIRED, field);
            field = new BoolFieldLayout("ScanWideConventionalPriorityChannelMarking_A8750", 9, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2023, 10048, AcgResources.ID_PRIORITYCHANNELMARKING, field);
            field = new IntFieldLayout("ScanWideConventionalRSSIVotingThreshold_A8997", TypeCode.Int32, 10);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2023, 10048, AcgResources.ID_RSSIVOTINGTHRESHOLD, field);
            field = new IntFieldLayout("ScanWideConventionalTimeBetweenPrioritySamplesms_A9376", TypeCode.Int32, 14);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2023, 10048, AcgResources.ID_TIMEBETWEENPRIORITYSAMPLESMS, field);
            field = new IntFieldLayout("ScanWideConventionalMonitorHoldTimesec_A8543", TypeCode.Int32, 18);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2023, 10048, AcgResources.ID_MONITORHOLDTIMESEC, field);
            field = new IntFieldLayout("ScanWideTrunkingFailsoftHoldTimesec_A8009", TypeCode.Int32, 22);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2023, 10050, AcgResources.ID_FAILSOFTHOLDTIMESEC, field);
            field = new IntFieldLayout("ScanWideTrunkingSystemSearchTimesec_A9250", TypeCode.Int32, 26);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2023, 10050, AcgResources.ID_SYSTEMSEARCHTIMESEC, field);
            field = new IntFieldLayout("ScanWideLabtoolLookbackTime_A8454", TypeCode.Int32, 30);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2023, 10047, AcgResources.ID_LOOKBACKTIMEMS, field);
            field = new IntFieldLayout("ScanWideLabtoolScanDetectTimeForCarrierSquelch_A9048", TypeCode.Int32, 34);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2023, 10047, AcgResources.ID_SCANDETECTTIMEFORCARRIERSQUELCHMS, field);
            field = new IntFieldLayout("ScanWideLabtoolScanDetectTimeForPL_A9049", TypeCode.Int32, 38);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2023, 10047, AcgResources.ID_SCANDETECTTIMEFORPLMS, field);
            partition.Layouts.Add(compositeLayout);
        }

        /// <summary>
        /// Fields of EncryptionKeyListInnerSection.
        /// </summary>
        internal void CreateSEC_KEY_INDEXED_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("SEC_KEY_INDEXED_ELH", 4054, true);
            ListListletType listListletType = new ListListletType("SEC_KEY_INDEXED_ELL", 4055);
            ListLayout listLayout = new ListLayout("SEC_KEY_INDEXED_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 14);
            FieldLayout field = new IntFieldLayout("ProvisionHardwareCryptoModule", TypeCode.Byte, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10040, 10041, AcgResources.ID_Provision_Hardware_Crypto_Module, field);
            field = new IntFieldLayout("SecWideMultikeyListCKR_A7665", TypeCode.Int32, 1);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10040, 10041, AcgResources.ID_CKRP, field);
            field = new BoolFieldLayout("SecWideMultikeyListIndexed_A8282", 5, 7);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10040, 10041, AcgResources.ID_INDEXED, field);
            field = new IntFieldLayout("SecWideMultikeyListSlotA_A9155", TypeCode.Int32, 6);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10040, 10041, AcgResources.ID_SLOTA, field);
            field = new IntFieldLayout("SecWideMultikeyListSlotB_A9158", TypeCode.Int32, 10);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10040, 10041, AcgResources.ID_SLOTB, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of SecureHardwareEncryptionKeyReferencesListInnerSection.
        /// </summary>
        internal void CreateSEC_KMF_PROFILE_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("SEC_KMF_PROFILE_ELH", 3859, false);
            ListListletType listListletType = new ListListletType("SEC_KMF_PROFILE_ELL", 4053);
            ListLayout listLayout = new ListLayout("SEC_KMF_PROFILE_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 2);
            FieldLayout field = new IntFieldLayout("SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194", TypeCode.UInt16, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2055, 10126, 10127, AcgResources.ID_ENCRYPTIONKEYREFERENCE, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of ASTROOTARInformation.
        /// </summary>
        internal void CreateSEC_KMF_PROF_LST_ALS_TXT_LST_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("SEC_KMF_PROF_LST_ALS_TXT_LST_ELH", 4051, true);
            ListListletType listListletType = new ListListletType("SEC_KMF_PROF_LST_ALS_TXT_LST_ELL", 4052);
            ListLayout listLayout = new ListLayout("SEC_KMF_PROF_LST_ALS_TXT_LST", listHeaderType, listListletType, 255, 255, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("SecKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2055, 10124, AcgResources.ID_ASTROOTARPROFILE, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of Multikey.
        /// </summary>
        internal void CreateSEC_MULTIKEY_RAD_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType compositeType = new CompositeType("SEC_MULTIKEY_RAD_CDA", 4050, true);
            CompositeLayout compositeLayout = new CompositeLayout("SEC_MULTIKEY_RAD_CDA", compositeType, 13);
            FieldLayout field = new BoolFieldLayout("SecWideMultikeyPIDKeyManagementforASNMode_A8704", 0, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10044, AcgResources.ID_PIDKEYMANAGEMENTFORASNMODE, field);
            field = new IntFieldLayout("SecWideMultikeyDisplayOnPTT_A7879", TypeCode.Byte, 1);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10044, AcgResources.ID_DISPLAYONPTT, field);
            field = new IntFieldLayout("SecWideMultikeyDisplayOnSecureSwitchSelect_A7881", TypeCode.Byte, 2);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10044, AcgResources.ID_DISPLAYONSECURESWITCHSELECT, field);
            field = new IntFieldLayout("SecWideMultikeyTxHangTimeMs_A9540", TypeCode.Int32, 3);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10044, AcgResources.ID_KEYIDTXHANGTIMEMS, field);
            field = new IntFieldLayout("SecWideMultikeyDisplayOnModeChange_A7877", TypeCode.Byte, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10044, AcgResources.ID_DISPLAYONMODECHANGE, field);
            field = new IntFieldLayout("SecWideMultikeyRxHangTimems_A9019", TypeCode.Int32, 8);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10044, AcgResources.ID_KEYIDRXHANGTIMEMS, field);
            field = new BoolFieldLayout("SecWideMultikeyErasePreviousOnUserChange_A8373", 12, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10044, AcgResources.ID_KEYSETERASEPREVIOUSONUSERCHANGE, field);
            field = new BoolFieldLayout("SecWideMultikeyUserSelectable_A9604", 12, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10044, AcgResources.ID_KEYSETUSERSELECTABLE, field);
            partition.Layouts.Add(compositeLayout);
        }

        /// <summary>
        /// Fields of ASTROOTAR.
        /// </summary>
        internal void CreateSEC_OTAR_ASTRO_RAD_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType compositeType = new CompositeType("SEC_OTAR_ASTRO_RAD_CDA", 4049, true);
            CompositeLayout compositeLayout = new CompositeLayout("SEC_OTAR_ASTRO_RAD_CDA", compositeType, 6);
            FieldLayout field = new BoolFieldLayout("SecWideASTROOTARASTROOTAREnable_A7496", 0, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10042, AcgResources.ID_ASTROOTARENABLE, field);
            field = new IntFieldLayout("SecWideASTROOTARIndividualASTROOTARRadioID_A8284", TypeCode.Int32, 1);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10042, AcgResources.ID_INDIVIDUALASTROOTARRADIOID, field);
            field = new BoolFieldLayout("SecWideASTROOTARRadioInhibitviaASTROOTAR_A8834", 5, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10042, AcgResources.ID_RADIOINHIBITVIAASTROOTAR, field);
            partition.Layouts.Add(compositeLayout);
        }

        /// <summary>
        /// Fields of MDCOTAR.
        /// </summary>
        internal void CreateSEC_OTAR_MDC_RAD_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType compositeType = new CompositeType("SEC_OTAR_MDC_RAD_CDA", 4048, true);
            CompositeLayout compositeLayout = new CompositeLayout("SEC_OTAR_MDC_RAD_CDA", compositeType, 17);
            FieldLayout field = new BoolFieldLayout("SecWideMDCOTARMDCOTAREnable_A8488", 0, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10045, AcgResources.ID_MDCOTARENABLE, field);
            field = new BoolFieldLayout("SecWideMDCOTAREnable_A7967", 0, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10045, AcgResources.ID_OTARACKNOWLEDGEMENTSENABLE, field);
            field = new BoolFieldLayout("SecWideMDCOTARErasePreviousIndexonIndexChange_A7976", 0, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10045, AcgResources.ID_ERASEPREVIOUSINDEXONINDEXCHANGE, field);
            field = new IntFieldLayout("SecWideMDCOTARKMCID_A8374", TypeCode.Int32, 1);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10045, AcgResources.ID_KMCID, field);
            field = new BoolFieldLayout("SecWideMDCOTARStatusAlertTone_A8489", 5, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10045, AcgResources.ID_REKEYREQUESTSTATUSALERTTONE_1, field);
            field = new IntFieldLayout("SecWideMDCOTARMDCOTARSystem_A8490", TypeCode.UInt16, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10045, AcgResources.ID_MDCOTARSYSTEM, field);
            field = new BoolFieldLayout("SecWideMDCOTARRadioInhibitviaMDCOTAR_A8835", 8, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10045, AcgResources.ID_RADIOINHIBITVIAMDCOTAR, field);
            field = new BoolFieldLayout("SecWideMDCOTAREncryptedOnly_A7971", 8, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10045, AcgResources.ID_OTARACKNOWLEDGEMENTSENCRYPTEDONLY, field);
            field = new IntFieldLayout("SecWideMDCOTARMode_A8533", TypeCode.Int32, 9);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10045, AcgResources.ID_REKEYREQUESTMODE, field);
            field = new IntFieldLayout("SecWideMDCOTARPowerUp_A8716", TypeCode.Int32, 13);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10045, AcgResources.ID_OTARACKNOWLEDGEMENTSPOWERUP, field);
            partition.Layouts.Add(compositeLayout);
        }

        /// <summary>
        /// Fields of SecureHardwareEncryptionIndependentKeyListInnerSection.
        /// </summary>
        internal void CreateSEC_PROF_SELECT_ADP_KEYS_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("SEC_PROF_SELECT_ADP_KEYS_ELH", 4046, false);
            ListListletType listListletType = new ListListletType("SEC_PROF_SELECT_ADP_KEYS_ELL", 4047);
            ListLayout listLayout = new ListLayout("SEC_PROF_SELECT_ADP_KEYS_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 128);
            FieldLayout field = new StringFieldLayout("SecProfIndependMultikeyListSelectableADPKeyID", StringEncoding.Unicode, 0, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2055, 10881, 10882, AcgResources.ID_SELECTABLEADPKEYID, field);
            field = new StringFieldLayout("SecProfIndependMultikeyListSelectableADPKeyData", StringEncoding.Unicode, 64, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2055, 10881, 10882, AcgResources.ID_SELECTABLEADPKEYDATA, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of SecureHardwareEncryptionIndependentKeyListInnerSection.
        /// </summary>
        internal void CreateSEC_PROF_SEL_CKR_KEY_NUM_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("SEC_PROF_SEL_CKR_KEY_NUM_ELH", 4044, false);
            ListListletType listListletType = new ListListletType("SEC_PROF_SEL_CKR_KEY_NUM_ELL", 4045);
            ListLayout listLayout = new ListLayout("SEC_PROF_SEL_CKR_KEY_NUM_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 5);
            FieldLayout field = new IntFieldLayout("SecProfIndependMultikeyListCKR_43594", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2055, 10881, 10882, AcgResources.ID_CKRP, field);
            field = new IntFieldLayout("SecProfIndependMultikeyListProvisionHardwareCryptoModule", TypeCode.Byte, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2055, 10881, 10882, AcgResources.ID_Provision_Hardware_Crypto_Module, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of SecureHardwareEncryptionIndependentKeyListInnerSection.
        /// </summary>
        internal void CreateSEC_PROF_SEL_HW_KEY_NAME_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("SEC_PROF_SEL_HW_KEY_NAME_TXT_ELH", 4042, false);
            ListListletType listListletType = new ListListletType("SEC_PROF_SEL_HW_KEY_NAME_TXT_ELL", 4043);
            ListLayout listLayout = new ListLayout("SEC_PROF_SEL_HW_KEY_NAME_TXT_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("SecProfIndependMultikeyListKeyName_43595", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2055, 10881, 10882, AcgResources.ID_KEYNAME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of General, Features, Labtool.
        /// </summary>
        internal void CreateSEC_RAD_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType compositeType = new CompositeType("SEC_RAD_CDA", 4041, true);
            CompositeLayout compositeLayout = new CompositeLayout("SEC_RAD_CDA", compositeType, 27);
            FieldLayout field = new IntFieldLayout("SecWideGeneralSecureOperation_A9067", TypeCode.Int32, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10043, AcgResources.ID_SECUREOPERATION, field);
            field = new BoolFieldLayout("SecWideGeneralOTAREnable_A7966", 4, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10043, AcgResources.ID_OTARENABLE, field);
            field = new IntFieldLayout("SecWideGeneralOTAROperation_43700", TypeCode.Int32, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10043, AcgResources.ID_OTAROPERATION, field);
            field = new BoolFieldLayout("SecureConfigurationSecureWide_A19833", 9, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10043, AcgResources.ID_KEYLISTMANAGEMENTKVLFIPSLEVEL3APPROVEDMODE, field);
            field = new BoolFieldLayout("SecWideGeneralOTARGenerateKeyLossKey_A8169", 9, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10043, AcgResources.ID_KEYLISTMANAGEMENTOTARGENERATEKEYLOSSKEY, field);
            field = new BoolFieldLayout("SecWideMultikeyErasePreviousOnUserChange_A8373", 9, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10043, AcgResources.ID_KEYSETERASEPREVIOUSONUSERCHANGE, field);
            field = new BoolFieldLayout("SecWideMultikeyUserSelectable_A9604", 9, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10043, AcgResources.ID_KEYSETUSERSELECTABLE, field);
            field = new BoolFieldLayout("SecWideGeneralEnhancedADPRadioInhibit_A41461", 9, 3);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10043, AcgResources.ID_ENHANCEDSWKEYERASEONRADIOINHIBIT, field);
            field = new BoolFieldLayout("SecWideInfiniteUKEKRetention_A41551", 9, 2);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10043, AcgResources.ID_KEYLISTMANAGEMENTINFINITEUKEKRETENTION, field);
            field = new BoolFieldLayout("SecureWideADPAlgorithmEnable_43200", 9, 1);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10043, AcgResources.ID_SECUREALGORITHMSADVANCEDDIGITALPRIVACYADP, field);
            field = new BoolFieldLayout("SecureWideAESAlgorithmEnable_43201", 9, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10043, AcgResources.ID_SECUREALGORITHMSADVANCEDENCRYPTIONSTANDARDAES256, field);
            field = new IntFieldLayout("SecureWideKeyloadingSource_43204", TypeCode.Byte, 10);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10043, AcgResources.ID_KEYLOADINGSOURCE, field);
            field = new BoolFieldLayout("SecureWideDESAlgorithmEnable_43744", 11, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10043, AcgResources.ID_SECUREALGORITHMSDATAENCRIPTIONSTANDARDDES, field);
            field = new BoolFieldLayout("SecWideKeyListMgmtEraseAllKeys_43648", 11, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10043, AcgResources.ID_KEYLISTMANAGEMENTERASEALLKEYS, field);
            field = new BoolFieldLayout("SecWideFeaturesIgnoreSecureClearSwitchWhenStrapped_A8238", 11, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10046, AcgResources.ID_IGNORESECURECLEARSWITCHWHENSTRAPPED, field);
            field = new BoolFieldLayout("SecWideFeaturesPeriodicKeyfailAlertTone_A8695", 11, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10046, AcgResources.ID_PERIODICKEYFAILALERTTONE, field);
            field = new BoolFieldLayout("SecWideFeaturesProperCodeEnhancer_A8764", 11, 3);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10046, AcgResources.ID_PROPERCODEENHANCER, field);
            field = new IntFieldLayout("SecWideFeaturesClearAlertTones_A9524", TypeCode.Byte, 12);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10046, AcgResources.ID_CLEARALERTTONES, field);
            field = new BoolFieldLayout("SecWideFeaturesInfiniteKeyRetention_A8292", 13, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10046, AcgResources.ID_INFINITEKEYRETENTION, field);
            field = new IntFieldLayout("SecWideFeaturesNonXLScanUnsquelchDurationms_A8570", TypeCode.Int32, 14);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10046, AcgResources.ID_NONXLSCANUNSQUELCHDURATIONMS, field);
            field = new IntFieldLayout("SecWideFeaturesXLScanUnsquelchDurationMs_A9682", TypeCode.Int32, 18);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10046, AcgResources.ID_XLSCANUNSQUELCHDURATIONMS, field);
            field = new BoolFieldLayout("SecWideFeaturesDisableHardKeyZeroize_A43046", 22, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10046, AcgResources.ID_DISABLEHARDKEYZEROIZE, field);
            field = new BoolFieldLayout("SecWideInfiniteUKEKRetention_A41551", 22, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10046, AcgResources.ID_INFINITEUKEKRETENTION, field);
            field = new IntFieldLayout("SecWideLabtoolPIDIndexMapping_A8279", TypeCode.Int32, 23);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10039, AcgResources.ID_PIDINDEXMAPPING, field);
            partition.Layouts.Add(compositeLayout);
        }

        /// <summary>
        /// Fields of EncryptionKeyListInnerSection.
        /// </summary>
        internal void CreateSEC_SEL_ADP_KEY_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("SEC_SEL_ADP_KEY_ELH", 4039, true);
            ListListletType listListletType = new ListListletType("SEC_SEL_ADP_KEY_ELL", 4040);
            ListLayout listLayout = new ListLayout("SEC_SEL_ADP_KEY_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 128);
            FieldLayout field = new StringFieldLayout("SecWideMultikeyListSelectableADPKeyID_A9107", StringEncoding.Unicode, 0, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10040, 10041, AcgResources.ID_SELECTABLEADPKEYID, field);
            field = new StringFieldLayout("SecWideMultikeyListSelectableADPKeyData_A9106", StringEncoding.Unicode, 64, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10040, 10041, AcgResources.ID_SELECTABLEADPKEYDATA, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of EncryptionKeyListInnerSection.
        /// </summary>
        internal void CreateSEC_SEL_CKR_KEY_NUM_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("SEC_SEL_CKR_KEY_NUM_ELH", 4037, true);
            ListListletType listListletType = new ListListletType("SEC_SEL_CKR_KEY_NUM_ELL", 4038);
            ListLayout listLayout = new ListLayout("SEC_SEL_CKR_KEY_NUM_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 4);
            FieldLayout field = new IntFieldLayout("SecWideMultikeyListCKR_A7665", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10040, 10041, AcgResources.ID_CKRP, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of EncryptionKeyListInnerSection.
        /// </summary>
        internal void CreateSEC_SEL_HW_KEY_NAME_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("SEC_SEL_HW_KEY_NAME_TXT_ELH", 4035, true);
            ListListletType listListletType = new ListListletType("SEC_SEL_HW_KEY_NAME_TXT_ELL", 4036);
            ListLayout listLayout = new ListLayout("SEC_SEL_HW_KEY_NAME_TXT_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 160);
            FieldLayout field = new StringFieldLayout("SecWideMultikeyListKeyName_A8362", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10040, 10041, AcgResources.ID_KEYNAME, field);
            field = new StringFieldLayout("SecWideMultikeyListSelectableADPKeyID_A9107", StringEncoding.Unicode, 32, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10040, 10041, AcgResources.ID_SELECTABLEADPKEYID, field);
            field = new StringFieldLayout("SecWideMultikeyListSelectableADPKeyData_A9106", StringEncoding.Unicode, 96, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2021, 10040, 10041, AcgResources.ID_SELECTABLEADPKEYDATA, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of SingletoneFrequencyTableInnerSection.
        /// </summary>
        internal void CreateSINGLETONE_RAC_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("SINGLETONE_RAC_ELH", 4033, true);
            ListListletType listListletType = new ListListletType("SINGLETONE_RAC_ELL", 4034);
            ListLayout listLayout = new ListLayout("SINGLETONE_RAC_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 4);
            FieldLayout field = new IntFieldLayout("CnvCfgSingletoneFrequencyListToneHz_A9385", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2034, 10224, 10213, AcgResources.ID_TONEHZ, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// No AllFeatures section holds this block's fields, so it carries no exchange.
        /// </summary>
        internal void CreateSITE_SEL_ALERT_ALS_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("SITE_SEL_ALERT_ALS_TXT_ELH", 3694, false);
            ListListletType listListletType = new ListListletType("SITE_SEL_ALERT_ALS_TXT_ELL", 4032);
            ListLayout listLayout = new ListLayout("SITE_SEL_ALERT_ALS_TXT_LIST", listHeaderType, listListletType, 255, 255, 0, 0, 1);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// No AllFeatures section holds this block's fields, so it carries no exchange.
        /// </summary>
        internal void CreateSITE_SEL_ALERT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("SITE_SEL_ALERT_ELH", 3692, false);
            ListListletType listListletType = new ListListletType("SITE_SEL_ALERT_ELL", 4031);
            ListLayout listLayout = new ListLayout("SITE_SEL_ALERT_LIST", listHeaderType, listListletType, 255, 255, 0, 0, 1);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// No AllFeatures section holds this block's fields, so it carries no exchange.
        /// </summary>
        internal void CreateSITE_SEL_ALERT_LST_ALS_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("SITE_SEL_ALERT_LST_ALS_TXT_ELH", 4029, true);
            ListListletType listListletType = new ListListletType("SITE_SEL_ALERT_LST_ALS_TXT_ELL", 4030);
            ListLayout listLayout = new ListLayout("SITE_SEL_ALERT_LST_ALS_TXT_LIST", listHeaderType, listListletType, 255, 255, 0, 0, 1);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of Features.
        /// </summary>
        internal void CreateSOFT_ID_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType compositeType = new CompositeType("SOFT_ID_CDA", 4028, true);
            CompositeLayout compositeLayout = new CompositeLayout("SOFT_ID_CDA", compositeType, 1);
            FieldLayout field = new BoolFieldLayout("CnvWideFeaturesSoftIDFeature_A9168", 0, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10057, AcgResources.ID_SOFTIDFEATUREENABLE, field);
            partition.Layouts.Add(compositeLayout);
        }

        /// <summary>
        /// No AllFeatures section holds this block's fields, so it carries no exchange.
        /// </summary>
        internal void CreateSYSTEM_CERTIFICATE_ALS_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("SYSTEM_CERTIFICATE_ALS_TXT_ELH", 4026, true);
            ListListletType listListletType = new ListListletType("SYSTEM_CERTIFICATE_ALS_TXT_ELL", 4027);
            ListLayout listLayout = new ListLayout("SYSTEM_CERTIFICATE_ALS_TXT_LIST", listHeaderType, listListletType, 255, 255, 0, 0, 1);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// No AllFeatures section holds this block's fields, so it carries no exchange.
        /// </summary>
        internal void CreateSYSTEM_CERTIFICATE_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("SYSTEM_CERTIFICATE_ELH", 4024, true);
            ListListletType listListletType = new ListListletType("SYSTEM_CERTIFICATE_ELL", 4025);
            ListLayout listLayout = new ListLayout("SYSTEM_CERTIFICATE_LIST", listHeaderType, listListletType, 255, 255, 0, 0, 1);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of PortableSideUpDownArrowButtonInnerSection.
        /// </summary>
        internal void CreateTRK_BUTTON_CFG_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("TRK_BUTTON_CFG_ELH", 4022, true);
            ListListletType listListletType = new ListListletType("TRK_BUTTON_CFG_ELL", 4023);
            ListLayout listLayout = new ListLayout("TRK_BUTTON_CFG_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 76);
            FieldLayout field = new IntFieldLayout("BtnSideUpDownArrowButtonPrimaryFunction_A41568", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2042, 10745, 10746, AcgResources.ID_PRIMARYFUNCTION, field);
            field = new IntFieldLayout("BtnSideUpDownArrowButtonSecondaryFunction_A41592", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2042, 10745, 10746, AcgResources.ID_SECONDARYFUNCTION, field);
            field = new StringFieldLayout("BtnSideArrowButtonName_A41567", StringEncoding.Unicode, 8, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2042, 10745, 10746, AcgResources.ID_NAME, field);
            field = new IntFieldLayout("BtnSideUpDownArrowButtonMFBBCO_A41633", TypeCode.Int32, 72);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2042, 10745, 10746, AcgResources.ID_MFBBCO, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of General, EmergencyCompatibilityOptionsTrunking, Labtool.
        /// </summary>
        internal void CreateTRK_EMER_PROF_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType compositeType = new CompositeType("TRK_EMER_PROF_CDA", 4021, false);
            CompositeLayout compositeLayout = new CompositeLayout("TRK_EMER_PROF_CDA", compositeType, 77);
            FieldLayout field = new IntFieldLayout("TrkEmerProfGeneralEmergencyTalkback_A9268", TypeCode.Int32, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2076, 10186, AcgResources.ID_EMERGENCYTALKBACK, field);
            field = new BoolFieldLayout("TrkEmerProfGeneralRevertPTTID_A12642", 4, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2076, 10186, AcgResources.ID_REVERTPTTID, field);
            field = new IntFieldLayout("TrkEmerProfGeneralEmergencyOperation_A7926", TypeCode.Int32, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2076, 10186, AcgResources.ID_EMERGENCYOPERATION, field);
            field = new BoolFieldLayout("TrkEmerProfGeneralConsoleAckRequired_A7712", 9, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2076, 10186, AcgResources.ID_CONSOLEACKREQUIRED, field);
            field = new StringFieldLayout("TrkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419", StringEncoding.Unicode, 10, FieldJustification.Left, 16, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2076, 10186, AcgResources.ID_TRUNKINGEMERGENCYPROFILES, field);
            field = new BoolFieldLayout("EmergencyExitOnChannelChange_43588", 42, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2076, 10186, AcgResources.ID_EMERGENCYEXITONCHANNELCHANGE, field);
            field = new IntFieldLayout("TrkEmerProfGeneralRetryCounter_A8951", TypeCode.Int32, 43);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2076, 10186, AcgResources.ID_RETRYCOUNTER, field);
            field = new IntFieldLayout("TrkEmerProEmergencyAutoTransmitMode_A22567", TypeCode.Int32, 47);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2076, 10186, AcgResources.ID_AUTOTRANSMITEMERGENCYAUTOTRANSMITMODE, field);
            field = new IntFieldLayout("TrkEmerProfGeneralTxPeriodsec1_A7939", TypeCode.Int32, 51);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2076, 10186, AcgResources.ID_AUTOTRANSMITHOTMICTXPERIODSECOLDFIELD, field);
            field = new IntFieldLayout("TrkEmerProfGeneralTxPeriodsec2_A9132", TypeCode.Int32, 55);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2076, 10186, AcgResources.ID_AUTOTRANSMITSILENTAUDIOTXPERIODSEC, field);
            field = new IntFieldLayout("TrkEmerProfGeneralTxPeriodsec2_A43601", TypeCode.Int32, 59);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2076, 10186, AcgResources.ID_AUTOTRANSMITHOTMICTXPERIODSEC, field);
            field = new BoolFieldLayout("TrkPerManDownEnable_42039", 63, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2076, 10186, AcgResources.ID_MANDOWNENABLE, field);
            field = new BoolFieldLayout("TrkEmerProfImpactDetectionEn_A43392", 63, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2076, 10186, AcgResources.ID_IMPACTDETECTIONENABLE, field);
            field = new BoolFieldLayout("TrkPeEMGFindMeTxEnable_42921", 63, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2076, 10186, AcgResources.ID_EMERGENCYFINDMETRANSMITENABLE, field);
            field = new BoolFieldLayout("TrkPeEMGFindMeRxEnable_42923", 63, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2076, 10186, AcgResources.ID_EMERGENCYFINDMERECEIVEENABLE, field);
            field = new IntFieldLayout("TrkEmerProfEmergencyHotAuxMic_A42300", TypeCode.Int32, 64);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2076, 10186, AcgResources.ID_AUTOTRANSMITHOTAUXMICACTIVATION, field);
            field = new IntFieldLayout("TrkEmerProfGeneralRemoteActivationEmergency", TypeCode.Byte, 68);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2076, 10186, AcgResources.ID_REMOTEEMERGENCYACTIVATION, field);
            field = new IntFieldLayout("TrkEmerProfGeneralEmergencyAlarmRxIndicatorType", TypeCode.Byte, 69);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2076, 10186, AcgResources.ID_EMERGENCYALARMRXINDICATORTYPE, field);
            field = new BoolFieldLayout("TrkEmerProfGeneralDisableEmergencyCallIndications", 70, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2076, 10186, AcgResources.ID_DISABLEEMERGENCYCALLINDICATIONS, field);
            field = new BoolFieldLayout("TrkEmerProfGeneralSilentAlarm", 70, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2076, 10186, AcgResources.ID_SILENTALARM, field);
            field = new BoolFieldLayout("TrkEmerProfGeneralEmergencyCallReceive", 70, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2076, 10186, AcgResources.ID_EMERGENCYCALLRECEIVE, field);
            field = new BoolFieldLayout("TrkEmerProfGeneralUnmuteOption", 70, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2076, 10186, AcgResources.ID_UNMUTEOPTION, field);
            field = new IntFieldLayout("TrkEmerProfEmergencyDisplayControl", TypeCode.Byte, 71);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2076, 10186, AcgResources.ID_EMERGENCYACTIVATIONDISPLAYCONTROL, field);
            field = new IntFieldLayout("TrkEmerProfEmergencyRxDisplayControl", TypeCode.Byte, 72);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2076, 10186, AcgResources.ID_EMERGENCYRXDISPLAYCONTROL, field);
            field = new IntFieldLayout("EmergencyExitControl_43341", TypeCode.Byte, 73);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2076, 10845, AcgResources.ID_EMERGENCYEXITCONTROL, field);
            field = new BoolFieldLayout("EmergencyHotMicRestart_43342", 74, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2076, 10845, AcgResources.ID_EMERGENCYHOTMICRESTART, field);
            field = new IntFieldLayout("TrkEmergencyToneSelection_42055", TypeCode.UInt16, 75);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2076, 10187, AcgResources.ID_TRUNKINGEMERGENCYPROFILETONECONFIGURATIONLISTITEMNAMEID, field);
            partition.Layouts.Add(compositeLayout);
        }

        /// <summary>
        /// Fields of General.
        /// </summary>
        internal void CreateTRK_EMER_PROF_CMP_ALS_TXT_LST_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("TRK_EMER_PROF_CMP_ALS_TXT_LST_ELH", 4019, true);
            ListListletType listListletType = new ListListletType("TRK_EMER_PROF_CMP_ALS_TXT_LST_ELL", 4020);
            ListLayout listLayout = new ListLayout("TRK_EMER_PROF_CMP_ALS_TXT_LST", listHeaderType, listListletType, 5000, 5000, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("TrkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2076, 10186, AcgResources.ID_TRUNKINGEMERGENCYPROFILES, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of TrunkingEmergencyToneTableInnerSection.
        /// </summary>
        internal void CreateTRK_EMER_PROF_TONE_CFG_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("TRK_EMER_PROF_TONE_CFG_ELH", 4017, false);
            ListListletType listListletType = new ListListletType("TRK_EMER_PROF_TONE_CFG_ELL", 4018);
            ListLayout listLayout = new ListLayout("TRK_EMER_PROF_TONE_CFG_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 11);
            FieldLayout field = new IntFieldLayout("EmergencyToneTrigger_42107", TypeCode.Byte, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2076, 10775, 10776, AcgResources.ID_TRIGGER, field);
            field = new IntFieldLayout("TrkEmerTone_42108", TypeCode.Byte, 1);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2076, 10775, 10776, AcgResources.ID_TONE, field);
            field = new IntFieldLayout("TrkEmerToneMinimumVolume_42109", TypeCode.Int32, 2);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2076, 10775, 10776, AcgResources.ID_TONEMINIMUMVOLUME, field);
            field = new IntFieldLayout("TrkEmerTonePeriodSec_42110", TypeCode.Int32, 6);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2076, 10775, 10776, AcgResources.ID_TONEPERIODSEC, field);
            field = new IntFieldLayout("TrkEmerAudioRouting_42111", TypeCode.Byte, 10);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2076, 10775, 10776, AcgResources.ID_AUDIOROUTING, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of General.
        /// </summary>
        internal void CreateTRK_MENU_ITEM_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType compositeType = new CompositeType("TRK_MENU_ITEM_CDA", 4016, true);
            CompositeLayout compositeLayout = new CompositeLayout("TRK_MENU_ITEM_CDA", compositeType, 8);
            FieldLayout field = new IntFieldLayout("DispMenuTrunkingSelectedMenuItems_A21735", TypeCode.Int32, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2088, 10024, AcgResources.ID_TRUNKINGSELECTEDMENUITEMS, field);
            field = new IntFieldLayout("DispMenuTrunkingAvailableMenuItems_A22667", TypeCode.Int32, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2088, 10024, AcgResources.ID_TRUNKINGAVAILABLEMENUITEMS, field);
            partition.Layouts.Add(compositeLayout);
        }

        /// <summary>
        /// Fields of TalkgroupInnerSection.
        /// </summary>
        internal void CreateTRK_PER_AG_TG_FS_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("TRK_PER_AG_TG_FS_ELH", 4014, false);
            ListListletType listListletType = new ListListletType("TRK_PER_AG_TG_FS_ELL", 4015);
            ListLayout listLayout = new ListLayout("TRK_PER_AG_TG_FS_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 37);
            FieldLayout field = new IntFieldLayout("TrkPerTalkgroupTxVoiceSignalType_A9575", TypeCode.Byte, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10179, 10180, AcgResources.ID_TXVOICESIGNALTYPE, field);
            field = new BoolFieldLayout("TrkPerTalkgroupTGSecondaryFailsoft_A19989", 1, 7);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10179, 10180, AcgResources.ID_TGSECONDARYFAILSOFT, field);
            field = new BoolFieldLayout("TrkPerTalkgroupTalkgroupFailsoft_A8005", 1, 6);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10179, 10180, AcgResources.ID_TALKGROUPFAILSOFT, field);
            field = new IntFieldLayout("TrkPerTalkgroupSecureClearStrapping_A9095", TypeCode.Byte, 2);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10179, 10180, AcgResources.ID_SECURECLEARSTRAPPING_1, field);
            field = new IntFieldLayout("TrkPerTalkgroupTGSystemID_A19715", TypeCode.Int32, 3);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10179, 10180, AcgResources.ID_TGSYSTEMID, field);
            field = new IntFieldLayout("TrkPerTalkgroupTGWACNID_A19716", TypeCode.Int32, 7);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10179, 10180, AcgResources.ID_TGWACNID, field);
            field = new IntFieldLayout("TrkPerTalkgroupAstroOTARProfileIndex_43687", TypeCode.UInt16, 11);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10179, 10180, AcgResources.ID_ASTROOTARPROFILEINDEX, field);
            field = new IntFieldLayout("TrkPerTalkgroupTalkgroup_A9274", TypeCode.Int32, 13);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10179, 10180, AcgResources.ID_TALKGROUPID, field);
            field = new IntFieldLayout("TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001", TypeCode.Int32, 17);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10179, 10180, AcgResources.ID_FAILSOFTRXFREQUENCYMHZ, field);
            field = new IntFieldLayout("TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003", TypeCode.Int32, 21);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10179, 10180, AcgResources.ID_FAILSOFTTXFREQUENCYMHZ, field);
            field = new IntFieldLayout("TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900", TypeCode.Int32, 25);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10179, 10180, AcgResources.ID_SECONDARYFAILSOFTRXFREQMHZ, field);
            field = new IntFieldLayout("TrkPerTalkgroupSecondaryFailsoftTxFrequencyMHz_A8902", TypeCode.Int32, 29);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10179, 10180, AcgResources.ID_SECONDARYFAILSOFTTXFREQMHZ, field);
            field = new IntFieldLayout("TrkPerTalkgroupPriorityDispatch_43599", TypeCode.UInt16, 33);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10179, 10180, AcgResources.ID_PRIORITYTALKGROUP, field);
            field = new IntFieldLayout("TrkPerTalkgroupKeySelect_A8365", TypeCode.UInt16, 35);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10179, 10180, AcgResources.ID_KEYSELECT, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of General, Features, AnnouncementGroup, CallPage, Labtool.
        /// </summary>
        internal void CreateTRK_PER_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType compositeType = new CompositeType("TRK_PER_CDA", 4013, false);
            CompositeLayout compositeLayout = new CompositeLayout("TRK_PER_CDA", compositeType, 144);
            FieldLayout field = new IntFieldLayout("TrkPerGeneralSystem_A9237", TypeCode.UInt16, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10178, AcgResources.ID_SYSTEMINFOSYSTEM, field);
            field = new IntFieldLayout("TrkPerGeneralProtocolType_A8767", TypeCode.Int32, 2);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10178, AcgResources.ID_SYSTEMINFOPROTOCOLTYPE, field);
            field = new IntFieldLayout("TrkPerGeneralFailsoftType_A8599", TypeCode.Byte, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10178, AcgResources.ID_FAILSOFTTYPE, field);
            field = new BoolFieldLayout("TrkPerGeneralSecondaryFailsoft_A19991", 7, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10178, AcgResources.ID_TYPEIIFAILSOFTBYPERSONALITYSECONDARYFAILSOFT, field);
            field = new IntFieldLayout("TrkPerGeneralDisableTransmitMode_A41742", TypeCode.Byte, 8);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10178, AcgResources.ID_TRANSMITMODE, field);
            field = new IntFieldLayout("TrkPerGeneralAdvancedRFAGC_A7409", TypeCode.Byte, 9);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10178, AcgResources.ID_ADVANCEDRFAGC, field);
            field = new IntFieldLayout("TrkPerGeneralConversationType_A7781", TypeCode.Byte, 10);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10178, AcgResources.ID_CONVERSATIONTYPE, field);
            field = new StringFieldLayout("TrkPerGeneralTrunkingPersonalityName_A12659", StringEncoding.Unicode, 11, FieldJustification.Left, 16, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10178, AcgResources.ID_TRUNKINGPERSONALITYNAME, field);
            field = new IntFieldLayout("TrkPerGeneralTimeOutTimersec_A9379", TypeCode.Int32, 43);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10178, AcgResources.ID_TIMEOUTTIMERSEC, field);
            field = new IntFieldLayout("TrkPerFeaturesDVRSProf_A41796", TypeCode.UInt16, 47);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10178, AcgResources.ID_DVRSPROFILESELECTION, field);
            field = new IntFieldLayout("TrkPerGeneralSecondaryRxFrequencyMHz_A8904", TypeCode.Int32, 49);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10178, AcgResources.ID_TYPEIIFAILSOFTBYPERSONALITYSECONDARYRXFREQUENCYMHZ, field);
            field = new IntFieldLayout("TrkPerGeneralTxFrequencyMHz_A9413", TypeCode.Int32, 53);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10178, AcgResources.ID_TYPEIIFAILSOFTBYPERSONALITYTXFREQUENCYMHZ, field);
            field = new IntFieldLayout("TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980", TypeCode.UInt16, 57);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10178, AcgResources.ID_TRUNKINGEMERGENCYPROFILESELECTION, field);
            field = new IntFieldLayout("TrkEmerProfGeneralTalkgroup_A8969", TypeCode.Int32, 59);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10178, AcgResources.ID_EMERGENCYTALKBACKREVERTTALKGROUPID, field);
            field = new IntFieldLayout("TrkEmerProfGeneralVoiceSignalType_A7500", TypeCode.Byte, 63);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10178, AcgResources.ID_EMERGENCYTALKBACKREVERTVOICESIGNALTYPE, field);
            field = new IntFieldLayout("TrkEmerProfGeneralSecureClearStrapping_A9092", TypeCode.Byte, 64);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10178, AcgResources.ID_EMERGENCYTALKBACKREVERTSECURECLEARSTRAPPING, field);
            field = new IntFieldLayout("TrkEmerProfGeneralKeySelect_A8970", TypeCode.UInt16, 65);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10178, AcgResources.ID_EMERGENCYTALKBACKREVERTKEYSELECT, field);
            field = new BoolFieldLayout("TrkPerGeneralStrictFailsoftbyTalkgroup_43782", 67, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10178, AcgResources.ID_STRICTFAILSOFTBYTALKGROUP, field);
            field = new IntFieldLayout("TrkPerGeneralEmergencyRevertType_A41914", TypeCode.Byte, 68);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10178, AcgResources.ID_EMERGENCYREVERTTYPE, field);
            field = new IntFieldLayout("TrkPerGeneralRevertZone_A41916", TypeCode.UInt16, 69);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10178, AcgResources.ID_EMERGENCYSYSTEMREVERTREVERTZONE, field);
            field = new IntFieldLayout("TrkPerGeneralRevertChannel_A41917", TypeCode.UInt16, 71);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10178, AcgResources.ID_EMERGENCYSYSTEMREVERTREVERTCHANNEL, field);
            field = new BoolFieldLayout("TrkPerGeneralBroadbandProtection", 73, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10178, AcgResources.ID_BROADPROTECTION, field);
            field = new BoolFieldLayout("TrkPerFeaturesAutomaticScan_A7528", 73, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10175, AcgResources.ID_SCANAUTOMATICSCAN, field);
            field = new BoolFieldLayout("TrkPerFeaturesHotKeypadDTMF_A8209", 73, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10175, AcgResources.ID_HOTKEYPADDTMF, field);
            field = new BoolFieldLayout("TrkPerFeaturesMessageEnable_A8499", 73, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10175, AcgResources.ID_STATUSMESSAGEMESSAGEENABLE, field);
            field = new IntFieldLayout("TrkPerFeaturesPhoneOperation_A8701", TypeCode.Byte, 74);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10175, AcgResources.ID_PHONEOPERATION, field);
            field = new BoolFieldLayout("TrkPerFeaturesSecureProperCodeDetect_A8763", 75, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10175, AcgResources.ID_SECUREPROPERCODEDETECT, field);
            field = new IntFieldLayout("TrkPerFeaturesScanListSelection_A9053", TypeCode.UInt16, 76);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10175, AcgResources.ID_SCANSCANLISTSELECTION, field);
            field = new BoolFieldLayout("TrkPerFeaturesStatusEnable_A9188", 78, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10175, AcgResources.ID_STATUSMESSAGESTATUSENABLE, field);
            field = new BoolFieldLayout("TrkPerFeaturesHazardZoneModePersonality", 78, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10175, AcgResources.ID_TRUNKINGHAZARDZONEMODEPERSONALITY, field);
            field = new BoolFieldLayout("TrkPerFeaturesTacticalPublicSafetyUIEnable", 78, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10175, AcgResources.ID_TRKTACTICALPUBLICSAFETYUIENABLE, field);
            field = new BoolFieldLayout("TrkPerFeatureDTMFMicEn_A42482", 78, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10175, AcgResources.ID_DTMFMICENABLE, field);
            field = new IntFieldLayout("TrkPerFeaturesPriorityDispatchTimeOutTimersec_43598", TypeCode.Int32, 79);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10175, AcgResources.ID_PRIORITYDISPATCHTIMEOUTTIMER, field);
            field = new IntFieldLayout("TrkPerFeatureBackupPTTOperation_A43628", TypeCode.Int32, 83);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10175, AcgResources.ID_BACKUPPTTOPERATION, field);
            field = new IntFieldLayout("TrkPerFeaturesAffiliationToneEnable", TypeCode.Byte, 87);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10175, AcgResources.ID_AFFILIATION_TONE_ENABLE, field);
            field = new BoolFieldLayout("TrkPerFeaturesTalkPermitTone_A9271", 88, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10175, AcgResources.ID_RADIOERGOTALKPERMITTONE, field);
            field = new BoolFieldLayout("TrkPerIgnoreRxClearVoice_A41610", 88, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10175, AcgResources.ID_IGNORERXCLEARVOICE, field);
            field = new BoolFieldLayout("TrkPerEndTxOnVoiceAbsence_42461", 88, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10175, AcgResources.ID_ENDTXONVOICEABSENCE, field);
            field = new IntFieldLayout("TrkPerAnnouncementGroupAnnouncementGroup_A7444", TypeCode.Int32, 89);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10176, AcgResources.ID_ANNOUNCEMENTGROUP, field);
            field = new IntFieldLayout("TrkPerAnnouncementGroupAGVoiceSignalType_A7478", TypeCode.Byte, 93);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10176, AcgResources.ID_AGVOICESIGNALTYPE, field);
            field = new BoolFieldLayout("TrkPerAnnouncementGroupAnnouncementGroupFailsoft_A8597", 94, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10176, AcgResources.ID_TALKGROUPFAILSOFTANNOUNCEMENTGROUPFAILSOFT, field);
            field = new BoolFieldLayout("TrkPerAnnouncementGroupAGSecondaryFailsoft_A19990", 94, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10176, AcgResources.ID_TALKGROUPFAILSOFTAGSECONDARYFAILSOFT, field);
            field = new IntFieldLayout("TrkPerAnnouncementGroupAGSecureClearStrapping_A9089", TypeCode.Byte, 95);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10176, AcgResources.ID_AGSECURECLEARSTRAPPING, field);
            field = new IntFieldLayout("TrkPerAnnouncementGroupAGSystemID_A19705", TypeCode.Int32, 96);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10176, AcgResources.ID_AGSYSTEMID, field);
            field = new IntFieldLayout("TrkPerAnnouncementGroupAGWACNID_A19706", TypeCode.Int32, 100);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10176, AcgResources.ID_AGWACNID, field);
            field = new IntFieldLayout("TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895", TypeCode.Int32, 104);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10176, AcgResources.ID_TALKGROUPFAILSOFTAGSECONDARYFSRXFREQUENCYMHZ, field);
            field = new IntFieldLayout("TrkPerAnnouncementGroupAGSecondaryFSTxFrequencyMHz_A12903", TypeCode.Int32, 108);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10176, AcgResources.ID_TALKGROUPFAILSOFTAGSECONDARYFSTXFREQUENCYMHZ, field);
            field = new IntFieldLayout("TrkPerAnnouncementGroupAstroOTARProfileIndex_43686", TypeCode.UInt16, 112);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10176, AcgResources.ID_ASTROOTARPROFILEINDEX, field);
            field = new IntFieldLayout("TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582", TypeCode.Int32, 114);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10176, AcgResources.ID_TALKGROUPFAILSOFTAGFAILSOFTRXFREQUENCYMHZ, field);
            field = new IntFieldLayout("TrkPerAnnouncementGroupAGFailsoftTxFrequencyMHz_A9583", TypeCode.Int32, 118);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10176, AcgResources.ID_TALKGROUPFAILSOFTAGFAILSOFTTXFREQUENCYMHZ, field);
            field = new IntFieldLayout("TrkPerAnnouncementGroupAGKeySelect_A7414", TypeCode.UInt16, 122);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10176, AcgResources.ID_AGKEYSELECT, field);
            field = new IntFieldLayout("TrkPerCallPagePrivateCallType_A8760", TypeCode.Byte, 125);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10181, AcgResources.ID_PRIVATECALLTYPE, field);
            field = new IntFieldLayout("TrkPerCallPageCallAlertPageOperation_A7597", TypeCode.Byte, 126);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10181, AcgResources.ID_CALLALERTPAGEOPERATION, field);
            field = new IntFieldLayout("TrkPerCallPageHotListItemID_A19982", TypeCode.UInt16, 128);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10181, AcgResources.ID_TRUNKINGCALLHOTLIST, field);
            field = new IntFieldLayout("TrkPerCallPagePrivateCallOperation_A8759", TypeCode.Int32, 130);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10181, AcgResources.ID_PRIVATECALLOPERATION, field);
            field = new BoolFieldLayout("TrkPerCallPageInCallUserAlertEnable_A9434", 134, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10181, AcgResources.ID_INCALLUSERALERTENABLE, field);
            field = new BoolFieldLayout("TrkPerCallPageAutomaticCallAlert_A9754", 134, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10181, AcgResources.ID_AUTOMATICCALLALERT, field);
            field = new IntFieldLayout("TrkPerFeaturesAstroAlertingToneTable", TypeCode.UInt16, 135);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10181, AcgResources.ID_TONESIGNALINGLIST, field);
            field = new BoolFieldLayout("TrkPerLabtoolSystemKey_A9242", 137, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10177, AcgResources.ID_SYSTEMKEY, field);
            field = new IntFieldLayout("TrkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960", TypeCode.UInt16, 138);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10177, AcgResources.ID_TRUNKINGPERSONALITYTALKGROUPALIASLISTITEMID, field);
            field = new IntFieldLayout("TrkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962", TypeCode.UInt16, 140);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10177, AcgResources.ID_TRUNKINGPERSONALITYPREFERREDSITESTATUSLISTITEMID, field);
            field = new IntFieldLayout("TrkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508", TypeCode.UInt16, 142);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10177, AcgResources.ID_TRUNKINGPERSONALITYAGTGFSLISTITEMID, field);
            partition.Layouts.Add(compositeLayout);
        }

        /// <summary>
        /// Fields of General.
        /// </summary>
        internal void CreateTRK_PER_CMP_ALS_TXT_LST_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("TRK_PER_CMP_ALS_TXT_LST_ELH", 4011, true);
            ListListletType listListletType = new ListListletType("TRK_PER_CMP_ALS_TXT_LST_ELL", 4012);
            ListLayout listLayout = new ListLayout("TRK_PER_CMP_ALS_TXT_LST", listHeaderType, listListletType, 5000, 5000, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("TrkPerGeneralTrunkingPersonalityName_A12659", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10178, AcgResources.ID_TRUNKINGPERSONALITYNAME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of PreferredSitesInnerSection.
        /// </summary>
        internal void CreateTRK_PER_PREF_SITE_STS_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("TRK_PER_PREF_SITE_STS_ELH", 4009, false);
            ListListletType listListletType = new ListListletType("TRK_PER_PREF_SITE_STS_ELL", 4010);
            ListLayout listLayout = new ListLayout("TRK_PER_PREF_SITE_STS_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 18);
            FieldLayout field = new IntFieldLayout("TrkPerPreferredSitesSystemID_A19466", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10182, 10183, AcgResources.ID_SYSTEMID, field);
            field = new IntFieldLayout("TrkPerPreferredSitesRASWACNID_A20445", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10182, 10183, AcgResources.ID_RASWACNID, field);
            field = new IntFieldLayout("TrkPerPreferredSitesPreferredStatus_A8734", TypeCode.Byte, 8);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10182, 10183, AcgResources.ID_PREFERREDSTATUS, field);
            field = new IntFieldLayout("TrkPerPreferredSitesSystemIDRFSSID_A9240", TypeCode.Int32, 9);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10182, 10183, AcgResources.ID_RFSSID, field);
            field = new IntFieldLayout("TrkPerPreferredSitesSiteID_A9151", TypeCode.Int32, 13);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10182, 10183, AcgResources.ID_SITEID, field);
            field = new IntFieldLayout("TrkPerPreferredSitesWildcard_A43586", TypeCode.Byte, 17);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10182, 10183, AcgResources.ID_WILDCARD, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of TalkgroupInnerSection.
        /// </summary>
        internal void CreateTRK_PER_TG_ALS_TXT_LST_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("TRK_PER_TG_ALS_TXT_LST_ELH", 4007, false);
            ListListletType listListletType = new ListListletType("TRK_PER_TG_ALS_TXT_LST_ELL", 4008);
            ListLayout listLayout = new ListLayout("TRK_PER_TG_ALS_TXT_LST", listHeaderType, listListletType, 5000, 5000, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("TrkSysGeneralKeyofTrunkingTalkgroup_A20742", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2072, 10179, 10180, AcgResources.ID_TALKGROUPNAME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of O3HHCHButtonInnerSection.
        /// </summary>
        internal void CreateTRK_PROD_03_HHCH_PGMBLE_BUTTON_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("TRK_PROD_03_HHCH_PGMBLE_BUTTON_ELH", 4005, true);
            ListListletType listListletType = new ListListletType("TRK_PROD_03_HHCH_PGMBLE_BUTTON_ELL", 4006);
            ListLayout listLayout = new ListLayout("TRK_PROD_03_HHCH_PGMBLE_BUTTON_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 120);
            FieldLayout field = new IntFieldLayout("CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2127, 10235, 10210, AcgResources.ID_CONVENTIONALFEATURE, field);
            field = new IntFieldLayout("CntrlHeadO3TrunkingO3HHCHButtonFeature_A19750", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2127, 10235, 10210, AcgResources.ID_TRUNKINGFEATURE, field);
            field = new IntFieldLayout("CntrlHeadO3ConventionalO3HHCHButtonBCO_A19649", TypeCode.Int32, 8);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2127, 10235, 10210, AcgResources.ID_CONVENTIONALBCO, field);
            field = new IntFieldLayout("CntrlHeadO3TrunkingO3HHCHButtonBCO_A19749", TypeCode.Int32, 12);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2127, 10235, 10210, AcgResources.ID_TRUNKINGBCO, field);
            field = new StringFieldLayout("CntrlHeadO3HHCHButtonKey_A22522", StringEncoding.Unicode, 16, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2127, 10235, 10210, AcgResources.ID_KEY, field);
            field = new StringFieldLayout("CntrlHeadO3HHCHButtonName_A22523", StringEncoding.Unicode, 48, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2127, 10235, 10210, AcgResources.ID_NAME, field);
            field = new IntFieldLayout("RadErgCtrlHeadO3GeneralShortKeyPressTime", TypeCode.Int32, 112);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2127, 10235, 10210, AcgResources.ID_SHORTPRESSTIME, field);
            field = new IntFieldLayout("RadErgCtrlHeadO3GeneralLongKeyPressTime", TypeCode.Int32, 116);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2127, 10235, 10210, AcgResources.ID_LONGPRESSTIME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of TrunkingProductIndependentButtonListInnerSection.
        /// </summary>
        internal void CreateTRK_PROD_INDEP_PGMBLE_BUTTON_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("TRK_PROD_INDEP_PGMBLE_BUTTON_ELH", 4003, true);
            ListListletType listListletType = new ListListletType("TRK_PROD_INDEP_PGMBLE_BUTTON_ELL", 4004);
            ListLayout listLayout = new ListLayout("TRK_PROD_INDEP_PGMBLE_BUTTON_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("TrunkingProductIndependentButtonKey", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2013, 10027, 10028, AcgResources.ID_TRUNKINGPRODUCTINDEPENDENTBUTTONKEY, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of DataButtonInnerSection.
        /// </summary>
        internal void CreateTRK_PROD_KM_PGMBLE_BUTTON_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("TRK_PROD_KM_PGMBLE_BUTTON_ELH", 4001, true);
            ListListletType listListletType = new ListListletType("TRK_PROD_KM_PGMBLE_BUTTON_ELL", 4002);
            ListLayout listLayout = new ListLayout("TRK_PROD_KM_PGMBLE_BUTTON_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 116);
            FieldLayout field = new IntFieldLayout("RadErgoCfgKMConventionalKMDatatButtonFeature_A22603", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2128, 10228, 10209, AcgResources.ID_CONVENTIONALFEATURE, field);
            field = new IntFieldLayout("RadErgoCfgKMConventionalKMDatatButtonIndex_A41423", TypeCode.UInt16, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2128, 10228, 10209, AcgResources.ID_CONVENTIONALINDEX, field);
            field = new IntFieldLayout("RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605", TypeCode.Int32, 6);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2128, 10228, 10209, AcgResources.ID_TRUNKINGFEATURE, field);
            field = new IntFieldLayout("RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424", TypeCode.UInt16, 10);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2128, 10228, 10209, AcgResources.ID_TRUNKINGINDEX, field);
            field = new StringFieldLayout("RadErgoCfgKMDataButtonKey_A22600", StringEncoding.Unicode, 12, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2128, 10228, 10209, AcgResources.ID_KEY, field);
            field = new StringFieldLayout("RadErgoCfgKMDataButtonName_A22601", StringEncoding.Unicode, 44, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2128, 10228, 10209, AcgResources.ID_NAME, field);
            field = new IntFieldLayout("RadErgoCfgKMConventionalKMDataButtonBCO_A22602", TypeCode.Int32, 108);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2128, 10228, 10209, AcgResources.ID_CONVENTIONALBCO, field);
            field = new IntFieldLayout("RadErgoCfgKMTrunkingKMDataButtonBCO_A22604", TypeCode.Int32, 112);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2128, 10228, 10209, AcgResources.ID_TRUNKINGBCO, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of TopFunctionProgrammableButtonListInnerSection.
        /// </summary>
        internal void CreateTRK_PROD_O9_CH_PGMBLE_BUTTON_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("TRK_PROD_O9_CH_PGMBLE_BUTTON_ELH", 3999, true);
            ListListletType listListletType = new ListListletType("TRK_PROD_O9_CH_PGMBLE_BUTTON_ELL", 4000);
            ListLayout listLayout = new ListLayout("TRK_PROD_O9_CH_PGMBLE_BUTTON_LIST", listHeaderType, listListletType, 255, 255, 0, 0, 16);
            FieldLayout field = new IntFieldLayout("O9CHTrkTopFunctionButtonBCO_A36636", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10616, 10617, AcgResources.ID_TRUNKINGBCO, field);
            field = new IntFieldLayout("O9CHTrkTopFunctionButtonIndex_A36639", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10616, 10617, AcgResources.ID_TRUNKINGINDEX, field);
            field = new IntFieldLayout("TopFunctionBtnTrkZone_A36944", TypeCode.UInt16, 8);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10616, 10617, AcgResources.ID_TRUNKINGZONE, field);
            field = new IntFieldLayout("TopFunctionBtnTrkChannel_A36945", TypeCode.UInt16, 10);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10616, 10617, AcgResources.ID_TRUNKINGCHANNEL, field);
            field = new IntFieldLayout("O9CHTrkTopFunctionButtonFeature_A36637", TypeCode.Int32, 12);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10616, 10617, AcgResources.ID_TRUNKINGFEATURE, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of TopFunctionProgrammableButtonListInnerSection.
        /// </summary>
        internal void CreateTRK_PROD_O9_CH_TOP_FUNCTION_PGMBLE_BUTTON_LABEL_LINE_1_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("TRK_PROD_O9_CH_TOP_FUNCTION_PGMBLE_BUTTON_LABEL_LINE_1_TXT_ELH", 3997, true);
            ListListletType listListletType = new ListListletType("TRK_PROD_O9_CH_TOP_FUNCTION_PGMBLE_BUTTON_LABEL_LINE_1_TXT_ELL", 3998);
            ListLayout listLayout = new ListLayout("TRK_PROD_O9_CH_TOP_FUNCTION_PGMBLE_BUTTON_LABEL_LINE_1_TXT_LIST", listHeaderType, listListletType, 255, 255, 0, 0, 64);
            FieldLayout field = new StringFieldLayout("CHO9TrkTopFunctionButtonLabelLine1_A36650", StringEncoding.Unicode, 0, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10616, 10617, AcgResources.ID_TRUNKINGLABELLINE1, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of TopFunctionProgrammableButtonListInnerSection.
        /// </summary>
        internal void CreateTRK_PROD_O9_CH_TOP_FUNCTION_PGMBLE_BUTTON_LABEL_LINE_2_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("TRK_PROD_O9_CH_TOP_FUNCTION_PGMBLE_BUTTON_LABEL_LINE_2_TXT_ELH", 3995, true);
            ListListletType listListletType = new ListListletType("TRK_PROD_O9_CH_TOP_FUNCTION_PGMBLE_BUTTON_LABEL_LINE_2_TXT_ELL", 3996);
            ListLayout listLayout = new ListLayout("TRK_PROD_O9_CH_TOP_FUNCTION_PGMBLE_BUTTON_LABEL_LINE_2_TXT_LIST", listHeaderType, listListletType, 255, 255, 0, 0, 64);
            FieldLayout field = new StringFieldLayout("CHO9TrkTopFunctionButtonLabelLine2_A36651", StringEncoding.Unicode, 0, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10616, 10617, AcgResources.ID_TRUNKINGLABELLINE2, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of TrunkingShepherdListInnerSection.
        /// </summary>
        internal void CreateTRK_PROD_POR_PGMBLE_BUTTON_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("TRK_PROD_POR_PGMBLE_BUTTON_ELH", 3993, true);
            ListListletType listListletType = new ListListletType("TRK_PROD_POR_PGMBLE_BUTTON_ELL", 3994);
            ListLayout listLayout = new ListLayout("TRK_PROD_POR_PGMBLE_BUTTON_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 40);
            FieldLayout field = new IntFieldLayout("RadErgoCfgTrkBtnListID_A21166", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2013, 10037, 10038, AcgResources.ID_TRUNKINGBUTTONLISTID, field);
            field = new StringFieldLayout("RadErgoCfgTrkBtnListKey_A21174", StringEncoding.Unicode, 4, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2013, 10037, 10038, AcgResources.ID_TRUNKINGBUTTONLISTKEY, field);
            field = new IntFieldLayout("RadErgoCfgTrkBtnListType_A21167", TypeCode.Int32, 36);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2013, 10037, 10038, AcgResources.ID_TRUNKINGBUTTONLISTTYPE, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of RSMButtonInnerSection.
        /// </summary>
        internal void CreateTRK_PROD_POR_RSM_PGMBLE_BUTTON_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("TRK_PROD_POR_RSM_PGMBLE_BUTTON_ELH", 3991, true);
            ListListletType listListletType = new ListListletType("TRK_PROD_POR_RSM_PGMBLE_BUTTON_ELL", 3992);
            ListLayout listLayout = new ListLayout("TRK_PROD_POR_RSM_PGMBLE_BUTTON_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 112);
            FieldLayout field = new IntFieldLayout("RadErgoCfgRSMlTrunkingFeature_A19742", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2036, 10079, 10080, AcgResources.ID_TRUNKINGFEATURE, field);
            field = new IntFieldLayout("RadErgoCfgRSMlTopButtonShortPressTime", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2036, 10079, 10080, AcgResources.ID_SHORTPRESSTIME, field);
            field = new IntFieldLayout("RadErgoCfgRSMlTopButtonLongPressTime", TypeCode.Int32, 8);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2036, 10079, 10080, AcgResources.ID_LONGPRESSTIME, field);
            field = new IntFieldLayout("RadErgoCfgRSMTrunkingBCO_A19741", TypeCode.Int32, 12);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2036, 10079, 10080, AcgResources.ID_TRUNKINGBCO, field);
            field = new StringFieldLayout("RadErgoCfgRSMButtonKey_A22526", StringEncoding.Unicode, 16, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2036, 10079, 10080, AcgResources.ID_KEY, field);
            field = new StringFieldLayout("RadErgoCfgRSMButtonName_A22527", StringEncoding.Unicode, 48, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2036, 10079, 10080, AcgResources.ID_NAME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of SmartKeyFobButtonTableInnerSection.
        /// </summary>
        internal void CreateTRK_PROD_SKF_PGMBLE_BUTTON_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("TRK_PROD_SKF_PGMBLE_BUTTON_ELH", 3989, true);
            ListListletType listListletType = new ListListletType("TRK_PROD_SKF_PGMBLE_BUTTON_ELL", 3990);
            ListLayout listLayout = new ListLayout("TRK_PROD_SKF_PGMBLE_BUTTON_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 112);
            FieldLayout field = new IntFieldLayout("RadErgoCfgFobTrunkingFeature_A41575", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4130, 10747, 10748, AcgResources.ID_TRUNKINGFEATURE, field);
            field = new StringFieldLayout("RadErgoCfgFobButtonName_A41573", StringEncoding.Unicode, 4, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4130, 10747, 10748, AcgResources.ID_NAME, field);
            field = new IntFieldLayout("RadErgoCfgFobTrunkingBCO_A41578", TypeCode.Int32, 68);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4130, 10747, 10748, AcgResources.ID_TRUNKINGBCO, field);
            field = new StringFieldLayout("RadErgoCfgSmartKeyFobButtonKey_A41579", StringEncoding.Unicode, 72, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4130, 10747, 10748, AcgResources.ID_KEY, field);
            field = new IntFieldLayout("RadErgoCfgSmartKeyFobShortPressTime", TypeCode.Int32, 104);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4130, 10747, 10748, AcgResources.ID_SHORTPRESSTIME, field);
            field = new IntFieldLayout("RadErgoCfgSmartKeyFobLongPressTime", TypeCode.Int32, 108);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4130, 10747, 10748, AcgResources.ID_LONGPRESSTIME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of General, CAIData, Advanced, Labtool.
        /// </summary>
        internal void CreateTRK_RAD_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType compositeType = new CompositeType("TRK_RAD_CDA", 3988, true);
            CompositeLayout compositeLayout = new CompositeLayout("TRK_RAD_CDA", compositeType, 80);
            FieldLayout field = new IntFieldLayout("TrkWideGeneralPhoneAutoDialHoldoffms_A7506", TypeCode.Int32, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10062, AcgResources.ID_PHONEAUTODIALHOLDOFFMS, field);
            field = new BoolFieldLayout("TrkWideGeneralEmergencyBlockedInFailsoft_A7934", 4, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10062, AcgResources.ID_EMERGENCYBLOCKEDINFAILSOFT, field);
            field = new IntFieldLayout("TrkWideGeneralIndividualCallMaxTargetRingTimesec_A8290", TypeCode.Int32, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10062, AcgResources.ID_INDIVIDUALCALLMAXTARGETRINGTIMESEC, field);
            field = new IntFieldLayout("TrkWideGeneralPrivateCallMaxInitialRingsec_A8758", TypeCode.Int32, 9);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10062, AcgResources.ID_PRIVATECALLMAXINITIALRINGSEC, field);
            field = new BoolFieldLayout("TrkWideGeneralAFCDisable_A41850", 13, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10062, AcgResources.ID_AFCDISABLE, field);
            field = new BoolFieldLayout("TrkWideGeneralBypassQuickKeyVoiceChannelAccess_42447", 13, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10062, AcgResources.ID_BYPASSQUICKKEYVOICECHANNELACCESS, field);
            field = new IntFieldLayout("TrkWideCAIDataFrameSyncSeekPeriodms_A8146", TypeCode.Int32, 14);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10064, AcgResources.ID_FRAMESYNCSEEKPERIODMS, field);
            field = new IntFieldLayout("TrkWideCAIDataTxLongRandomRangeMs_A9547", TypeCode.Int32, 18);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10064, AcgResources.ID_TXLONGRANDOMRANGEMS, field);
            field = new IntFieldLayout("TrkWideCAIDataTxRespRandomRangems_A9564", TypeCode.Int32, 22);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10064, AcgResources.ID_TXRESPRANDOMRANGEMS, field);
            field = new IntFieldLayout("TrkWideCAIDataTxShortRandomRangems_A9566", TypeCode.Int32, 26);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10064, AcgResources.ID_TXSHORTRANDOMRANGEMS, field);
            field = new IntFieldLayout("TrkWideCAIDataMaxTxAttempts_A8475", TypeCode.Int32, 30);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10064, AcgResources.ID_CAIDATAMAXTXATTEMPTS, field);
            field = new IntFieldLayout("TrkWideCAIDataMinResponseTimerms_A8515", TypeCode.Int32, 34);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10064, AcgResources.ID_CAIDATAMINRESPONSETIMERMS, field);
            field = new IntFieldLayout("TrkWideCAIDataResponseTimerms_A8949", TypeCode.Int32, 38);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10064, AcgResources.ID_CAIDATARESPONSETIMERMS, field);
            field = new IntFieldLayout("TrkWideCAIDataTxLimitedPatienceSec_A9545", TypeCode.Int32, 42);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10064, AcgResources.ID_TXLIMITEDPATIENCESEC, field);
            field = new IntFieldLayout("TrkWideAdvancedFailsoftInactivitysec_A8010", TypeCode.Int32, 46);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10059, AcgResources.ID_SMARTZONEFAILSOFTINACTIVITYSEC, field);
            field = new IntFieldLayout("TrkWideAdvancedFullSpectrumControlChannelScanTimersec_A8162", TypeCode.Int32, 50);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10059, AcgResources.ID_SMARTZONEFULLSPECTRUMCONTROLCHANNELSCANTIMERSEC, field);
            field = new IntFieldLayout("TrkWideAdvancedHoldoffDelaysec_A8201", TypeCode.Int32, 54);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10059, AcgResources.ID_SMARTZONEHOLDOFFDELAYSEC, field);
            field = new IntFieldLayout("TrkWideAdvancedInternalRadioHoldoffmin_A8309", TypeCode.Int32, 58);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10059, AcgResources.ID_SMARTZONEINTERNALRADIOHOLDOFFMIN, field);
            field = new IntFieldLayout("TrkWideAdvancedAffiliationHoldOffsec_A7412", TypeCode.Int32, 62);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10059, AcgResources.ID_SMARTZONEAFFILIATIONHOLDOFFSEC, field);
            field = new BoolFieldLayout("TrkWideAdvancedFullSpectrumControlChannelScan_A8161", 66, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10059, AcgResources.ID_SMARTZONEFULLSPECTRUMCONTROLCHANNELSCAN, field);
            field = new IntFieldLayout("TrkWideAdvancedVirtualPartnerCallActivityTime_A43675", TypeCode.Int32, 67);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10059, AcgResources.ID_VPCALLACTIVITYTIMESEC, field);
            field = new IntFieldLayout("TrkWideAdvancedISWWindowAdjustment_A8358", TypeCode.Int32, 71);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10059, AcgResources.ID_ISWWINDOWADJUSTMENT, field);
            field = new IntFieldLayout("TrkWideLabtoolDesenseRSSIThreshold_A7827", TypeCode.Int32, 75);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10060, AcgResources.ID_DESENSERSSITHRESHOLD, field);
            field = new BoolFieldLayout("TrkWideLabtoolPhase2ScramblingDisable_A37983", 79, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10060, AcgResources.ID_PHASE2SCRAMBLINGDISABLE, field);
            partition.Layouts.Add(compositeLayout);
        }

        /// <summary>
        /// Fields of RSSIThresholds, FilterConstants.
        /// </summary>
        internal void CreateTRK_SMART_ZN_ENV_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType compositeType = new CompositeType("TRK_SMART_ZN_ENV_CDA", 3987, true);
            CompositeLayout compositeLayout = new CompositeLayout("TRK_SMART_ZN_ENV_CDA", compositeType, 61);
            FieldLayout field = new IntFieldLayout("TrkWideRSSIThresholdsDesenseTimer_A7828", TypeCode.Int32, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10061, AcgResources.ID_DESENSETIMERSEC, field);
            field = new IntFieldLayout("TrkWideRSSIThresholdsRSSIGoodThreshold_A8992", TypeCode.Int32, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10061, AcgResources.ID_SMARTZONERSSITHRESHOLDSRSSIGOODTHRESHOLD, field);
            field = new IntFieldLayout("TrkWideRSSIThresholdsRSSIOSPCounter_A8994", TypeCode.Int32, 8);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10061, AcgResources.ID_RSSIOSPCOUNTER, field);
            field = new IntFieldLayout("TrkWideRSSIThresholdsRSSIOSWCounter_A8995", TypeCode.Int32, 12);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10061, AcgResources.ID_RSSIOSWCOUNTER, field);
            field = new IntFieldLayout("TrkWideRSSIThresholdsRSSIAcceptableThreshold_A8989", TypeCode.Int32, 16);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10061, AcgResources.ID_SMARTZONERSSITHRESHOLDSRSSIACCEPTABLETHRESHOLD, field);
            field = new IntFieldLayout("TrkWideRSSIThresholdsRSSIExcellentThreshold_A8991", TypeCode.Int32, 20);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10061, AcgResources.ID_SMARTZONERSSITHRESHOLDSRSSIEXCELLENTTHRESHOLD, field);
            field = new IntFieldLayout("TrkWideRSSIThresholdsRSSIVeryGoodThreshold_A8996", TypeCode.Int32, 24);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10061, AcgResources.ID_SMARTZONERSSITHRESHOLDSRSSIVERYGOODTHRESHOLD, field);
            field = new BoolFieldLayout("TrkWideRSSIThresholdsStrongSignalRoaming_A24630", 28, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10061, AcgResources.ID_SMARTZONERSSITHRESHOLDSSTRONGSIGNALROAMING, field);
            field = new IntFieldLayout("TrkWideRSSIBackupPTTFallbackThreshold_A43626", TypeCode.Int32, 29);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10061, AcgResources.ID_SMARTCONNECTRSSITHRESHOLDSRSSISMARTCONNECTFALLBACKTHRESHOLD, field);
            field = new IntFieldLayout("TrkWideSmartConnectRSSIReturnThreshold_43723", TypeCode.Int32, 33);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10061, AcgResources.ID_SMARTCONNECTRSSITHRESHOLDSRETURNTOLMRRSSITHRESHOLD, field);
            field = new IntFieldLayout("TrkWideFilterConstantsFilterConstantK1_A8114", TypeCode.Int32, 37);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10063, AcgResources.ID_SMARTZONEFILTERCONSTANTSFILTERCONSTANTK1, field);
            field = new IntFieldLayout("TrkWideFilterConstantsFilterConstantK2_A8115", TypeCode.Int32, 41);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10063, AcgResources.ID_SMARTZONEFILTERCONSTANTSFILTERCONSTANTK2, field);
            field = new IntFieldLayout("TrkWideFilterConstantsFilterConstantK3_A8116", TypeCode.Int32, 45);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10063, AcgResources.ID_SMARTZONEFILTERCONSTANTSFILTERCONSTANTK3, field);
            field = new IntFieldLayout("TrkWideFilterConstantsFilterThresholdConstantT1_A8117", TypeCode.Int32, 49);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10063, AcgResources.ID_SMARTZONETHRESHOLDCONSTANTSFILTERTHRESHOLDCONSTANTT1, field);
            field = new IntFieldLayout("TrkWideFilterConstantsFilterThresholdConstantT2_A8118", TypeCode.Int32, 53);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10063, AcgResources.ID_SMARTZONETHRESHOLDCONSTANTSFILTERTHRESHOLDCONSTANTT2, field);
            field = new IntFieldLayout("TrkWideFilterConstantsFilterThresholdConstantT3_A8119", TypeCode.Int32, 57);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2027, 10063, AcgResources.ID_SMARTZONETHRESHOLDCONSTANTSFILTERTHRESHOLDCONSTANTT3, field);
            partition.Layouts.Add(compositeLayout);
        }

        /// <summary>
        /// Fields of TrunkingSwitchTableInnerSection.
        /// </summary>
        internal void CreateTRK_SWITCH_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("TRK_SWITCH_ELH", 3985, true);
            ListListletType listListletType = new ListListletType("TRK_SWITCH_ELL", 3986);
            ListLayout listLayout = new ListLayout("TRK_SWITCH_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 53);
            FieldLayout field = new IntFieldLayout("SwitchTrunkingSwitchTablePositionsQuantity_A21003", TypeCode.Byte, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2038, 10083, 10084, AcgResources.ID_POSITIONSQUANTITY, field);
            field = new IntFieldLayout("SwitchTrunkingSwitchTablePosition1Feature_A21004", TypeCode.Int32, 1);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2038, 10083, 10084, AcgResources.ID_POSITIONA, field);
            field = new IntFieldLayout("SwitchTrunkingSwitchTablePosition2Feature_A21005", TypeCode.Int32, 5);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2038, 10083, 10084, AcgResources.ID_POSITIONB, field);
            field = new IntFieldLayout("SwitchTrunkingSwitchTablePosition3Feature_A21006", TypeCode.Int32, 9);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2038, 10083, 10084, AcgResources.ID_POSITIONC, field);
            field = new IntFieldLayout("SwitchTrunkingSwitchTablePosition4Feature_A21007", TypeCode.Int32, 13);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2038, 10083, 10084, AcgResources.ID_POSITIOND, field);
            field = new IntFieldLayout("SwitchTrunkingSwitchTablePosition5Feature_A21008", TypeCode.Int32, 17);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2038, 10083, 10084, AcgResources.ID_POSITIONE, field);
            field = new StringFieldLayout("SwitchTrunkingSwitchKey_A21294", StringEncoding.Unicode, 21, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2038, 10083, 10084, AcgResources.ID_KEY, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of ASTRO25ChannelIDInnerSection.
        /// </summary>
        internal void CreateTRK_SYS_APCO_CHAN_ID_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("TRK_SYS_APCO_CHAN_ID_ELH", 3851, false);
            ListListletType listListletType = new ListListletType("TRK_SYS_APCO_CHAN_ID_ELL", 3984);
            ListLayout listLayout = new ListLayout("TRK_SYS_APCO_CHAN_ID_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 49);
            FieldLayout field = new IntFieldLayout("TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10160, 10161, AcgResources.ID_BASEFREQUENCYMHZ, field);
            field = new IntFieldLayout("TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10160, 10161, AcgResources.ID_CHANNELSPACINGKHZ, field);
            field = new IntFieldLayout("TrkSysASTRO25ChannelIDChannelType_A1390", TypeCode.Byte, 8);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10160, 10161, AcgResources.ID_CHANNELTYPE, field);
            field = new IntFieldLayout("TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416", TypeCode.Int32, 9);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10160, 10161, AcgResources.ID_TRANSMITOFFSETMHZ, field);
            field = new IntFieldLayout("TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417", TypeCode.Int32, 13);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10160, 10161, AcgResources.ID_TRANSMITOFFSETSIGN, field);
            field = new StringFieldLayout("TrkSysAstro25ChannelID_A24066", StringEncoding.Unicode, 17, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10160, 10161, AcgResources.ID_POSITION, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of ControlChannelsInnerSection.
        /// </summary>
        internal void CreateTRK_SYS_CC_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("TRK_SYS_CC_ELH", 3849, false);
            ListListletType listListletType = new ListListletType("TRK_SYS_CC_ELL", 3983);
            ListLayout listLayout = new ListLayout("TRK_SYS_CC_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 8);
            FieldLayout field = new IntFieldLayout("TrkSysControlChannelsRxFrequencyMHz_A9018", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10169, 10170, AcgResources.ID_RXFREQUENCYMHZ, field);
            field = new IntFieldLayout("TrkSysControlChannelsTxFrequencyMHz_A9535", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10169, 10170, AcgResources.ID_TXFREQUENCYMHZ, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of General.
        /// </summary>
        internal void CreateTRK_SYS_CMP_ALS_TXT_LST_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("TRK_SYS_CMP_ALS_TXT_LST_ELH", 3981, true);
            ListListletType listListletType = new ListListletType("TRK_SYS_CMP_ALS_TXT_LST_ELL", 3982);
            ListLayout listLayout = new ListLayout("TRK_SYS_CMP_ALS_TXT_LST", listHeaderType, listListletType, 5000, 5000, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("TrkSysGeneralKeyofTrunkingSystem_A12658", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10157, AcgResources.ID_TRUNKINGSYSTEMNAME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of MessageAliasInnerSection.
        /// </summary>
        internal void CreateTRK_SYS_MSG_ALS_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("TRK_SYS_MSG_ALS_ELH", 3847, false);
            ListListletType listListletType = new ListListletType("TRK_SYS_MSG_ALS_ELL", 3980);
            ListLayout listLayout = new ListLayout("TRK_SYS_MSG_ALS_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 4);
            FieldLayout field = new IntFieldLayout("TrkSysMessageAliasMessageAliasNumber_A8500", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10163, 10164, AcgResources.ID_MESSAGEALIASNUMBER, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of MessageAliasInnerSection.
        /// </summary>
        internal void CreateTRK_SYS_MSG_ALS_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("TRK_SYS_MSG_ALS_TXT_ELH", 3845, false);
            ListListletType listListletType = new ListListletType("TRK_SYS_MSG_ALS_TXT_ELL", 3979);
            ListLayout listLayout = new ListLayout("TRK_SYS_MSG_ALS_TXT_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 96);
            FieldLayout field = new StringFieldLayout("TrkSysMessageAliasMessageAliasText_A8503", StringEncoding.Unicode, 0, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10163, 10164, AcgResources.ID_MESSAGEALIASTEXT, field);
            field = new StringFieldLayout("TrkSysMsgAlias_A24069", StringEncoding.Unicode, 64, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10163, 10164, AcgResources.ID_POSITION, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of OneTouchInnerSection.
        /// </summary>
        internal void CreateTRK_SYS_ONE_TOUCH_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("TRK_SYS_ONE_TOUCH_ELH", 3843, false);
            ListListletType listListletType = new ListListletType("TRK_SYS_ONE_TOUCH_ELL", 3978);
            ListLayout listLayout = new ListLayout("TRK_SYS_ONE_TOUCH_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 120);
            FieldLayout field = new IntFieldLayout("TrkSysOneTouchIndex_A8618", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10165, 10166, AcgResources.ID_INDEX, field);
            field = new IntFieldLayout("TrkSysOneTouchFeature_A8614", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10165, 10166, AcgResources.ID_FEATURE, field);
            field = new StringFieldLayout("TrkSysOneTouchAbbreviatedOneTouchAlias_A8622", StringEncoding.Unicode, 8, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10165, 10166, AcgResources.ID_ABBREVIATEDONETOUCHALIAS, field);
            field = new StringFieldLayout("TrkSysOneTouchButton_A19763", StringEncoding.Unicode, 72, FieldJustification.Left, 24, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10165, 10166, AcgResources.ID_BUTTON, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of SiteAliasInnerSection.
        /// </summary>
        internal void CreateTRK_SYS_SITE_ALS_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("TRK_SYS_SITE_ALS_ELH", 3841, false);
            ListListletType listListletType = new ListListletType("TRK_SYS_SITE_ALS_ELL", 3977);
            ListLayout listLayout = new ListLayout("TRK_SYS_SITE_ALS_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 17);
            FieldLayout field = new IntFieldLayout("TrkSysSiteAliasSystemNumber_A19669", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10171, 10172, AcgResources.ID_SYSTEMNUMBER, field);
            field = new IntFieldLayout("TrkSysSiteAliasHomeRASWACNNumber_A20169", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10171, 10172, AcgResources.ID_HOMERASWACNNUMBER, field);
            field = new IntFieldLayout("TrkSysSiteAliasSiteAliasNumber_A9145", TypeCode.Int32, 8);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10171, 10172, AcgResources.ID_SITEID, field);
            field = new IntFieldLayout("TrkSysSiteAliasRFSSAliasNumber_A8978", TypeCode.Int32, 12);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10171, 10172, AcgResources.ID_RFSSALIASNUMBER, field);
            field = new IntFieldLayout("TrkSysSiteAliasSiteAliasType_A41343", TypeCode.Byte, 16);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10171, 10172, AcgResources.ID_SITEALIASTYPE, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of SiteAliasInnerSection.
        /// </summary>
        internal void CreateTRK_SYS_SITE_ALS_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("TRK_SYS_SITE_ALS_TXT_ELH", 3839, false);
            ListListletType listListletType = new ListListletType("TRK_SYS_SITE_ALS_TXT_ELL", 3976);
            ListLayout listLayout = new ListLayout("TRK_SYS_SITE_ALS_TXT_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 96);
            FieldLayout field = new StringFieldLayout("TrkSysSiteAliasSiteAliasText_A9146", StringEncoding.Unicode, 0, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10171, 10172, AcgResources.ID_SITEALIASTEXT, field);
            field = new StringFieldLayout("TrkSysSiteAlias_A24071", StringEncoding.Unicode, 64, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10171, 10172, AcgResources.ID_POSITION, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of StatusAliasInnerSection.
        /// </summary>
        internal void CreateTRK_SYS_STS_ALS_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("TRK_SYS_STS_ALS_ELH", 3837, false);
            ListListletType listListletType = new ListListletType("TRK_SYS_STS_ALS_ELL", 3975);
            ListLayout listLayout = new ListLayout("TRK_SYS_STS_ALS_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 4);
            FieldLayout field = new IntFieldLayout("TrkSysStatusAliasStatusAliasNumber_A9190", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10173, 10174, AcgResources.ID_STATUSALIASNUMBER, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of StatusAliasInnerSection.
        /// </summary>
        internal void CreateTRK_SYS_STS_ALS_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("TRK_SYS_STS_ALS_TXT_ELH", 3835, false);
            ListListletType listListletType = new ListListletType("TRK_SYS_STS_ALS_TXT_ELL", 3974);
            ListLayout listLayout = new ListLayout("TRK_SYS_STS_ALS_TXT_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 96);
            FieldLayout field = new StringFieldLayout("TrkSysStatusAliasStatusAliasText_A9193", StringEncoding.Unicode, 0, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10173, 10174, AcgResources.ID_STATUSALIASTEXT, field);
            field = new StringFieldLayout("TrkSysStatusAlias_A24070", StringEncoding.Unicode, 64, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10173, 10174, AcgResources.ID_POSITION, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of ChannelRangesMHzInnerSection.
        /// </summary>
        internal void CreateTRK_SYS_T2_OBT_CHAN_ASGN_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("TRK_SYS_T2_OBT_CHAN_ASGN_ELH", 3833, false);
            ListListletType listListletType = new ListListletType("TRK_SYS_T2_OBT_CHAN_ASGN_ELL", 3973);
            ListLayout listLayout = new ListLayout("TRK_SYS_T2_OBT_CHAN_ASGN_LIST", listHeaderType, listListletType, 255, 255, 0, 0, 66);
            FieldLayout field = new BoolFieldLayout("TrkSysOBTChannelAssignmentListRxEnable_A9001", 0, 7);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10167, 10168, AcgResources.ID_RXENABLE, field);
            field = new IntFieldLayout("TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004", TypeCode.Int32, 1);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10167, 10168, AcgResources.ID_RXSPACINGKHZ, field);
            field = new IntFieldLayout("TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029", TypeCode.Int32, 5);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10167, 10168, AcgResources.ID_RXSTARTFREQUENCYMHZ, field);
            field = new IntFieldLayout("TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012", TypeCode.Int32, 9);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10167, 10168, AcgResources.ID_RXENDFREQUENCYMHZ, field);
            field = new BoolFieldLayout("TrkSysOBTChannelAssignmentListTxEnable_A9517", 13, 7);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10167, 10168, AcgResources.ID_TXENABLE, field);
            field = new IntFieldLayout("TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520", TypeCode.Int32, 14);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10167, 10168, AcgResources.ID_TXSPACINGKHZ, field);
            field = new IntFieldLayout("TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568", TypeCode.Int32, 18);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10167, 10168, AcgResources.ID_TXSTARTFREQUENCYMHZ, field);
            field = new IntFieldLayout("TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529", TypeCode.Int32, 22);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10167, 10168, AcgResources.ID_TXENDFREQUENCYMHZ, field);
            field = new IntFieldLayout("TrkSysOBTChannelAssignmentListRxStartChannelNumber_A20478", TypeCode.Int32, 26);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10167, 10168, AcgResources.ID_RXSTARTCHANNELNUMBER, field);
            field = new IntFieldLayout("TrkSysOBTChannelAssignmentListTxStartChannelNumber_A20479", TypeCode.Int32, 30);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10167, 10168, AcgResources.ID_TXSTARTCHANNELNUMBER, field);
            field = new StringFieldLayout("TrkSysOBTChannelRange_A24072", StringEncoding.Unicode, 34, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2064, 10167, 10168, AcgResources.ID_RANGE, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// No AllFeatures section holds this block's fields, so it carries no exchange.
        /// </summary>
        internal void CreateTTSVOICE_ANNOUNCEMENT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("TTSVOICE_ANNOUNCEMENT_ELH", 3971, true);
            ListListletType listListletType = new ListListletType("TTSVOICE_ANNOUNCEMENT_ELL", 3972);
            ListLayout listLayout = new ListLayout("TTSVOICE_ANNOUNCEMENT_LIST", listHeaderType, listListletType, 255, 255, 0, 0, 1);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// No AllFeatures section holds this block's fields, so it carries no exchange.
        /// </summary>
        internal void CreateTWEAKER_FILE_NAME_AND_DATA_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("TWEAKER_FILE_NAME_AND_DATA_ELH", 3969, true);
            ListListletType listListletType = new ListListletType("TWEAKER_FILE_NAME_AND_DATA_ELL", 3970);
            ListLayout listLayout = new ListLayout("TWEAKER_FILE_NAME_AND_DATA_LIST", listHeaderType, listListletType, 255, 255, 0, 0, 1);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of TxFrequencySplitFPPInnerSection.
        /// </summary>
        internal void CreateTX_FREQ_SPLIT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("TX_FREQ_SPLIT_ELH", 3967, true);
            ListListletType listListletType = new ListListletType("TX_FREQ_SPLIT_ELL", 3968);
            ListLayout listLayout = new ListLayout("TX_FREQ_SPLIT_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 72);
            FieldLayout field = new IntFieldLayout("RadWideLabtoolTxEndFrequencySplit_A9532", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10094, 10095, AcgResources.ID_TXENDFREQUENCYSPLIT, field);
            field = new IntFieldLayout("RadWideLabtoolTxStartFrequencySplit_A9571", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10094, 10095, AcgResources.ID_TXSTARTFREQUENCYSPLIT, field);
            field = new StringFieldLayout("RadWideLabtoolTxBandSplitName_A24799", StringEncoding.Unicode, 8, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10094, 10095, AcgResources.ID_TXBANDSPLITNAME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of TxPowerLevelsByFrequencyRangeInnerSection.
        /// </summary>
        internal void CreateTX_PWR_LVL_CFG_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("TX_PWR_LVL_CFG_ELH", 3965, true);
            ListListletType listListletType = new ListListletType("TX_PWR_LVL_CFG_ELL", 3966);
            ListLayout listLayout = new ListLayout("TX_PWR_LVL_CFG_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 112);
            FieldLayout field = new IntFieldLayout("RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10103, 10104, AcgResources.ID_TXPOWERLEVELHIGHW, field);
            field = new IntFieldLayout("RadWideTransmitPowerLevelsTxPowerLevelLowW_A8153", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10103, 10104, AcgResources.ID_TXPOWERLEVELLOWW, field);
            field = new IntFieldLayout("RadWideTransmitPowerLevelsTxPowerLevelMediumW", TypeCode.Int32, 8);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10103, 10104, AcgResources.ID_TXPOWERLEVELMEDIUMW, field);
            field = new IntFieldLayout("RadWideTransmitPowerLevelsTxPowerLevelMediumHighW", TypeCode.Int32, 12);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10103, 10104, AcgResources.ID_TXPOWERLEVELMEDIUMHIGHW, field);
            field = new IntFieldLayout("RadWideTransmitPowerLevelsFrequencyRangeStartMHz_A19994", TypeCode.Int32, 16);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10103, 10104, AcgResources.ID_FREQUENCYRANGESTARTMHZ, field);
            field = new IntFieldLayout("RadWideTransmitPowerLevelsFrequencyRangeEndMHz_A20037", TypeCode.Int32, 20);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10103, 10104, AcgResources.ID_FREQUENCYRANGEENDMHZ, field);
            field = new IntFieldLayout("RadWideTransmitPowerLevelsTxPowerLevelMinimumW_A20038", TypeCode.Int32, 24);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10103, 10104, AcgResources.ID_TXPOWERLEVELMINIMUMW, field);
            field = new IntFieldLayout("RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A20039", TypeCode.Int32, 28);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10103, 10104, AcgResources.ID_TXPOWERLEVELMAXIMUMW, field);
            field = new StringFieldLayout("RadWidePowerLevelBandFrequency_A41063", StringEncoding.Unicode, 32, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10103, 10104, AcgResources.ID_FREQUENCYBAND, field);
            field = new IntFieldLayout("RadWideTransmitPowerLevelsConvTxPowerLevelMinimumW_A41173", TypeCode.Int32, 96);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10103, 10104, AcgResources.ID_CNVTXPOWERLEVELMINIMUMW, field);
            field = new IntFieldLayout("RadWideTransmitPowerLevelsTrkTxPowerLevelMinimumW_A41174", TypeCode.Int32, 100);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10103, 10104, AcgResources.ID_TRKTXPOWERLEVELMINIMUMW, field);
            field = new IntFieldLayout("RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41175", TypeCode.Int32, 104);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10103, 10104, AcgResources.ID_CNVTXPOWERLEVELLOWW, field);
            field = new IntFieldLayout("RadWideTransmitPowerLevelsTrkTxPowerLevelLowW_A41176", TypeCode.Int32, 108);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10103, 10104, AcgResources.ID_TRKTXPOWERLEVELLOWW, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of TxPowerLevelsByFrequencyRangeNewBandPlanInnerSection.
        /// </summary>
        internal void CreateTX_PWR_LVL_NEW_CFG_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("TX_PWR_LVL_NEW_CFG_ELH", 3963, true);
            ListListletType listListletType = new ListListletType("TX_PWR_LVL_NEW_CFG_ELL", 3964);
            ListLayout listLayout = new ListLayout("TX_PWR_LVL_NEW_CFG_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 112);
            FieldLayout field = new IntFieldLayout("RadWideTransmitPowerLevelsTxPowerLevelHighW_A41854", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10761, 10762, AcgResources.ID_TXPOWERLEVELHIGHW, field);
            field = new IntFieldLayout("RadWideTransmitPowerLevelsTxPowerLevelLowW_A41855", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10761, 10762, AcgResources.ID_TXPOWERLEVELLOWW, field);
            field = new IntFieldLayout("RadWideTransmitPowerLevelsTxPowerLevelMedNW", TypeCode.Int32, 8);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10761, 10762, AcgResources.ID_TXPOWERLEVELMEDIUMW, field);
            field = new IntFieldLayout("RadWideTransmitPowerLevelsTxPowerLevelMedHighNW", TypeCode.Int32, 12);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10761, 10762, AcgResources.ID_TXPOWERLEVELMEDIUMHIGHW, field);
            field = new IntFieldLayout("RadWideTransmitPowerLevelsFrequencyRangeStartMHz_A41856", TypeCode.Int32, 16);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10761, 10762, AcgResources.ID_FREQUENCYRANGESTARTMHZ, field);
            field = new IntFieldLayout("RadWideTransmitPowerLevelsFrequencyRangeEndMHz_A41857", TypeCode.Int32, 20);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10761, 10762, AcgResources.ID_FREQUENCYRANGEENDMHZ, field);
            field = new IntFieldLayout("RadWideTransmitPowerLevelsTxPowerLevelMinimumW_A41858", TypeCode.Int32, 24);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10761, 10762, AcgResources.ID_TXPOWERLEVELMINIMUMW, field);
            field = new IntFieldLayout("RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A41859", TypeCode.Int32, 28);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10761, 10762, AcgResources.ID_TXPOWERLEVELMAXIMUMW, field);
            field = new IntFieldLayout("RadWideTransmitPowerLevelsTrkTxPowerLevelLowW_A41860", TypeCode.Int32, 32);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10761, 10762, AcgResources.ID_TRKTXPOWERLEVELLOWW, field);
            field = new IntFieldLayout("RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41861", TypeCode.Int32, 36);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10761, 10762, AcgResources.ID_CNVTXPOWERLEVELLOWW, field);
            field = new IntFieldLayout("RadWideTransmitPowerLevelsTrkTxPowerLevelMinimumW_A41862", TypeCode.Int32, 40);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10761, 10762, AcgResources.ID_TRKTXPOWERLEVELMINIMUMW, field);
            field = new IntFieldLayout("RadWideTransmitPowerLevelsConvTxPowerLevelMinimumW_A41863", TypeCode.Int32, 44);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10761, 10762, AcgResources.ID_CNVTXPOWERLEVELMINIMUMW, field);
            field = new StringFieldLayout("RadWidePowerLevelBandFrequency_A41864", StringEncoding.Unicode, 48, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10761, 10762, AcgResources.ID_FREQUENCYBAND, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of UserInformationAndPasswords.
        /// </summary>
        internal void CreateUSER_LOGIN_UNIT_ID_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType compositeType = new CompositeType("USER_LOGIN_UNIT_ID_CDA", 3962, true);
            CompositeLayout compositeLayout = new CompositeLayout("USER_LOGIN_UNIT_ID_CDA", compositeType, 7);
            FieldLayout field = new IntFieldLayout("RadWideUserInformationandCachedCredentialsUserLoginMode_41307", TypeCode.Byte, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_CACHEDCREDENTIALSUSERLOGINMODE, field);
            field = new IntFieldLayout("RadWideUserInformationandPasswordsUserLoginAuthenticationType_A44926", TypeCode.Byte, 1);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_USERLOGINAUTHENTICATIONTYPE, field);
            field = new BoolFieldLayout("RadWideUserInformationandUserLoginUnitIDEnable_41305", 2, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_USERLOGINUNITIDENABLE, field);
            field = new IntFieldLayout("RadWideUserInformationandUserLoginUnitIDTextSize_41309", TypeCode.Int32, 3);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_USERLOGINUNITIDTEXTSIZE, field);
            partition.Layouts.Add(compositeLayout);
        }

        /// <summary>
        /// Fields of AlertListInnerSection.
        /// </summary>
        internal void CreateVIRTUAL_PARTNER_LST_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("VIRTUAL_PARTNER_LST_ELH", 3960, false);
            ListListletType listListletType = new ListListletType("VIRTUAL_PARTNER_LST_ELL", 3961);
            ListLayout listLayout = new ListLayout("VIRTUAL_PARTNER_LST", listHeaderType, listListletType, 5000, 5000, 0, 0, 70);
            FieldLayout field = new StringFieldLayout("VirtualPartnerAlertAlias_A43683", StringEncoding.Unicode, 0, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4231, 10891, 10892, AcgResources.ID_ALERTALIAS, field);
            field = new IntFieldLayout("VPAlertListAlertAction_A43684", TypeCode.UInt16, 64);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4231, 10891, 10892, AcgResources.ID_ALERTACTION, field);
            field = new IntFieldLayout("VirtualPartnerAlertListResultCode_43682", TypeCode.Int32, 66);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4231, 10891, 10892, AcgResources.ID_RESULTCODE, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of ConfiguredNetworksListInnerSection.
        /// </summary>
        internal void CreateWIFI_NETWORK_LIST_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("WIFI_NETWORK_LIST_ELH", 3958, true);
            ListListletType listListletType = new ListListletType("WIFI_NETWORK_LIST_ELL", 3959);
            ListLayout listLayout = new ListLayout("WIFI_NETWORK_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 326);
            FieldLayout field = new IntFieldLayout("DataWideWiFiNetworkPriority_42512", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2028, 10793, 10794, AcgResources.ID_NETWORKPRIORITY, field);
            field = new StringFieldLayout("DataWideWiFiNetworkSSID_42519", StringEncoding.Unicode, 4, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2028, 10793, 10794, AcgResources.ID_NETWORKSSID, field);
            field = new IntFieldLayout("DataWideWiFiNetworkSecurityType_42516", TypeCode.Byte, 68);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2028, 10793, 10794, AcgResources.ID_SECURITYTYPE, field);
            field = new BoolFieldLayout("DataWideWIFINetworkHidden", 69, 7);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2028, 10793, 10794, AcgResources.ID_HIDDENNETWORK, field);
            field = new StringFieldLayout("DataWideWiFiNetworkEncryptedNetworkPassword_42517", StringEncoding.Unicode, 70, FieldJustification.Left, 128, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2028, 10793, 10794, AcgResources.ID_ENCRYPTEDNETWORKPASSWORD, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of ChannelAssignmentListInnerSection.
        /// </summary>
        internal void CreateZN_CHAN_PER_ASGN_FRONT_DISPLAY_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("ZN_CHAN_PER_ASGN_FRONT_DISPLAY_TXT_ELH", 3956, false);
            ListListletType listListletType = new ListListletType("ZN_CHAN_PER_ASGN_FRONT_DISPLAY_TXT_ELL", 3957);
            ListLayout listLayout = new ListLayout("ZN_CHAN_PER_ASGN_FRONT_DISPLAY_TXT_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("ZnChanCfgChannelsChannelName_A7659", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2051, 10114, 10115, AcgResources.ID_CHANNELNAME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of ChannelAssignmentListInnerSection.
        /// </summary>
        internal void CreateZN_CHAN_PER_ASGN_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("ZN_CHAN_PER_ASGN_ELH", 3952, false);
            ListListletType listListletType = new ListListletType("ZN_CHAN_PER_ASGN_ELL", 3953);
            ListLayout listLayout = new ListLayout("ZN_CHAN_PER_ASGN_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 26);
            FieldLayout field = new IntFieldLayout("ZnChanCfgChannelsChannelType_A22241", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2051, 10114, 10115, AcgResources.ID_CHANNELTYPE, field);
            field = new IntFieldLayout("ZnChanCfgChannelsPersonality_A8698", TypeCode.UInt16, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2051, 10114, 10115, AcgResources.ID_PERSONALITY, field);
            field = new IntFieldLayout("ChannelAnnouncementID_A20175", TypeCode.UInt16, 6);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2051, 10114, 10115, AcgResources.ID_CHANNELANNOUNCEMENT, field);
            field = new IntFieldLayout("ZnChanCfgChannelsRadioProfileCompositeItemNameID_A20192", TypeCode.UInt16, 8);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2051, 10114, 10115, AcgResources.ID_RADIOPROFILESELECTION, field);
            field = new IntFieldLayout("ZnChanCfgChannelsConventionalChannelReference_A20560", TypeCode.UInt16, 10);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2051, 10114, 10115, AcgResources.ID_CONVENTIONALFREQUENCYOPTION, field);
            field = new IntFieldLayout("ZnChanCfgChannelsTalkgroup_A9276", TypeCode.UInt16, 12);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2051, 10114, 10115, AcgResources.ID_TRUNKINGTALKGROUP, field);
            field = new BoolFieldLayout("ChannelsActiveChannel", 14, 7);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2051, 10114, 10115, AcgResources.ID_ACTIVECHANNEL, field);
            field = new IntFieldLayout("ZnChanCfgTopLightColor_A43173", TypeCode.Byte, 15);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2051, 10114, 10115, AcgResources.ID_CHANNELCOLORBACKLIGHTSELECTION, field);
            field = new IntFieldLayout("ZnChanCfgChannelsChannelColorBacklightSelection_43749", TypeCode.Byte, 16);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2051, 10114, 10115, AcgResources.ID_CHANNELCOLORBACKLIGHTSELECTION_E5, field);
            field = new IntFieldLayout("ZnChanCfgChannelsFallbackZone", TypeCode.UInt16, 17);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2051, 10114, 10115, AcgResources.ID_FALLBACKZONE, field);
            field = new IntFieldLayout("ZnChanCfgChannelsFallbackChannel", TypeCode.UInt16, 19);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2051, 10114, 10115, AcgResources.ID_FALLBACKCHANNEL, field);
            field = new IntFieldLayout("ZnChanCfgChannelsWiFi", TypeCode.Byte, 21);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2051, 10114, 10115, AcgResources.ID_ZONECHANNELWIFI, field);
            field = new IntFieldLayout("ZnChanCfgChannelsFiregroundSectorID_A33630", TypeCode.Int32, 22);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2051, 10114, 10115, AcgResources.ID_PERSONNELACCOUNTABILITYSECTORIDHEX, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of ChannelAssignmentListInnerSection.
        /// </summary>
        internal void CreateZN_CHAN_PER_ASGN_TOP_DISPLAY_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("ZN_CHAN_PER_ASGN_TOP_DISPLAY_TXT_ELH", 3954, false);
            ListListletType listListletType = new ListListletType("ZN_CHAN_PER_ASGN_TOP_DISPLAY_TXT_ELL", 3955);
            ListLayout listLayout = new ListLayout("ZN_CHAN_PER_ASGN_TOP_DISPLAY_TXT_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 64);
            FieldLayout field = new StringFieldLayout("ZnChanCfgChannelsTopDisplayChannel_A19774", StringEncoding.Unicode, 0, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2051, 10114, 10115, AcgResources.ID_TOPDISPLAYCHANNEL, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of PresetZoneAndChannelTableInnerSection.
        /// </summary>
        internal void CreateZN_CHAN_PRESET_ASGN_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("ZN_CHAN_PRESET_ASGN_ELH", 3950, true);
            ListListletType listListletType = new ListListletType("ZN_CHAN_PRESET_ASGN_ELL", 3951);
            ListLayout listLayout = new ListLayout("ZN_CHAN_PRESET_ASGN_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 70);
            FieldLayout field = new IntFieldLayout("LabtoolPresetZone_A41079", TypeCode.UInt16, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10640, 10641, AcgResources.ID_PRESETZONE, field);
            field = new IntFieldLayout("LabtoolPresetChannel_A41080", TypeCode.Int32, 2);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10640, 10641, AcgResources.ID_PRESETCHANNEL, field);
            field = new StringFieldLayout("PresetModeSelect", StringEncoding.Unicode, 6, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10640, 10641, AcgResources.ID_PRESET_MODE_SELECT, field);
            partition.Layouts.Add(listLayout);
        }
    }
}
