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
        /// Fields of ASKProgrammingHistoryInnerSection.
        /// </summary>
        internal void CreateADV_SYS_KEY_ID_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("ADV_SYS_KEY_ID_ELH", 4266, true);
            ListListletType listListletType = new ListListletType("ADV_SYS_KEY_ID_ELL", 4269);
            ListLayout listLayout = new ListLayout("ADV_SYS_KEY_ID_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 64);
            FieldLayout field = new StringFieldLayout("RadInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411", StringEncoding.Unicode, 0, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2049, 10112, 10113, AcgResources.ID_SERIALNUMBER, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of AstroAlertingToneTableInnerSection.
        /// </summary>
        internal void CreateASTRO_ALERTING_TONE_TABLE_ALIAS_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("ASTRO_ALERTING_TONE_TABLE_ALIAS_TXT_ELH", 4264, false);
            ListListletType listListletType = new ListListletType("ASTRO_ALERTING_TONE_TABLE_ALIAS_TXT_ELL", 4268);
            ListLayout listLayout = new ListLayout("ASTRO_ALERTING_TONE_TABLE_ALIAS_TXT_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("RadErgoAstroAlertingToneTableToneAliasText_42533", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4156, 10787, 10788, AcgResources.ID_TONEALIAS, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of ASTROGroupIDListInnerSection.
        /// </summary>
        internal void CreateASTRO_CAI_DATA_GRP_ID_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("ASTRO_CAI_DATA_GRP_ID_ELH", 4262, true);
            ListListletType listListletType = new ListListletType("ASTRO_CAI_DATA_GRP_ID_ELL", 4267);
            ListLayout listLayout = new ListLayout("ASTRO_CAI_DATA_GRP_ID_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 4);
            FieldLayout field = new IntFieldLayout("CnvWideASTROGroupIDGroupID1_A7480", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10053, 10054, AcgResources.ID_GROUPID, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of OTACInnerSection.
        /// </summary>
        internal void CreateASTRO_OTACR_DYN_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("ASTRO_OTACR_DYN_ELH", 4260, true);
            ListListletType listListletType = new ListListletType("ASTRO_OTACR_DYN_ELL", 4265);
            ListLayout listLayout = new ListLayout("ASTRO_OTACR_DYN_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 36);
            FieldLayout field = new IntFieldLayout("CnvWideASTROOTACZone_A8645", TypeCode.UInt16, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10055, 10056, AcgResources.ID_ZONE, field);
            field = new IntFieldLayout("CnvWideASTROOTACChannel_A8629", TypeCode.UInt16, 2);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10055, 10056, AcgResources.ID_CHANNEL, field);
            field = new StringFieldLayout("CnvWideASTROOTACPosition_A19768", StringEncoding.Unicode, 4, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10055, 10056, AcgResources.ID_POSITION, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of ASTROData, ASTROOTAC.
        /// </summary>
        internal void CreateASTRO_RAD_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType compositeType = new CompositeType("ASTRO_RAD_CDA", 4259, true);
            CompositeLayout compositeLayout = new CompositeLayout("ASTRO_RAD_CDA", compositeType, 49);
            FieldLayout field = new IntFieldLayout("CnvWideASTRODataARPCacheDepth_A7463", TypeCode.Int32, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10058, AcgResources.ID_ARPCACHEDEPTH, field);
            field = new IntFieldLayout("CnvWideASTRODataTxLimitedPatienceSec_A9544", TypeCode.Int32, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10058, AcgResources.ID_TXLIMITEDPATIENCESEC, field);
            field = new IntFieldLayout("CnvWideASTRODataFrameSyncSeekPeriodms_A8145", TypeCode.Int32, 8);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10058, AcgResources.ID_FRAMESYNCSEEKPERIODMS, field);
            field = new IntFieldLayout("CnvWideASTRODataTxLongRandomRangeMs_A9546", TypeCode.Int32, 12);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10058, AcgResources.ID_TXLONGRANDOMRANGEMS, field);
            field = new IntFieldLayout("CnvWideASTRODataTxRespRandomRangeMs_A9563", TypeCode.Int32, 16);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10058, AcgResources.ID_TXRESPRANDOMRANGEMS, field);
            field = new IntFieldLayout("CnvWideASTRODataTxShortRandomRangeMs_A9565", TypeCode.Int32, 20);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10058, AcgResources.ID_TXSHORTRANDOMRANGEMS, field);
            field = new IntFieldLayout("CnvWideASTRODataMaxPacketSizebytes_A8471", TypeCode.Int32, 24);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10058, AcgResources.ID_CAIDATAMAXPACKETSIZEBYTES, field);
            field = new IntFieldLayout("CnvWideASTRODataMaxTxAttempts_A8474", TypeCode.Int32, 28);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10058, AcgResources.ID_CAIDATAMAXTXATTEMPTS, field);
            field = new IntFieldLayout("CnvWideASTRODataMinResponseTimerms_A8514", TypeCode.Int32, 32);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10058, AcgResources.ID_CAIDATAMINRESPONSETIMERMS, field);
            field = new IntFieldLayout("CnvWideASTRODataResponseTimerms_A8948", TypeCode.Int32, 36);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10058, AcgResources.ID_CAIDATARESPONSETIMERMS, field);
            field = new IntFieldLayout("CnvWideASTRODataARPCacheTimehrs_A7464", TypeCode.Int32, 40);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10058, AcgResources.ID_ARPCACHETIMEHRS, field);
            field = new IntFieldLayout("CnvWideConventionalCustomerID_41558", TypeCode.Int32, 44);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10058, AcgResources.ID_CONVENTIONALCUSTOMERIDHEX, field);
            field = new BoolFieldLayout("CnvWideASTROOTACOTACRFeature_A8662", 48, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10055, AcgResources.ID_OTACRFEATURE, field);
            field = new BoolFieldLayout("CnvWideASTROOTACOTACSFeature_A8667", 48, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10055, AcgResources.ID_OTACSFEATURE, field);
            partition.Layouts.Add(compositeLayout);
        }

        /// <summary>
        /// Fields of TalkgroupTableInnerSection.
        /// </summary>
        internal void CreateASTRO_TG_ALS_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("ASTRO_TG_ALS_TXT_ELH", 3877, false);
            ListListletType listListletType = new ListListletType("ASTRO_TG_ALS_TXT_ELL", 4263);
            ListLayout listLayout = new ListLayout("ASTRO_TG_ALS_TXT_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("AstTlkgrpLstTalkgroupListTalkgroupAliasText_A9278", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2062, 10152, 10153, AcgResources.ID_TALKGROUPALIASTEXT, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of TalkgroupTableInnerSection.
        /// </summary>
        internal void CreateASTRO_TG_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("ASTRO_TG_ELH", 3875, false);
            ListListletType listListletType = new ListListletType("ASTRO_TG_ELL", 4261);
            ListLayout listLayout = new ListLayout("ASTRO_TG_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 15);
            FieldLayout field = new IntFieldLayout("AstTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654", TypeCode.Byte, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2062, 10152, 10153, AcgResources.ID_VOICESECURECLEARSTRAPPING, field);
            field = new IntFieldLayout("AstTlkgrpLstTalkgroupListTalkgroupID_A9282", TypeCode.Int32, 1);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2062, 10152, 10153, AcgResources.ID_TALKGROUPID, field);
            field = new IntFieldLayout("AstTlkgrpLstTalkgroupListKeySelectReference_A8366", TypeCode.UInt16, 5);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2062, 10152, 10153, AcgResources.ID_KEYSELECT, field);
            field = new IntFieldLayout("AstTlkgrpLstTalkgroupListDVRSSystemID_A40162", TypeCode.Int32, 7);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2062, 10152, 10153, AcgResources.ID_TGSYSTEMID, field);
            field = new IntFieldLayout("AstTlkgrpLstTalkgroupListDVRSWACNID_A40163", TypeCode.Int32, 11);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2062, 10152, 10153, AcgResources.ID_TGWACNID, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of General.
        /// </summary>
        internal void CreateASTRO_TG_LST_ALS_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("ASTRO_TG_LST_ALS_TXT_ELH", 4255, true);
            ListListletType listListletType = new ListListletType("ASTRO_TG_LST_ALS_TXT_ELL", 4258);
            ListLayout listLayout = new ListLayout("ASTRO_TG_LST_ALS_TXT_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("AstTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2062, 10151, AcgResources.ID_ASTROTALKGROUPLISTNAME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of General.
        /// </summary>
        internal void CreateAUDIO_EXT_MIC_NOISE_REDUCTION_PROF_CMP_ALS_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("AUDIO_EXT_MIC_NOISE_REDUCTION_PROF_CMP_ALS_TXT_ELH", 4253, true);
            ListListletType listListletType = new ListListletType("AUDIO_EXT_MIC_NOISE_REDUCTION_PROF_CMP_ALS_TXT_ELL", 4257);
            ListLayout listLayout = new ListLayout("AUDIO_EXT_MIC_NOISE_REDUCTION_PROF_CMP_ALS_TXT_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("ExternalMicNoiseReductionProfileName_A22536", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2087, 10203, AcgResources.ID_ACCESSORYNOISEREDUCTIONPROFILENAME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of General.
        /// </summary>
        internal void CreateAUDIO_GLB_MIC_NOISE_REDUCTION_PROF_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType compositeType = new CompositeType("AUDIO_GLB_MIC_NOISE_REDUCTION_PROF_CDA", 4252, false);
            CompositeLayout compositeLayout = new CompositeLayout("AUDIO_GLB_MIC_NOISE_REDUCTION_PROF_CDA", compositeType, 1752);
            FieldLayout field = new IntFieldLayout("DINCHOTBEAMHYSTERESIS_A21559", TypeCode.Int32, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2131, 10240, AcgResources.ID_DINCHOTBEAMHYSTERESIS, field);
            field = new IntFieldLayout("DINCBADMICHYSTERESIS_A21560", TypeCode.Int32, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2131, 10240, AcgResources.ID_DINCBADMICHYSTERESIS, field);
            field = new StringFieldLayout("DINCSPATIALEQ1VECTORCONT_A37716", StringEncoding.Unicode, 8, FieldJustification.Left, 32, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2131, 10240, AcgResources.ID_DINCSPATIALEQ1VECTORCONT, field);
            field = new StringFieldLayout("DINCSPATIALEQ2VECTORCONT_A37717", StringEncoding.Unicode, 72, FieldJustification.Left, 32, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2131, 10240, AcgResources.ID_DINCSPATIALEQ2VECTORCONT, field);
            field = new StringFieldLayout("DINCELKOVECTOR_A21561", StringEncoding.Unicode, 136, FieldJustification.Left, 64, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2131, 10240, AcgResources.ID_DINCELKOVECTOR, field);
            field = new StringFieldLayout("DINCOUTPUTEQVECTOR_A21558", StringEncoding.Unicode, 264, FieldJustification.Left, 124, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2131, 10240, AcgResources.ID_DINCOUTPUTEQVECTOR, field);
            field = new StringFieldLayout("DINCBFEQVECTOR_A21557", StringEncoding.Unicode, 512, FieldJustification.Left, 124, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2131, 10240, AcgResources.ID_DINCBFEQVECTOR, field);
            field = new StringFieldLayout("DINCSPATIALEQ1VECTOR_A21553", StringEncoding.Unicode, 760, FieldJustification.Left, 248, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2131, 10240, AcgResources.ID_DINCSPATIALEQ1VECTOR, field);
            field = new StringFieldLayout("DINCSPATIALEQ2VECTOR_A21556", StringEncoding.Unicode, 1256, FieldJustification.Left, 248, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2131, 10240, AcgResources.ID_DINCSPATIALEQ2VECTOR, field);
            partition.Layouts.Add(compositeLayout);
        }

        /// <summary>
        /// Fields of General.
        /// </summary>
        internal void CreateAUDIO_INT_MIC_NOISE_REDUCTION_PROF_CMP_ALS_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("AUDIO_INT_MIC_NOISE_REDUCTION_PROF_CMP_ALS_TXT_ELH", 4250, true);
            ListListletType listListletType = new ListListletType("AUDIO_INT_MIC_NOISE_REDUCTION_PROF_CMP_ALS_TXT_ELL", 4256);
            ListLayout listLayout = new ListLayout("AUDIO_INT_MIC_NOISE_REDUCTION_PROF_CMP_ALS_TXT_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("InternalMicNoiseReductionProfileName_A22535", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2086, 10202, AcgResources.ID_RADIONOISEREDUCTIONPROFILENAME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of AuxControlTableInnerSection.
        /// </summary>
        internal void CreateAUX_CNTRL_CFG_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("AUX_CNTRL_CFG_ELH", 4248, true);
            ListListletType listListletType = new ListListletType("AUX_CNTRL_CFG_ELL", 4254);
            ListLayout listLayout = new ListLayout("AUX_CNTRL_CFG_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 4);
            FieldLayout field = new IntFieldLayout("RadErgoWideAuxControlActiveDuration_A37249", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10633, 10634, AcgResources.ID_ACTIVEDURATIONMS, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of AuxControlTableInnerSection.
        /// </summary>
        internal void CreateAUX_CNTRL_OFF_ALS_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("AUX_CNTRL_OFF_ALS_TXT_ELH", 4246, true);
            ListListletType listListletType = new ListListletType("AUX_CNTRL_OFF_ALS_TXT_ELL", 4251);
            ListLayout listLayout = new ListLayout("AUX_CNTRL_OFF_ALS_TXT_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 64);
            FieldLayout field = new StringFieldLayout("RadErgoWideAuxControlAuxOffAlias_A37252", StringEncoding.Unicode, 0, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10633, 10634, AcgResources.ID_AUXOFFALIAS, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of AuxControlTableInnerSection.
        /// </summary>
        internal void CreateAUX_CNTRL_ON_ABBREVIATED_ALS_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("AUX_CNTRL_ON_ABBREVIATED_ALS_TXT_ELH", 4244, true);
            ListListletType listListletType = new ListListletType("AUX_CNTRL_ON_ABBREVIATED_ALS_TXT_ELL", 4249);
            ListLayout listLayout = new ListLayout("AUX_CNTRL_ON_ABBREVIATED_ALS_TXT_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 64);
            FieldLayout field = new StringFieldLayout("RadErgoWideAuxControlAbbrAuxOnAlias_A37612", StringEncoding.Unicode, 0, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10633, 10634, AcgResources.ID_ABBREVIATEDAUXONALIAS, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of AuxControlTableInnerSection.
        /// </summary>
        internal void CreateAUX_CNTRL_ON_ALS_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("AUX_CNTRL_ON_ALS_TXT_ELH", 4242, true);
            ListListletType listListletType = new ListListletType("AUX_CNTRL_ON_ALS_TXT_ELL", 4247);
            ListLayout listLayout = new ListLayout("AUX_CNTRL_ON_ALS_TXT_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 64);
            FieldLayout field = new StringFieldLayout("RadErgoWideAuxControlAuxOnAlias_A37250", StringEncoding.Unicode, 0, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10633, 10634, AcgResources.ID_AUXONALIAS, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of BacklightColorsInnerSection.
        /// </summary>
        internal void CreateBACKLIGHT_COLOR_CFG_ALS_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("BACKLIGHT_COLOR_CFG_ALS_TXT_ELH", 4240, true);
            ListListletType listListletType = new ListListletType("BACKLIGHT_COLOR_CFG_ALS_TXT_ELL", 4245);
            ListLayout listLayout = new ListLayout("BACKLIGHT_COLOR_CFG_ALS_TXT_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("DispMenuLabtoolColorText1_A7689", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2010, 10215, 10216, AcgResources.ID_COLORTEXT, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of BacklightColorsInnerSection.
        /// </summary>
        internal void CreateBACKLIGHT_COLOR_CFG_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("BACKLIGHT_COLOR_CFG_ELH", 4238, true);
            ListListletType listListletType = new ListListletType("BACKLIGHT_COLOR_CFG_ELL", 4243);
            ListLayout listLayout = new ListLayout("BACKLIGHT_COLOR_CFG_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 13);
            FieldLayout field = new IntFieldLayout("DispMenuLabtoolRed1_A8923", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2010, 10215, 10216, AcgResources.ID_RED, field);
            field = new IntFieldLayout("DispMenuLabtoolGreen1_A8172", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2010, 10215, 10216, AcgResources.ID_GREEN, field);
            field = new IntFieldLayout("DispMenuLabtoolBlue1_A7565", TypeCode.Int32, 8);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2010, 10215, 10216, AcgResources.ID_BLUE, field);
            field = new BoolFieldLayout("DispMenuLabtoolConfigurable1_A7700", 12, 7);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2010, 10215, 10216, AcgResources.ID_CONFIGURABLE, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of Bluetooth.
        /// </summary>
        internal void CreateBLUETOOTH_CFG_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType compositeType = new CompositeType("BLUETOOTH_CFG_CDA", 4237, true);
            CompositeLayout compositeLayout = new CompositeLayout("BLUETOOTH_CFG_CDA", compositeType, 84);
            FieldLayout field = new IntFieldLayout("RadWideBluetoothBluetoothPairingType_A37036", TypeCode.Int32, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10630, AcgResources.ID_BLUETOOTHPAIRINGTYPE, field);
            field = new IntFieldLayout("RadWideBluetoothBluetoothReconnectTimer_A37037", TypeCode.Int32, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10630, AcgResources.ID_BLUETOOTHREPAIRTIMER, field);
            field = new IntFieldLayout("RadWideBluetoothBluetoothDropTimer_A37038", TypeCode.Int32, 8);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10630, AcgResources.ID_BLUETOOTHDROPTIMER, field);
            field = new StringFieldLayout("RadWideBluetoothFriendlyName_A41181", StringEncoding.Unicode, 12, FieldJustification.Left, 32, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10630, AcgResources.ID_BLUETOOTHFRIENDLYNAME, field);
            field = new IntFieldLayout("RadWideBluetoothBluetoothDeviceInquiryDuration_41977", TypeCode.Int32, 76);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10630, AcgResources.ID_BLUETOOTHDEVICESEARCHDURATIONSEC, field);
            field = new IntFieldLayout("RadWideBluetoothBluetoothDiscoverableExpirationTimer_41980", TypeCode.Int32, 80);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10630, AcgResources.ID_BLUETOOTHRADIOVISIBILITYDURATIONMIN, field);
            partition.Layouts.Add(compositeLayout);
        }

        /// <summary>
        /// Fields of URLTableInnerSection.
        /// </summary>
        internal void CreateBOOKMARK_DATA_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("BOOKMARK_DATA_ELH", 4235, true);
            ListListletType listListletType = new ListListletType("BOOKMARK_DATA_ELL", 4241);
            ListLayout listLayout = new ListLayout("BOOKMARK_DATA_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("BookmarkName", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4237, 10913, AcgResources.ID_BOOKMARK_NAME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of BookmarkQuickAccessListInnerSection.
        /// </summary>
        internal void CreateBOOKMARK_QUICK_ACCESS_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("BOOKMARK_QUICK_ACCESS_ELH", 4233, true);
            ListListletType listListletType = new ListListletType("BOOKMARK_QUICK_ACCESS_ELL", 4239);
            ListLayout listLayout = new ListLayout("BOOKMARK_QUICK_ACCESS_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 66);
            FieldLayout field = new IntFieldLayout("BookmarkSelection", TypeCode.UInt16, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2028, 10910, 10911, AcgResources.ID_BOOKMARKSELECTION, field);
            field = new StringFieldLayout("BookmarkQuickAccessControlName", StringEncoding.Unicode, 2, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2028, 10910, 10911, AcgResources.ID_CONTROL_NAME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of Advanced, Labtool.
        /// </summary>
        internal void CreateBUS_OPTN_CONSOLETTE_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType compositeType = new CompositeType("BUS_OPTN_CONSOLETTE_CDA", 4232, true);
            CompositeLayout compositeLayout = new CompositeLayout("BUS_OPTN_CONSOLETTE_CDA", compositeType, 1);
            FieldLayout field = new BoolFieldLayout("RadErgoWideAdvancedConsoletteEnable_A37231", 0, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_CONSOLETTEENABLE, field);
            field = new BoolFieldLayout("RadErgoWideAdvancedConsoletteFatalError_A37233", 0, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10075, AcgResources.ID_CONSOLETTEFATALERROR, field);
            field = new BoolFieldLayout("RadWideLabtoolConsoletteModelEnable_A7713", 0, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_CONSOLETTEMODEL, field);
            partition.Layouts.Add(compositeLayout);
        }

        /// <summary>
        /// Fields of Accessory.
        /// </summary>
        internal void CreateBUS_OPTN_EXT_ACC_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType compositeType = new CompositeType("BUS_OPTN_EXT_ACC_CDA", 4231, true);
            CompositeLayout compositeLayout = new CompositeLayout("BUS_OPTN_EXT_ACC_CDA", compositeType, 1);
            FieldLayout field = new BoolFieldLayout("RadWideAccessoryExtraLoudEarpieceInUse", 0, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10907, AcgResources.ID_EXTRALOUDEARPIECEINUSE, field);
            field = new BoolFieldLayout("RadWideAccessoryRSMSideForceSecureMode", 0, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10907, AcgResources.ID_RSMSIDEFORCESECUREMODE, field);
            partition.Layouts.Add(compositeLayout);
        }

        /// <summary>
        /// Fields of DualRadio.
        /// </summary>
        internal void CreateBUS_OPTN_MULTI_RAD_SYS_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType compositeType = new CompositeType("BUS_OPTN_MULTI_RAD_SYS_CDA", 4230, true);
            CompositeLayout compositeLayout = new CompositeLayout("BUS_OPTN_MULTI_RAD_SYS_CDA", compositeType, 6);
            FieldLayout field = new BoolFieldLayout("RadWideDualRadioSecRadioTransmissionCapability_A42238", 0, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10784, AcgResources.ID_ENABLESECONDARYRADIOTX, field);
            field = new IntFieldLayout("RadWideDualRadioEmergencyRadio_A42239", TypeCode.Byte, 1);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10784, AcgResources.ID_EMERGENCYRADIO, field);
            field = new BoolFieldLayout("RadWideDualRadioCrossBandMuteOption_A42240", 2, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10784, AcgResources.ID_CROSSBANDMUTEOPTION, field);
            field = new BoolFieldLayout("RadWideDualRadioFixedRadioSwapMenu_A42241", 2, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10784, AcgResources.ID_FIXEDSWAPMENU, field);
            field = new IntFieldLayout("RadWideDualRadioTalkgroupMuteOption_A42290", TypeCode.Byte, 3);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10784, AcgResources.ID_TALKGROUPMUTEOPTION, field);
            field = new IntFieldLayout("RadWideDualRadioSelection_A42236", TypeCode.Byte, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10784, AcgResources.ID_RADIOSELECTION, field);
            field = new BoolFieldLayout("RadDualRadioFatalErrorOption_A42243", 5, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10784, AcgResources.ID_FATALERROR, field);
            field = new BoolFieldLayout("MultiRadioSystemEnable_A42248", 5, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10784, AcgResources.ID_MULTIRADIOSYSTEMENABLE, field);
            partition.Layouts.Add(compositeLayout);
        }

        /// <summary>
        /// Fields of LightbarPattern.
        /// </summary>
        internal void CreateBUS_OPTN_UNIVERSAL_RELAY_CONTROLLER_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType compositeType = new CompositeType("BUS_OPTN_UNIVERSAL_RELAY_CONTROLLER_CDA", 4229, true);
            CompositeLayout compositeLayout = new CompositeLayout("BUS_OPTN_UNIVERSAL_RELAY_CONTROLLER_CDA", compositeType, 1);
            FieldLayout field = new BoolFieldLayout("RadWideUniversalRelayControllerEquipped_A37191", 0, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10604, AcgResources.ID_UNIVERSALRELAYCONTROLLEREQUIPPED, field);
            field = new BoolFieldLayout("RadWideUniversalRelayControllerFatalError_A37194", 0, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10604, AcgResources.ID_UNIVERSALRELAYCONTROLLERFATALERROR, field);
            partition.Layouts.Add(compositeLayout);
        }

        /// <summary>
        /// Fields of ControlHead.
        /// </summary>
        internal void CreateBUS_OPT_CNTRL_HEAD_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType compositeType = new CompositeType("BUS_OPT_CNTRL_HEAD_CDA", 4228, true);
            CompositeLayout compositeLayout = new CompositeLayout("BUS_OPT_CNTRL_HEAD_CDA", compositeType, 24);
            FieldLayout field = new BoolFieldLayout("RadErgoWideControlHeadControlHeadsRequiredforPowerUp_A7725", 0, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10223, AcgResources.ID_CONTROLHEADSREQUIREDFORPOWERUP, field);
            field = new BoolFieldLayout("RadErgoWideControlHeadMultiControlHead_A8550", 0, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10223, AcgResources.ID_MULTICONTROLHEAD, field);
            field = new IntFieldLayout("RadErgoWideControlHeadAggregateCableLength_A38456", TypeCode.Byte, 1);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10223, AcgResources.ID_AGGREGATECABLELENGTH, field);
            field = new IntFieldLayout("RadErgoWideControlHeadPowerUpBrightness", TypeCode.Byte, 2);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10223, AcgResources.ID_CONTROL_HEAD_POWERUP_BRIGHTNESS, field);
            field = new IntFieldLayout("RadErgoWideControlHeadMultipleControlHeadStyle_A8561", TypeCode.Byte, 3);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10223, AcgResources.ID_MULTIPLECONTROLHEADSTYLE, field);
            field = new IntFieldLayout("RadErgoWideControlHeadExpectedNumofControlHeads_A7982", TypeCode.Int32, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10223, AcgResources.ID_EXPECTEDNUMOFCONTROLHEADS, field);
            field = new IntFieldLayout("RadErgoWideControlHeadControlHeadVIPInputSource_A7724", TypeCode.UInt16, 8);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10223, AcgResources.ID_CONTROLHEADVIPINPUTSOURCE, field);
            field = new IntFieldLayout("RadErgoWideControlHeadTransceiverVolumeControl_A9405", TypeCode.UInt16, 10);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10223, AcgResources.ID_TRANSCEIVERVOLUMECONTROL, field);
            field = new IntFieldLayout("RadErgoWideControlHeadTransceiverDEKDimControl_A9404", TypeCode.UInt16, 12);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10223, AcgResources.ID_TRANSCEIVERDEKDIMCONTROL, field);
            field = new IntFieldLayout("RadErgoWideControlHeadRemoteMicSource_A8930", TypeCode.UInt16, 14);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10223, AcgResources.ID_REMOTEMICSOURCE, field);
            field = new IntFieldLayout("RadErgoWideControlHeadIntercomTimeoutTimersec_A8297", TypeCode.Int32, 16);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10223, AcgResources.ID_INTERCOMTIMEOUTTIMERSEC, field);
            field = new BoolFieldLayout("RadErgoWideControlHeadMulCHTxAudioRouting_A38459", 20, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10223, AcgResources.ID_MULTICHTXAUDIOROUTING, field);
            field = new IntFieldLayout("RadErgoWideControlHeadBluetoothControl_44820", TypeCode.UInt16, 21);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10223, AcgResources.ID_BLUETOOTHCONTROL, field);
            field = new BoolFieldLayout("RadioErgoWideControlHeadBlockDarkestDimLevel", 23, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10223, AcgResources.ID_BLOCKDARKESTDIMLEVEL, field);
            partition.Layouts.Add(compositeLayout);
        }

        /// <summary>
        /// Fields of General.
        /// </summary>
        internal void CreateBUS_OPT_DVRS_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType compositeType = new CompositeType("BUS_OPT_DVRS_CDA", 4227, true);
            CompositeLayout compositeLayout = new CompositeLayout("BUS_OPT_DVRS_CDA", compositeType, 8);
            FieldLayout field = new BoolFieldLayout("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911", 0, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4142, 10758, AcgResources.ID_DVRSHARDWAREENABLE, field);
            field = new IntFieldLayout("DVRSWideGeneralVIPCtrlofDVRS_A41798", TypeCode.Byte, 1);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4142, 10758, AcgResources.ID_VIPCONTROLOFDVRS, field);
            field = new IntFieldLayout("DVRSWideGeneralInCarMonitor_A41799", TypeCode.Byte, 2);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4142, 10758, AcgResources.ID_INCARMONITOR, field);
            field = new BoolFieldLayout("DVRSWideGeneralChannelOnlyDisplay_A41811", 3, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4142, 10758, AcgResources.ID_CHANNELONLYDISPLAY, field);
            field = new BoolFieldLayout("RadWideLabtoolDVRSFatalError_A7910", 3, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4142, 10758, AcgResources.ID_DVRSFATALERROR, field);
            field = new IntFieldLayout("DVRSWideLabtoolVrId_A43727", TypeCode.Int32, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4142, 10758, AcgResources.ID_VRID, field);
            partition.Layouts.Add(compositeLayout);
        }

        /// <summary>
        /// Fields of PASiren, HornAndLights.
        /// </summary>
        internal void CreateBUS_OPT_SIREN_PA_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType compositeType = new CompositeType("BUS_OPT_SIREN_PA_CDA", 4226, true);
            CompositeLayout compositeLayout = new CompositeLayout("BUS_OPT_SIREN_PA_CDA", compositeType, 29);
            FieldLayout field = new IntFieldLayout("RadErgoWidePASirenSirenOperation_A9139", TypeCode.Int32, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10225, AcgResources.ID_SIRENOPERATION, field);
            field = new BoolFieldLayout("RadErgoWidePASirenExternalRadioIgnition_A7992", 4, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10225, AcgResources.ID_PUBLICADDRESSEXTERNALRADIOIGNITION, field);
            field = new BoolFieldLayout("RadErgoWidePASirenHiLoAirhornTones_A8200", 4, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10225, AcgResources.ID_SIRENHILOAIRHORNTONES, field);
            field = new BoolFieldLayout("RadErgoWidePASirenPAIgnitionSense_A8683", 4, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10225, AcgResources.ID_PUBLICADDRESSPAIGNITIONSENSE, field);
            field = new BoolFieldLayout("RadErgoWidePASirenOptionsAudioMuting_A8623", 4, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10225, AcgResources.ID_PUBLICADDRESSOPTIONSAUDIOMUTING, field);
            field = new BoolFieldLayout("RadErgoWidePASirenSirenIgnitionSense_A9138", 4, 3);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10225, AcgResources.ID_SIRENSIRENIGNITIONSENSE, field);
            field = new IntFieldLayout("RadErgoWidePASirenManualTone_A8464", TypeCode.Int32, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10225, AcgResources.ID_SIRENMANUALTONE, field);
            field = new IntFieldLayout("RadErgoWidePASirenSirenPAAfterReset_A9140", TypeCode.Byte, 9);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10225, AcgResources.ID_PUBLICADDRESSSIRENPAAFTERRESET, field);
            field = new IntFieldLayout("RadErgoWidePASirenDefaultPAVolumeLevel_A7812", TypeCode.Int32, 10);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10225, AcgResources.ID_PUBLICADDRESSDEFAULTPAVOLUMELEVEL, field);
            field = new BoolFieldLayout("RadErgoWideHornandLightsHornLights_A8206", 14, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10221, AcgResources.ID_HORNANDLIGHTS, field);
            field = new BoolFieldLayout("RadErgoWideHornAndLightsTwoAlarmOption_A9510", 14, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10221, AcgResources.ID_ALARMTWOALARMOPTION, field);
            field = new IntFieldLayout("RadErgoWideHornandLightsAlarmType_A7424", TypeCode.Byte, 15);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10221, AcgResources.ID_ALARMALARMTYPE, field);
            field = new IntFieldLayout("RadErgoWideHornandLightsExternalAlarmDelaysec_A7984", TypeCode.Int32, 16);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10221, AcgResources.ID_ALARMEXTERNALALARMDELAYSEC, field);
            field = new BoolFieldLayout("RadErgoWideHornandLightsAlarmRearmOption_A7423", 20, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10221, AcgResources.ID_ALARMALARMREARMOPTION, field);
            field = new BoolFieldLayout("RadErgoWideHornandLightsPermanentHornLights_A8697", 20, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10221, AcgResources.ID_HORNANDLIGHTSPERMANENTHORNANDLIGHTS, field);
            field = new IntFieldLayout("RadErgoWideHornandLightsHornDurationsec_A8207", TypeCode.Int32, 21);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10221, AcgResources.ID_HORNANDLIGHTSHORNDURATIONSEC, field);
            field = new IntFieldLayout("RadErgoWideHornandLightsLightDurationsec_A8430", TypeCode.Int32, 25);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10221, AcgResources.ID_HORNANDLIGHTSLIGHTDURATIONSEC, field);
            partition.Layouts.Add(compositeLayout);
        }

        /// <summary>
        /// Fields of Features.
        /// </summary>
        internal void CreateCERT_MGMT_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType compositeType = new CompositeType("CERT_MGMT_CDA", 4225, true);
            CompositeLayout compositeLayout = new CompositeLayout("CERT_MGMT_CDA", compositeType, 1);
            FieldLayout field = new IntFieldLayout("RadWideFeaturesRadioCertificationType_43064", TypeCode.Byte, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10105, AcgResources.ID_RADIOCERTIFICATIONTYPE, field);
            partition.Layouts.Add(compositeLayout);
        }

        /// <summary>
        /// Fields of DataButtonInnerSection.
        /// </summary>
        internal void CreateCNV_BUTTON_CFG_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("CNV_BUTTON_CFG_ELH", 4223, true);
            ListListletType listListletType = new ListListletType("CNV_BUTTON_CFG_ELL", 4236);
            ListLayout listLayout = new ListLayout("CNV_BUTTON_CFG_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 120);
            FieldLayout field = new IntFieldLayout("BtnTrunkingButtonDatatButtonFeature_A22608", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2042, 10089, 10090, AcgResources.ID_TRUNKINGFEATURE, field);
            field = new IntFieldLayout("BtnConventionalButtonDatatButtonFeature_A22610", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2042, 10089, 10090, AcgResources.ID_CONVENTIONALFEATURE, field);
            field = new StringFieldLayout("BtnButtonDataButtonKey_A22613", StringEncoding.Unicode, 8, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2042, 10089, 10090, AcgResources.ID_KEY, field);
            field = new IntFieldLayout("BtnPortableDataButtonShortPressTime", TypeCode.Int32, 40);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2042, 10089, 10090, AcgResources.ID_SHORTPRESSTIME, field);
            field = new IntFieldLayout("BtnButtonDataButtonLongPressTime", TypeCode.Int32, 44);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2042, 10089, 10090, AcgResources.ID_LONGPRESSTIME, field);
            field = new IntFieldLayout("BtnTrunkingButtonDataButtonBCO_A22609", TypeCode.Int32, 48);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2042, 10089, 10090, AcgResources.ID_TRUNKINGBCO, field);
            field = new IntFieldLayout("BtnConventionalButtonDataButtonBCO_A22611", TypeCode.Int32, 52);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2042, 10089, 10090, AcgResources.ID_CONVENTIONALBCO, field);
            field = new StringFieldLayout("BtnButtonDataButtonName_A22612", StringEncoding.Unicode, 56, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2042, 10089, 10090, AcgResources.ID_NAME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of General, MDC, EmergencyCompatibilityOptionsConventional, Labtool.
        /// </summary>
        internal void CreateCNV_EMER_PROF_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType compositeType = new CompositeType("CNV_EMER_PROF_CDA", 3922, false);
            CompositeLayout compositeLayout = new CompositeLayout("CNV_EMER_PROF_CDA", compositeType, 75);
            FieldLayout field = new IntFieldLayout("CnvEmerProfGeneralEmergencyType_A7960", TypeCode.Byte, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10184, AcgResources.ID_EMERGENCYTYPE, field);
            field = new BoolFieldLayout("CnvEmerProfGeneralConsoleAckRequired_A40167", 1, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10184, AcgResources.ID_CONSOLEACKREQUIREDDVRS, field);
            field = new IntFieldLayout("ConEmerProEmergencyAutoTransmitMode_A22532", TypeCode.Int32, 2);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10184, AcgResources.ID_AUTOTRANSMITEMERGENCYAUTOTRANSMITMODE, field);
            field = new BoolFieldLayout("CnvEmerProfGeneralAcknowledgeAlertTone_A7394", 6, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10184, AcgResources.ID_ACKNOWLEDGEALERTTONE, field);
            field = new BoolFieldLayout("EmergencyExitOnChannelChange_43590", 6, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10184, AcgResources.ID_EMERGENCYEXITONCHANNELCHANGE, field);
            field = new BoolFieldLayout("CnvEmerProfGeneralEnable3_A8171", 6, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10184, AcgResources.ID_TXMULTIPLIERTXMULTIPLIERENABLE, field);
            field = new IntFieldLayout("CnvEmerProfGeneralTxPeriodsec1_A8212", TypeCode.Int32, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10184, AcgResources.ID_AUTOTRANSMITHOTMICTXPERIODSECOLDFIELD, field);
            field = new IntFieldLayout("CnvEmerProfGeneralImpoliteRetries_A8242", TypeCode.Int32, 11);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10184, AcgResources.ID_IMPOLITERETRIES, field);
            field = new IntFieldLayout("CnvEmerProfGeneralPoliteRetries_A8712", TypeCode.Int32, 15);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10184, AcgResources.ID_POLITERETRIES, field);
            field = new IntFieldLayout("CnvEmerProfGeneralTxPeriodsec2_A9131", TypeCode.Int32, 19);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10184, AcgResources.ID_AUTOTRANSMITSILENTAUDIOTXPERIODSEC, field);
            field = new IntFieldLayout("CnvEmerProfGeneralFactor_A9548", TypeCode.Byte, 23);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10184, AcgResources.ID_TXMULTIPLIERFACTOR, field);
            field = new StringFieldLayout("CnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418", StringEncoding.Unicode, 24, FieldJustification.Left, 16, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10184, AcgResources.ID_EMERGENCYPROFILENAME, field);
            field = new IntFieldLayout("CnvEmerProfGeneralTxPeriodsec2_A43600", TypeCode.Int32, 56);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10184, AcgResources.ID_AUTOTRANSMITHOTMICTXPERIODSEC, field);
            field = new BoolFieldLayout("CnvPerManDownEnable_42038", 60, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10184, AcgResources.ID_MANDOWNENABLE, field);
            field = new BoolFieldLayout("CnvEmerProfImpactDetectionEn_A43391", 60, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10184, AcgResources.ID_IMPACTDETECTIONENABLE, field);
            field = new BoolFieldLayout("CnvPerEMGFindMeTxEnable_42920", 60, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10184, AcgResources.ID_EMERGENCYFINDMETRANSMITENABLE, field);
            field = new BoolFieldLayout("CnvPerEMGFindMeRxEnable_42922", 60, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10184, AcgResources.ID_EMERGENCYFINDMERECEIVEENABLE, field);
            field = new IntFieldLayout("CnvEmerProfEmergencyHotAuxMic_A42296", TypeCode.Int32, 61);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10184, AcgResources.ID_AUTOTRANSMITHOTAUXMICACTIVATION, field);
            field = new IntFieldLayout("CnvEmerProfGeneralRemoteActivationEmergency", TypeCode.Byte, 65);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10184, AcgResources.ID_REMOTEEMERGENCYACTIVATION, field);
            field = new IntFieldLayout("CnvEmerProfGeneralEmergencyAlarmRxIndicatorType", TypeCode.Byte, 66);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10184, AcgResources.ID_EMERGENCYALARMRXINDICATORTYPE, field);
            field = new BoolFieldLayout("CnvEmerProfGeneralSilentAlarm", 67, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10184, AcgResources.ID_SILENTALARM, field);
            field = new BoolFieldLayout("CnvEmerProfGeneralDisableEmergencyCallIndications", 67, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10184, AcgResources.ID_DISABLEEMERGENCYCALLINDICATIONS, field);
            field = new BoolFieldLayout("CnvEmerProfGeneralUnmuteOption", 67, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10184, AcgResources.ID_UNMUTEOPTION, field);
            field = new IntFieldLayout("CnvEmerProfEmergencyDisplayControl", TypeCode.Byte, 68);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10184, AcgResources.ID_EMERGENCYACTIVATIONDISPLAYCONTROL, field);
            field = new IntFieldLayout("CnvEmerProfEmergencyRxDisplayControl", TypeCode.Byte, 69);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10184, AcgResources.ID_EMERGENCYRXDISPLAYCONTROL, field);
            field = new BoolFieldLayout("CnvEmerProfMDCEnable2_A7924", 70, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10185, AcgResources.ID_EMERGENCYREMOTEMONITOREMERREMOTEMONITORENABLE, field);
            field = new BoolFieldLayout("CnvEmerProfMDCEmergencyPTTIDSidetone_A7946", 70, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10185, AcgResources.ID_EMERGENCYPTTIDSIDETONE, field);
            field = new IntFieldLayout("EmergencyExitControl_43344", TypeCode.Byte, 71);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10846, AcgResources.ID_EMERGENCYEXITCONTROL, field);
            field = new BoolFieldLayout("EmergencyHotMicReStart_43343", 72, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10846, AcgResources.ID_EMERGENCYHOTMICRESTART, field);
            field = new IntFieldLayout("CnvEmergencyToneSelection_42053", TypeCode.UInt16, 73);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10777, AcgResources.ID_CONVENTIONALEMERGENCYPROFILETONECONFIGURATIONLISTITEMNAMEID, field);
            partition.Layouts.Add(compositeLayout);
        }

        /// <summary>
        /// Fields of General.
        /// </summary>
        internal void CreateCNV_EMER_PROF_CMP_ALS_TXT_LST_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("CNV_EMER_PROF_CMP_ALS_TXT_LST_ELH", 4221, true);
            ListListletType listListletType = new ListListletType("CNV_EMER_PROF_CMP_ALS_TXT_LST_ELL", 4234);
            ListLayout listLayout = new ListLayout("CNV_EMER_PROF_CMP_ALS_TXT_LST", listHeaderType, listListletType, 5000, 5000, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("CnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10184, AcgResources.ID_EMERGENCYPROFILENAME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of EmergencyToneTableInnerSection.
        /// </summary>
        internal void CreateCNV_EMER_PROF_TONE_CFG_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("CNV_EMER_PROF_TONE_CFG_ELH", 4219, false);
            ListListletType listListletType = new ListListletType("CNV_EMER_PROF_TONE_CFG_ELL", 4222);
            ListLayout listLayout = new ListLayout("CNV_EMER_PROF_TONE_CFG_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 11);
            FieldLayout field = new IntFieldLayout("EmergencyToneTrigger_42045", TypeCode.Byte, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10771, 10774, AcgResources.ID_TRIGGER, field);
            field = new IntFieldLayout("EmerTone_42046", TypeCode.Byte, 1);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10771, 10774, AcgResources.ID_TONE, field);
            field = new IntFieldLayout("EmerToneMinimumVolumn_42047", TypeCode.Int32, 2);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10771, 10774, AcgResources.ID_TONEMINIMUMVOLUME, field);
            field = new IntFieldLayout("EmerTonePeriodSec_42048", TypeCode.Int32, 6);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10771, 10774, AcgResources.ID_TONEPERIODSEC, field);
            field = new IntFieldLayout("EmerAudioRouting_42049", TypeCode.Byte, 10);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2075, 10771, 10774, AcgResources.ID_AUDIOROUTING, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of General.
        /// </summary>
        internal void CreateCNV_MENU_ITEM_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType compositeType = new CompositeType("CNV_MENU_ITEM_CDA", 4218, true);
            CompositeLayout compositeLayout = new CompositeLayout("CNV_MENU_ITEM_CDA", compositeType, 8);
            FieldLayout field = new IntFieldLayout("DispMenuConventionalSelectedMenuItems_A21736", TypeCode.Int32, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2088, 10024, AcgResources.ID_CONVENTIONALSELECTEDMENUITEMS, field);
            field = new IntFieldLayout("DispMenuConventionalAvailableMenuItems_A22666", TypeCode.Int32, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2088, 10024, AcgResources.ID_CONVENTIONALAVAILABLEMENUITEMS, field);
            partition.Layouts.Add(compositeLayout);
        }

        /// <summary>
        /// No AllFeatures section holds this block's fields, so it carries no exchange.
        /// </summary>
        internal void CreateCNV_MSG_ALS_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("CNV_MSG_ALS_ELH", 4216, true);
            ListListletType listListletType = new ListListletType("CNV_MSG_ALS_ELL", 4220);
            ListLayout listLayout = new ListLayout("CNV_MSG_ALS_LIST", listHeaderType, listListletType, 255, 255, 0, 0, 1);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// No AllFeatures section holds this block's fields, so it carries no exchange.
        /// </summary>
        internal void CreateCNV_MSG_ALS_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("CNV_MSG_ALS_TXT_ELH", 4214, true);
            ListListletType listListletType = new ListListletType("CNV_MSG_ALS_TXT_ELL", 4217);
            ListLayout listLayout = new ListLayout("CNV_MSG_ALS_TXT_LIST", listHeaderType, listListletType, 255, 255, 0, 0, 1);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of FrequencyOptionsInnerSection.
        /// </summary>
        internal void CreateCNV_PER_CHAN_OPTN_ALS_TXT_LST_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("CNV_PER_CHAN_OPTN_ALS_TXT_LST_ELH", 4212, false);
            ListListletType listListletType = new ListListletType("CNV_PER_CHAN_OPTN_ALS_TXT_LST_ELL", 4215);
            ListLayout listLayout = new ListLayout("CNV_PER_CHAN_OPTN_ALS_TXT_LST", listHeaderType, listListletType, 5000, 5000, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("CnvPerConventionalChannelOptionsKeyofConventionalChannelOptions_A20745", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10148, 10149, AcgResources.ID_NAME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of FrequencyOptionsInnerSection.
        /// </summary>
        internal void CreateCNV_PER_CHAN_OPTN_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("CNV_PER_CHAN_OPTN_ELH", 3870, false);
            ListListletType listListletType = new ListListletType("CNV_PER_CHAN_OPTN_ELL", 4213);
            ListLayout listLayout = new ListLayout("CNV_PER_CHAN_OPTN_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 91);
            FieldLayout field = new IntFieldLayout("CnvPerConventionalChannelOptionsTxSquelchType_A9426", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10148, 10149, AcgResources.ID_TXSQUELCHTYPE, field);
            field = new IntFieldLayout("CnvPerConventionalChannelOptionsTxDPLCode_A9409", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10148, 10149, AcgResources.ID_TXDPLCODE, field);
            field = new IntFieldLayout("CnvPerConventionalChannelOptionsRxSquelchType_A8919", TypeCode.Int32, 8);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10148, 10149, AcgResources.ID_RXTASQUELCHTYPE, field);
            field = new IntFieldLayout("CnvPerConventionalChannelOptionsTxNetworkID_A9550", TypeCode.Int32, 12);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10148, 10149, AcgResources.ID_TXNETWORKID, field);
            field = new IntFieldLayout("CnvPerConventionalChannelOptionsTxPLCode_A9418", TypeCode.Int32, 16);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10148, 10149, AcgResources.ID_TXPLCODE, field);
            field = new IntFieldLayout("CnvPerConventionalChannelOptionsTxPLFreq_A9419", TypeCode.Int32, 20);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10148, 10149, AcgResources.ID_TXPLFREQ, field);
            field = new IntFieldLayout("CnvPerConventionalChannelOptionsRxPLCode_A8917", TypeCode.Int32, 24);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10148, 10149, AcgResources.ID_RXTAPLCODE_1, field);
            field = new IntFieldLayout("CnvPerConventionalChannelOptionsRxPLFreq_A8918", TypeCode.Int32, 28);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10148, 10149, AcgResources.ID_RXTAPLFREQ, field);
            field = new IntFieldLayout("CnvPerConventionalChannelOptionsRxDPLCode_A8908", TypeCode.Int32, 32);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10148, 10149, AcgResources.ID_RXTADPLCODE, field);
            field = new IntFieldLayout("CnvPerConventionalChannelOptionsRxNetworkID_A9023", TypeCode.Int32, 36);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10148, 10149, AcgResources.ID_RXTANETWORKID, field);
            field = new BoolFieldLayout("CnvPerConventionalChannelOptionsDirectTalkaround_A9255", 40, 7);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10148, 10149, AcgResources.ID_DIRECTTALKAROUND, field);
            field = new IntFieldLayout("CnvPerConventionalChannelOptionsTASquelchType_A9265", TypeCode.Int32, 41);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10148, 10149, AcgResources.ID_DIRECTSQUELCHTYPE, field);
            field = new IntFieldLayout("CnvPerConventionalChannelOptionsTAPLFreq_A9264", TypeCode.Int32, 45);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10148, 10149, AcgResources.ID_DIRECTPLFREQ, field);
            field = new IntFieldLayout("CnvPerConventionalChannelOptionsTAPLCode_A9261", TypeCode.Int32, 49);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10148, 10149, AcgResources.ID_DIRECTPLCODE, field);
            field = new IntFieldLayout("CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281", TypeCode.UInt16, 53);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10148, 10149, AcgResources.ID_ASTROTALKGROUPID, field);
            field = new IntFieldLayout("CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192", TypeCode.Int32, 55);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10148, 10149, AcgResources.ID_TXDEVIATIONCHANNELSPACING, field);
            field = new IntFieldLayout("CnvPerConventionalChannelOptionsPLDeviation_A8708", TypeCode.Int32, 59);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10148, 10149, AcgResources.ID_PLDEVIATION, field);
            field = new IntFieldLayout("CnvPerConventionalChannelOptionsTANetworkID_A7863", TypeCode.Int32, 63);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10148, 10149, AcgResources.ID_DIRECTNETWORKID, field);
            field = new IntFieldLayout("CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029", TypeCode.Int32, 67);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10148, 10149, AcgResources.ID_USERSELECTABLEPLMPL_1, field);
            field = new IntFieldLayout("CnvPerConventionalChannelOptionsTADPLCode_A9256", TypeCode.Int32, 71);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10148, 10149, AcgResources.ID_DIRECTDPLCODE, field);
            field = new BoolFieldLayout("CnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726", 75, 7);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10148, 10149, AcgResources.ID_MIXEDVOTESCANPERSISTENTMEMBER, field);
            field = new BoolFieldLayout("CnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359", 75, 6);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10148, 10149, AcgResources.ID_ITINERANTCHANNELFREQUENCY, field);
            field = new BoolFieldLayout("CnvPerConventionalChannelOptionsRxDPLInvert_A8909", 75, 5);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10148, 10149, AcgResources.ID_RXTADPLINVERT, field);
            field = new IntFieldLayout("CnvPerConventionalChannelOptionsRxFrequency_A8911", TypeCode.Int32, 76);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10148, 10149, AcgResources.ID_RXTAFREQUENCYMHZ, field);
            field = new BoolFieldLayout("CnvPerConventionalChannelOptionsTADPLInvert_A9259", 80, 7);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10148, 10149, AcgResources.ID_DIRECTDPLINVERT, field);
            field = new IntFieldLayout("CnvPerConventionalChannelOptionsTAFrequency_A9260", TypeCode.Int32, 81);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10148, 10149, AcgResources.ID_DIRECTFREQUENCYMHZ, field);
            field = new BoolFieldLayout("CnvPerConventionalChannelOptionsTxDPLInvert_A9410", 85, 7);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10148, 10149, AcgResources.ID_TXDPLINVERT, field);
            field = new IntFieldLayout("CnvPerConventionalChannelOptionsTxFrequency_A9414", TypeCode.Int32, 86);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10148, 10149, AcgResources.ID_TXFREQUENCYMHZ, field);
            field = new BoolFieldLayout("CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606", 90, 7);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10148, 10149, AcgResources.ID_USERSELECTABLEPLMPL, field);
            field = new BoolFieldLayout("CnvPerConventionalChannelOptionsTalkaround_A19837", 90, 6);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10148, 10149, AcgResources.ID_TALKAROUND, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of General.
        /// </summary>
        internal void CreateCNV_PER_CMP_ALS_TXT_LST_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("CNV_PER_CMP_ALS_TXT_LST_ELH", 4209, true);
            ListListletType listListletType = new ListListletType("CNV_PER_CMP_ALS_TXT_LST_ELL", 4211);
            ListLayout listLayout = new ListLayout("CNV_PER_CMP_ALS_TXT_LST", listHeaderType, listListletType, 5000, 5000, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("CnvPerGeneralConventionalPersonalityName_A12660", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10150, AcgResources.ID_CONVENTIONALPERSONALITYNAME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of OneTouchInnerSection.
        /// </summary>
        internal void CreateCNV_PER_ONE_TOUCH_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("CNV_PER_ONE_TOUCH_ELH", 3872, false);
            ListListletType listListletType = new ListListletType("CNV_PER_ONE_TOUCH_ELL", 4210);
            ListLayout listLayout = new ListLayout("CNV_PER_ONE_TOUCH_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 104);
            FieldLayout field = new IntFieldLayout("CnvPerOneTouchFeature_A19662", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10145, 10146, AcgResources.ID_FEATURE, field);
            field = new IntFieldLayout("CnvPerOneTouchIndex_A19663", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10145, 10146, AcgResources.ID_INDEX, field);
            field = new StringFieldLayout("CnvPerOneTouchAbbreviatedOneTouchAlias_A19664", StringEncoding.Unicode, 8, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10145, 10146, AcgResources.ID_ABBREVIATEDONETOUCHALIAS, field);
            field = new StringFieldLayout("CnvPerOneTouchButton_A19765", StringEncoding.Unicode, 72, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2059, 10145, 10146, AcgResources.ID_BUTTON, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of DataButtonInnerSection.
        /// </summary>
        internal void CreateCNV_PROD_03_HHCH_PGMBLE_BUTTON_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("CNV_PROD_03_HHCH_PGMBLE_BUTTON_ELH", 4206, true);
            ListListletType listListletType = new ListListletType("CNV_PROD_03_HHCH_PGMBLE_BUTTON_ELL", 4208);
            ListLayout listLayout = new ListLayout("CNV_PROD_03_HHCH_PGMBLE_BUTTON_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 116);
            FieldLayout field = new IntFieldLayout("CntrlHeadO3ConventionalO3DatatButtonFeature_A22595", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2127, 10234, 10212, AcgResources.ID_CONVENTIONALFEATURE, field);
            field = new IntFieldLayout("CHO3DataButtonConvIndex_A41419", TypeCode.UInt16, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2127, 10234, 10212, AcgResources.ID_CONVENTIONALINDEX, field);
            field = new IntFieldLayout("CntrlHeadO3TrunkingO3DatatButtonFeature_A22597", TypeCode.Int32, 6);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2127, 10234, 10212, AcgResources.ID_TRUNKINGFEATURE, field);
            field = new IntFieldLayout("CHO3DataButtonTrkIndex_A41420", TypeCode.UInt16, 10);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2127, 10234, 10212, AcgResources.ID_TRUNKINGINDEX, field);
            field = new StringFieldLayout("CntrlHeadO3DataButtonKey_A22590", StringEncoding.Unicode, 12, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2127, 10234, 10212, AcgResources.ID_KEY, field);
            field = new StringFieldLayout("CntrlHeadO3DataButtonName_A22591", StringEncoding.Unicode, 44, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2127, 10234, 10212, AcgResources.ID_NAME, field);
            field = new IntFieldLayout("CntrlHeadO3ConventionalO3DataButtonBCO_A22592", TypeCode.Int32, 108);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2127, 10234, 10212, AcgResources.ID_CONVENTIONALBCO, field);
            field = new IntFieldLayout("CntrlHeadO3TrunkingO3DataButtonBCO_A22596", TypeCode.Int32, 112);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2127, 10234, 10212, AcgResources.ID_TRUNKINGBCO, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of ConventionalProductIndependentButtonListInnerSection.
        /// </summary>
        internal void CreateCNV_PROD_INDEP_PGMBLE_BUTTON_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("CNV_PROD_INDEP_PGMBLE_BUTTON_ELH", 4204, true);
            ListListletType listListletType = new ListListletType("CNV_PROD_INDEP_PGMBLE_BUTTON_ELL", 4207);
            ListLayout listLayout = new ListLayout("CNV_PROD_INDEP_PGMBLE_BUTTON_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("ConventionalProductIndependentButtonKey", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2013, 10025, 10026, AcgResources.ID_CONVENTIONALPRODUCTINDEPENDENTBUTTONKEY, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of KMButtonInnerSection.
        /// </summary>
        internal void CreateCNV_PROD_KM_PGMBLE_BUTTON_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("CNV_PROD_KM_PGMBLE_BUTTON_ELH", 4202, true);
            ListListletType listListletType = new ListListletType("CNV_PROD_KM_PGMBLE_BUTTON_ELL", 4205);
            ListLayout listLayout = new ListLayout("CNV_PROD_KM_PGMBLE_BUTTON_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 120);
            FieldLayout field = new IntFieldLayout("RadErgoCfgKMConventionalKMButtonFeature_A19646", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2128, 10231, 10239, AcgResources.ID_CONVENTIONALFEATURE, field);
            field = new IntFieldLayout("RadErgoCfgKMTrunkingKMButtonFeature_A19746", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2128, 10231, 10239, AcgResources.ID_TRUNKINGFEATURE, field);
            field = new IntFieldLayout("RadErgoCfgKMConventionalKMButtonBCO_A19643", TypeCode.Int32, 8);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2128, 10231, 10239, AcgResources.ID_CONVENTIONALBCO, field);
            field = new IntFieldLayout("RadErgoCfgKMTrunkingKMButtonBCO_A19745", TypeCode.Int32, 12);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2128, 10231, 10239, AcgResources.ID_TRUNKINGBCO, field);
            field = new StringFieldLayout("RadErgoCfgKMButtonKey_A22560", StringEncoding.Unicode, 16, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2128, 10231, 10239, AcgResources.ID_KEY, field);
            field = new StringFieldLayout("RadErgoCfgKMButtonName_A22561", StringEncoding.Unicode, 48, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2128, 10231, 10239, AcgResources.ID_NAME, field);
            field = new IntFieldLayout("RadErgoCfgKMButtonShortPressTime", TypeCode.Int32, 112);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2128, 10231, 10239, AcgResources.ID_SHORTPRESSTIME, field);
            field = new IntFieldLayout("RadErgoCfgKMButtonLongPressTime", TypeCode.Int32, 116);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2128, 10231, 10239, AcgResources.ID_LONGPRESSTIME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of TopFunctionProgrammableButtonListInnerSection.
        /// </summary>
        internal void CreateCNV_PROD_O9_CH_PGMBLE_BUTTON_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("CNV_PROD_O9_CH_PGMBLE_BUTTON_ELH", 4200, true);
            ListListletType listListletType = new ListListletType("CNV_PROD_O9_CH_PGMBLE_BUTTON_ELL", 4203);
            ListLayout listLayout = new ListLayout("CNV_PROD_O9_CH_PGMBLE_BUTTON_LIST", listHeaderType, listListletType, 255, 255, 0, 0, 18);
            FieldLayout field = new IntFieldLayout("O9CHCnvTopFunctionButtonFeature_A36629", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10616, 10617, AcgResources.ID_FEATURE, field);
            field = new IntFieldLayout("O9CHCnvTopFunctionButtonIndex_A36634", TypeCode.UInt16, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10616, 10617, AcgResources.ID_INDEX, field);
            field = new IntFieldLayout("O9CHCnvTopFunctionButtonStsMsgIndex_A36781", TypeCode.Int32, 6);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10616, 10617, AcgResources.ID_STSMSGINDEX, field);
            field = new IntFieldLayout("TopFunctionBtnCnvZone_A36942", TypeCode.UInt16, 10);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10616, 10617, AcgResources.ID_ZONE, field);
            field = new IntFieldLayout("TopFunctionBtnCnvChannel_A36943", TypeCode.UInt16, 12);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10616, 10617, AcgResources.ID_CHANNEL, field);
            field = new IntFieldLayout("CnvTopFunctionButtonBCO_A36628", TypeCode.Int32, 14);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10616, 10617, AcgResources.ID_BCO, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of TopFunctionProgrammableButtonListInnerSection.
        /// </summary>
        internal void CreateCNV_PROD_O9_CH_TOP_FUNCTION_PGMBLE_BUTTON_LABEL_LINE_1_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("CNV_PROD_O9_CH_TOP_FUNCTION_PGMBLE_BUTTON_LABEL_LINE_1_TXT_ELH", 4198, true);
            ListListletType listListletType = new ListListletType("CNV_PROD_O9_CH_TOP_FUNCTION_PGMBLE_BUTTON_LABEL_LINE_1_TXT_ELL", 4201);
            ListLayout listLayout = new ListLayout("CNV_PROD_O9_CH_TOP_FUNCTION_PGMBLE_BUTTON_LABEL_LINE_1_TXT_LIST", listHeaderType, listListletType, 255, 255, 0, 0, 64);
            FieldLayout field = new StringFieldLayout("CHO9CnvTopFunctionButtonLabelLine1_A36626", StringEncoding.Unicode, 0, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10616, 10617, AcgResources.ID_LABELLINE1, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of TopFunctionProgrammableButtonListInnerSection.
        /// </summary>
        internal void CreateCNV_PROD_O9_CH_TOP_FUNCTION_PGMBLE_BUTTON_LABEL_LINE_2_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("CNV_PROD_O9_CH_TOP_FUNCTION_PGMBLE_BUTTON_LABEL_LINE_2_TXT_ELH", 4196, true);
            ListListletType listListletType = new ListListletType("CNV_PROD_O9_CH_TOP_FUNCTION_PGMBLE_BUTTON_LABEL_LINE_2_TXT_ELL", 4199);
            ListLayout listLayout = new ListLayout("CNV_PROD_O9_CH_TOP_FUNCTION_PGMBLE_BUTTON_LABEL_LINE_2_TXT_LIST", listHeaderType, listListletType, 255, 255, 0, 0, 64);
            FieldLayout field = new StringFieldLayout("CHO9CnvTopFunctionButtonLabelLine2_A36627", StringEncoding.Unicode, 0, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10616, 10617, AcgResources.ID_LABELLINE2, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of ConventionalShepherdListInnerSection.
        /// </summary>
        internal void CreateCNV_PROD_POR_PGMBLE_BUTTON_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("CNV_PROD_POR_PGMBLE_BUTTON_ELH", 4194, true);
            ListListletType listListletType = new ListListletType("CNV_PROD_POR_PGMBLE_BUTTON_ELL", 4197);
            ListLayout listLayout = new ListLayout("CNV_PROD_POR_PGMBLE_BUTTON_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 40);
            FieldLayout field = new StringFieldLayout("RadErgoCfgCnvBtnListKey_A21175", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2013, 10035, 10036, AcgResources.ID_CONVENTIONALBUTTONLISTKEY, field);
            field = new IntFieldLayout("RadErgoCfgCnvBtnListID_A21376", TypeCode.Int32, 32);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2013, 10035, 10036, AcgResources.ID_CONVENTIONALBUTTONLISTID, field);
            field = new IntFieldLayout("RadErgoCfgCnvBtnListType_A21164", TypeCode.Int32, 36);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2013, 10035, 10036, AcgResources.ID_CONVENTIONALBUTTONLISTTYPE, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of RSMButtonInnerSection.
        /// </summary>
        internal void CreateCNV_PROD_RSM_PGMBLE_BUTTON_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("CNV_PROD_RSM_PGMBLE_BUTTON_ELH", 4192, true);
            ListListletType listListletType = new ListListletType("CNV_PROD_RSM_PGMBLE_BUTTON_ELL", 4195);
            ListLayout listLayout = new ListLayout("CNV_PROD_RSM_PGMBLE_BUTTON_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 112);
            FieldLayout field = new IntFieldLayout("RadErgoCfgRSMlConventionalFeature_A19640", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2036, 10079, 10080, AcgResources.ID_CONVENTIONALFEATURE, field);
            field = new IntFieldLayout("RadErgoCfgRSMlTopButtonShortPressTime", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2036, 10079, 10080, AcgResources.ID_SHORTPRESSTIME, field);
            field = new IntFieldLayout("RadErgoCfgRSMlTopButtonLongPressTime", TypeCode.Int32, 8);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2036, 10079, 10080, AcgResources.ID_LONGPRESSTIME, field);
            field = new IntFieldLayout("RadErgoCfgRSMConventionalBCO_A19639", TypeCode.Int32, 12);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2036, 10079, 10080, AcgResources.ID_CONVENTIONALBCO, field);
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
        internal void CreateCNV_PROD_SKF_PGMBLE_BUTTON_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("CNV_PROD_SKF_PGMBLE_BUTTON_ELH", 4190, true);
            ListListletType listListletType = new ListListletType("CNV_PROD_SKF_PGMBLE_BUTTON_ELL", 4193);
            ListLayout listLayout = new ListLayout("CNV_PROD_SKF_PGMBLE_BUTTON_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 112);
            FieldLayout field = new IntFieldLayout("RadErgoCfgFobConventionalFeature_A41574", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4130, 10747, 10748, AcgResources.ID_CONVENTIONALFEATURE, field);
            field = new StringFieldLayout("RadErgoCfgFobButtonName_A41573", StringEncoding.Unicode, 4, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4130, 10747, 10748, AcgResources.ID_NAME, field);
            field = new IntFieldLayout("RadErgoCfgFobConventionalBCO_A41577", TypeCode.Int32, 68);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4130, 10747, 10748, AcgResources.ID_CONVENTIONALBCO, field);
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
        /// Fields of General, Features, Labtool.
        /// </summary>
        internal void CreateCNV_RAD_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType compositeType = new CompositeType("CNV_RAD_CDA", 4189, true);
            CompositeLayout compositeLayout = new CompositeLayout("CNV_RAD_CDA", compositeType, 33);
            FieldLayout field = new BoolFieldLayout("CnvWideGeneralHUBDefeatsPL_A8215", 0, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10052, AcgResources.ID_HUBDEFEATSPL, field);
            field = new BoolFieldLayout("CnvWideGeneralLatchEnableTone_A8422", 0, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10052, AcgResources.ID_LATCHENABLETONE, field);
            field = new IntFieldLayout("CnvWideGeneralMonitorType_A8544", TypeCode.Byte, 1);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10052, AcgResources.ID_MONITORTYPE, field);
            field = new BoolFieldLayout("CnvWideGeneralSquelchPerPersonality_A19313", 2, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10052, AcgResources.ID_SQUELCHPERPERSONALITY, field);
            field = new IntFieldLayout("CnvWideGeneralLatchEnableTime_A8421", TypeCode.Int32, 3);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10052, AcgResources.ID_LATCHENABLETIMESEC, field);
            field = new IntFieldLayout("CnvWideGeneralMplRecallMode_A41698", TypeCode.Byte, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10052, AcgResources.ID_MPLRECALLMODE, field);
            field = new BoolFieldLayout("CnvWideGeneralPermanentMPLaliasDisplay_A47912", 8, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10052, AcgResources.ID_PERMANENT_MPL_ALIAS_DISPLAY, field);
            field = new BoolFieldLayout("CnvWideGeneralDirectFrequency_A7860", 8, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10052, AcgResources.ID_DIRECTFREQUENCYENABLE, field);
            field = new IntFieldLayout("CnvWideFeaturesSmartPTTRetryTimerms_A9163", TypeCode.Int32, 9);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10057, AcgResources.ID_SMARTPTTSMARTPTTRETRYTIMERMS, field);
            field = new BoolFieldLayout("CnvWideFeaturesSoftIDFeature_A9168", 13, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10057, AcgResources.ID_SOFTIDFEATUREENABLE, field);
            field = new IntFieldLayout("CnvWideFeaturesSmartPTTQuickKeyTimerms_A9162", TypeCode.Int32, 14);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10057, AcgResources.ID_SMARTPTTSMARTPTTQUICKKEYTIMERMS, field);
            field = new IntFieldLayout("ConventionlWideFeaturesStatusNumOfAttempts_42156", TypeCode.Int32, 18);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10057, AcgResources.ID_STATUSNUMBEROFATTEMPTS, field);
            field = new BoolFieldLayout("CnvWideFeaturesRadioInhibitRevertEnable", 22, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10057, AcgResources.ID_RADIOINHIBITREVERTENABLE, field);
            field = new IntFieldLayout("CnvWideFeaturesRadioInhibitRevertZone", TypeCode.UInt16, 23);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10057, AcgResources.ID_RADIOINHIBITREVERTZONE, field);
            field = new IntFieldLayout("CnvWideFeaturesRadioInhibitRevertChannel", TypeCode.UInt16, 25);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10057, AcgResources.ID_RADIOINHIBITREVERTCHANNEL, field);
            field = new BoolFieldLayout("CnvWideLabtoolUserSelectableSquelch_A9610", 27, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10051, AcgResources.ID_USERSELECTABLESQUELCH, field);
            field = new IntFieldLayout("CnvWideLabtoolManufacturerID_A19439", TypeCode.Int32, 28);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10051, AcgResources.ID_MANUFACTURERID, field);
            field = new BoolFieldLayout("CnvWideLabtoolExpandedMDCID_A41790", 32, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2024, 10051, AcgResources.ID_EXPANDEDMDC1200SOFTWARECAPABLE, field);
            partition.Layouts.Add(compositeLayout);
        }

        /// <summary>
        /// No AllFeatures section holds this block's fields, so it carries no exchange.
        /// </summary>
        internal void CreateCNV_STS_ALS_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("CNV_STS_ALS_ELH", 4187, true);
            ListListletType listListletType = new ListListletType("CNV_STS_ALS_ELL", 4191);
            ListLayout listLayout = new ListLayout("CNV_STS_ALS_LIST", listHeaderType, listListletType, 255, 255, 0, 0, 1);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// No AllFeatures section holds this block's fields, so it carries no exchange.
        /// </summary>
        internal void CreateCNV_STS_ALS_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("CNV_STS_ALS_TXT_ELH", 4185, true);
            ListListletType listListletType = new ListListletType("CNV_STS_ALS_TXT_ELL", 4188);
            ListLayout listLayout = new ListLayout("CNV_STS_ALS_TXT_LIST", listHeaderType, listListletType, 255, 255, 0, 0, 1);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of ConventionalSwitchTableInnerSection.
        /// </summary>
        internal void CreateCNV_SWITCH_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("CNV_SWITCH_ELH", 4183, true);
            ListListletType listListletType = new ListListletType("CNV_SWITCH_ELL", 4186);
            ListLayout listLayout = new ListLayout("CNV_SWITCH_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 53);
            FieldLayout field = new IntFieldLayout("SwitchConventionalSwitchTablePositionsQuantity_A19654", TypeCode.Byte, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2038, 10085, 10086, AcgResources.ID_POSITIONSQUANTITY, field);
            field = new IntFieldLayout("SwitchConventionalSwitchTablePosition1Feature_A19655", TypeCode.Int32, 1);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2038, 10085, 10086, AcgResources.ID_POSITIONA, field);
            field = new IntFieldLayout("SwitchConventionalSwitchTablePosition2Feature_A19656", TypeCode.Int32, 5);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2038, 10085, 10086, AcgResources.ID_POSITIONB, field);
            field = new IntFieldLayout("SwitchConventionalSwitchTablePosition3Feature_A19657", TypeCode.Int32, 9);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2038, 10085, 10086, AcgResources.ID_POSITIONC, field);
            field = new IntFieldLayout("SwitchConventionalSwitchTablePosition4Feature_A19658", TypeCode.Int32, 13);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2038, 10085, 10086, AcgResources.ID_POSITIOND, field);
            field = new IntFieldLayout("SwitchConventionalSwitchTablePosition5Feature_A19717", TypeCode.Int32, 17);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2038, 10085, 10086, AcgResources.ID_POSITIONE, field);
            field = new StringFieldLayout("SwitchConventionalSwitchKey_A21293", StringEncoding.Unicode, 21, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2038, 10085, 10086, AcgResources.ID_KEY, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of General.
        /// </summary>
        internal void CreateCNV_SYS_CMP_ALS_TXT_LST_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("CNV_SYS_CMP_ALS_TXT_LST_ELH", 4181, true);
            ListListletType listListletType = new ListListletType("CNV_SYS_CMP_ALS_TXT_LST_ELL", 4184);
            ListLayout listLayout = new ListLayout("CNV_SYS_CMP_ALS_TXT_LST", listHeaderType, listListletType, 5000, 5000, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("CnvSysGeneralKeyofConventionalSystem_A20482", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2053, 10118, AcgResources.ID_CONVENTIONALSYSTEMNAME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of IndividualIDTonesInnerSection.
        /// </summary>
        internal void CreateCNV_SYS_QCII_TONE_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("CNV_SYS_QCII_TONE_ELH", 3867, false);
            ListListletType listListletType = new ListListletType("CNV_SYS_QCII_TONE_ELL", 4182);
            ListLayout listLayout = new ListLayout("CNV_SYS_QCII_TONE_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 69);
            FieldLayout field = new IntFieldLayout("CnvSysGeneralQc2Freq_A42232", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2053, 10785, 10783, AcgResources.ID_FREQHZ, field);
            field = new IntFieldLayout("CnvSysGeneralQc2Code_A42234", TypeCode.Byte, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2053, 10785, 10783, AcgResources.ID_CODE, field);
            field = new StringFieldLayout("CnvSysGeneralQc2Name_A42231", StringEncoding.Unicode, 5, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2053, 10785, 10783, AcgResources.ID_NAME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of ConsolidatedActionsInnerSection.
        /// </summary>
        internal void CreateCONSOLIDATED_ACTION_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("CONSOLIDATED_ACTION_ELH", 4178, false);
            ListListletType listListletType = new ListListletType("CONSOLIDATED_ACTION_ELL", 4180);
            ListLayout listLayout = new ListLayout("CONSOLIDATED_ACTION_LIST", listHeaderType, listListletType, 255, 255, 0, 0, 88);
            FieldLayout field = new IntFieldLayout("RadioErgoConfigACActionID_A36590", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4008, 10615, 10614, AcgResources.ID_ACTIONID, field);
            field = new IntFieldLayout("RadioErgoConfigACGeneralIndex_A36591", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4008, 10615, 10614, AcgResources.ID_INDEX, field);
            field = new IntFieldLayout("RadioErgoConfigACGeneralZone_A36592", TypeCode.UInt16, 8);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4008, 10615, 10614, AcgResources.ID_ZONE, field);
            field = new IntFieldLayout("RadioErgoConfigACGeneralChannel_A36593", TypeCode.UInt16, 10);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4008, 10615, 10614, AcgResources.ID_CHANNEL, field);
            field = new IntFieldLayout("RadioErgoConfigACGeneralErrStrategy_A36594", TypeCode.Byte, 12);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4008, 10615, 10614, AcgResources.ID_ERRORSTRATEGY, field);
            field = new IntFieldLayout("RadioErgoConfigACAlertInterval_A42877", TypeCode.Int32, 13);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4008, 10615, 10614, AcgResources.ID_ALERTINTERVALSEC, field);
            field = new IntFieldLayout("RadioErgoConfigACAlertAudioFile_A42875", TypeCode.UInt16, 17);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4008, 10615, 10614, AcgResources.ID_ALERTAUDIOFILE, field);
            field = new StringFieldLayout("RadioErgoConfigACGeneralTEXTMESSAGE_42913", StringEncoding.Unicode, 19, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4008, 10615, 10614, AcgResources.ID_TEXTMESSAGE, field);
            field = new IntFieldLayout("RadioErgoConfigACGeneralTxPowerChange__42916", TypeCode.Int32, 83);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4008, 10615, 10614, AcgResources.ID_TRANSMITPOWERLEVEL, field);
            field = new BoolFieldLayout("RadioErgoConfigACGeneralMuteSSA__42917", 87, 7);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4008, 10615, 10614, AcgResources.ID_MUTESITESELECTABLEALERT, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of General.
        /// </summary>
        internal void CreateCONSOLIDATED_ACTION_LST_ALS_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("CONSOLIDATED_ACTION_LST_ALS_TXT_ELH", 4176, true);
            ListListletType listListletType = new ListListletType("CONSOLIDATED_ACTION_LST_ALS_TXT_ELL", 4179);
            ListLayout listLayout = new ListLayout("CONSOLIDATED_ACTION_LST_ALS_TXT_LIST", listHeaderType, listListletType, 255, 255, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("RadioErgoConfigACName_A36581", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4008, 10615, AcgResources.ID_CONSOLIDATEDACTIONNAME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of General.
        /// </summary>
        internal void CreateCPS_PART_AUDIO_EXT_MIC_NOISE_REDUCTION_PROF_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType compositeType = new CompositeType("CPS_PART_AUDIO_EXT_MIC_NOISE_REDUCTION_PROF_CDA", 3768, false);
            CompositeLayout compositeLayout = new CompositeLayout("CPS_PART_AUDIO_EXT_MIC_NOISE_REDUCTION_PROF_CDA", compositeType, 912);
            FieldLayout field = new IntFieldLayout("RadErgoCfgGeneralMINGAIN_A22298", TypeCode.Int32, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2087, 10203, AcgResources.ID_DWFMINGAIN, field);
            field = new IntFieldLayout("RadErgoCfgGeneralEXPANSIONDEGREE_A22299", TypeCode.Int32, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2087, 10203, AcgResources.ID_DWFEXPANSIONDEGREE, field);
            field = new IntFieldLayout("RadErgoCfgGeneralDINCABFSS_A22300", TypeCode.Int32, 8);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2087, 10203, AcgResources.ID_DINCABFSS, field);
            field = new IntFieldLayout("RadErgoCfgGeneralDINCEWINDNBANDS_A22301", TypeCode.Int32, 12);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2087, 10203, AcgResources.ID_EWINDDINCEWINDNBANDS, field);
            field = new IntFieldLayout("RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302", TypeCode.Int32, 16);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2087, 10203, AcgResources.ID_HOTBEAMDETTHRESHDBQ8, field);
            field = new IntFieldLayout("RadErgoCfgGeneralVADDETTHRESHDBQ8_A22303", TypeCode.Int32, 20);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2087, 10203, AcgResources.ID_STATUSVADDETTHRESHDBQ8, field);
            field = new IntFieldLayout("RadErgoCfgGeneralVADDETCOUNT_A22304", TypeCode.Int32, 24);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2087, 10203, AcgResources.ID_STATUSVADDETCOUNT, field);
            field = new IntFieldLayout("RadErgoCfgGeneralINACTIVETHRESHDBQ8_A22305", TypeCode.Int32, 28);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2087, 10203, AcgResources.ID_BADMICINACTIVETHRESHDBQ8, field);
            field = new IntFieldLayout("RadErgoCfgGeneralSDIFFTHRESHDBQ8_A22306", TypeCode.Int32, 32);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2087, 10203, AcgResources.ID_BADMICSDIFFTHRESHDBQ8, field);
            field = new IntFieldLayout("RadErgoCfgGeneralNDIFFTHRESHDBQ8_A22307", TypeCode.Int32, 36);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2087, 10203, AcgResources.ID_BADMICNDIFFTHRESHDBQ8, field);
            field = new IntFieldLayout("RadErgoCfgGeneralRTHRESHDBQ8_A22308", TypeCode.Int32, 40);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2087, 10203, AcgResources.ID_BADMICRTHRESHDBQ8, field);
            field = new StringFieldLayout("RadErgoCfgGeneralMAXSVECTOR_A22297", StringEncoding.Unicode, 44, FieldJustification.Left, 132, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2087, 10203, AcgResources.ID_EWINDMAXSVECTOR, field);
            field = new StringFieldLayout("ExternalMicNoiseReductionProfileName_A22536", StringEncoding.Unicode, 308, FieldJustification.Left, 16, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2087, 10203, AcgResources.ID_ACCESSORYNOISEREDUCTIONPROFILENAME, field);
            field = new StringFieldLayout("ExtMicNsRdGenDINCOUTPUTEQVECTOR_A37720", StringEncoding.Unicode, 340, FieldJustification.Left, 124, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2087, 10203, AcgResources.ID_DINCOUTPUTEQVECTOR, field);
            field = new StringFieldLayout("ExtMicNsRdGenDINCEPVECTOR_A37721", StringEncoding.Unicode, 588, FieldJustification.Left, 64, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2087, 10203, AcgResources.ID_DINCEPVECTOR, field);
            field = new StringFieldLayout("ExtMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686", StringEncoding.Unicode, 716, FieldJustification.Left, 32, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2087, 10203, AcgResources.ID_ADAPTIVENOISESUPPRESSIONACCESSORYAUTONOISEBOUNDSDBQ8, field);
            field = new StringFieldLayout("ExtMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687", StringEncoding.Unicode, 780, FieldJustification.Left, 32, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2087, 10203, AcgResources.ID_ADAPTIVENOISESUPPRESSIONACCESSORYAUTOMINGAINVECTOR, field);
            field = new StringFieldLayout("ExtMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688", StringEncoding.Unicode, 844, FieldJustification.Left, 32, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2087, 10203, AcgResources.ID_ADAPTIVENOISESUPPRESSIONACCESSORYAUTORELAXATIONBOUNDS, field);
            field = new IntFieldLayout("ExtMicNsRdGenACCESSORYPASSFILTERSTART_42689", TypeCode.Int32, 908);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2087, 10203, AcgResources.ID_ADAPTIVENOISESUPPRESSIONACCESSORYPASSFILTERSTART, field);
            partition.Layouts.Add(compositeLayout);
        }

        /// <summary>
        /// Fields of General.
        /// </summary>
        internal void CreateCPS_PART_AUDIO_INT_MIC_NOISE_REDUCTION_PROF_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType compositeType = new CompositeType("CPS_PART_AUDIO_INT_MIC_NOISE_REDUCTION_PROF_CDA", 3769, false);
            CompositeLayout compositeLayout = new CompositeLayout("CPS_PART_AUDIO_INT_MIC_NOISE_REDUCTION_PROF_CDA", compositeType, 920);
            FieldLayout field = new IntFieldLayout("RadErgoCfgGeneralMINGAIN_A21562", TypeCode.Int32, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2086, 10202, AcgResources.ID_DWFMINGAIN, field);
            field = new IntFieldLayout("RadErgoCfgGeneralEXPANSIONDEGREE_A21563", TypeCode.Int32, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2086, 10202, AcgResources.ID_DWFEXPANSIONDEGREE, field);
            field = new IntFieldLayout("RadErgoCfgGeneralDINCABFSS_A21564", TypeCode.Int32, 8);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2086, 10202, AcgResources.ID_DINCABFSS, field);
            field = new IntFieldLayout("RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A21566", TypeCode.Int32, 12);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2086, 10202, AcgResources.ID_HOTBEAMDETTHRESHDBQ8, field);
            field = new IntFieldLayout("RadErgoCfgGeneralVADDETTHRESHDBQ8_A21567", TypeCode.Int32, 16);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2086, 10202, AcgResources.ID_STATUSVADDETTHRESHDBQ8, field);
            field = new IntFieldLayout("RadErgoCfgGeneralVADDETCOUNT_A21568", TypeCode.Int32, 20);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2086, 10202, AcgResources.ID_STATUSVADDETCOUNT, field);
            field = new IntFieldLayout("RadErgoCfgGeneralINACTIVETHRESHDBQ8_A21569", TypeCode.Int32, 24);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2086, 10202, AcgResources.ID_BADMICINACTIVETHRESHDBQ8, field);
            field = new IntFieldLayout("RadErgoCfgGeneralSDIFFTHRESHDBQ8_A21570", TypeCode.Int32, 28);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2086, 10202, AcgResources.ID_BADMICSDIFFTHRESHDBQ8, field);
            field = new IntFieldLayout("RadErgoCfgGeneralNDIFFTHRESHDBQ8_A21571", TypeCode.Int32, 32);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2086, 10202, AcgResources.ID_BADMICNDIFFTHRESHDBQ8, field);
            field = new IntFieldLayout("RadErgoCfgGeneralRTHRESHDBQ8_A21572", TypeCode.Int32, 36);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2086, 10202, AcgResources.ID_BADMICRTHRESHDBQ8, field);
            field = new IntFieldLayout("RadErgoCfgGeneralNBANDS_A21573", TypeCode.Int32, 40);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2086, 10202, AcgResources.ID_EWINDNBANDS, field);
            field = new StringFieldLayout("RadErgoCfgGeneralMAXSVECTOR_A21565", StringEncoding.Unicode, 44, FieldJustification.Left, 128, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2086, 10202, AcgResources.ID_EWINDMAXSVECTOR, field);
            field = new StringFieldLayout("InternalMicNoiseReductionProfileName_A22535", StringEncoding.Unicode, 300, FieldJustification.Left, 16, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2086, 10202, AcgResources.ID_RADIONOISEREDUCTIONPROFILENAME, field);
            field = new StringFieldLayout("IntMicNsRdGenDINCOUTPUTEQVECTOR_A37718", StringEncoding.Unicode, 332, FieldJustification.Left, 124, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2086, 10202, AcgResources.ID_DINCOUTPUTEQVECTOR, field);
            field = new StringFieldLayout("IntMicNsRdGenDINCEPVECTOR_A37719", StringEncoding.Unicode, 580, FieldJustification.Left, 64, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2086, 10202, AcgResources.ID_DINCEPVECTOR, field);
            field = new StringFieldLayout("IntMicNsRdGenRADIOAUTONOISEBOUNDSDBQ8_42676", StringEncoding.Unicode, 708, FieldJustification.Left, 32, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2086, 10202, AcgResources.ID_ADAPTIVENOISESUPPRESSIONRADIOAUTONOISEBOUNDSDBQ8, field);
            field = new StringFieldLayout("IntMicNsRdGenRADIOAUTOMINGAINVECTOR_42677", StringEncoding.Unicode, 772, FieldJustification.Left, 32, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2086, 10202, AcgResources.ID_ADAPTIVENOISESUPPRESSIONRADIOAUTOMINGAINVECTOR, field);
            field = new StringFieldLayout("IntMicNsRdGenRADIOAUTORELAXTIONBOUNDS_42678", StringEncoding.Unicode, 836, FieldJustification.Left, 32, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2086, 10202, AcgResources.ID_ADAPTIVENOISESUPPRESSIONRADIOAUTORELAXATIONBOUNDS, field);
            field = new IntFieldLayout("IntMicNsRdGenRADIOPASSFILTERSTART_42679", TypeCode.Int32, 900);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2086, 10202, AcgResources.ID_ADAPTIVENOISESUPPRESSIONRADIOPASSFILTERSTART, field);
            field = new IntFieldLayout("IntMicNsRdGenRADIOSAMMIXMODE_42680", TypeCode.Int32, 904);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2086, 10202, AcgResources.ID_ADAPTIVENOISESUPPRESSIONRADIOSAMMIXMODE, field);
            field = new IntFieldLayout("IntMicNsRdGenRADIOSAMCUTOVERFREQUENCY_42681", TypeCode.Int32, 908);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2086, 10202, AcgResources.ID_ADAPTIVENOISESUPPRESSIONRADIOSAMCUTOVERFREQUENCY, field);
            field = new IntFieldLayout("IntMicNsRdGenRADIOHOTBEAMMIXRATE_42682", TypeCode.Int32, 912);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2086, 10202, AcgResources.ID_ADAPTIVENOISESUPPRESSIONRADIOHOTBEAMMIXRATE, field);
            field = new IntFieldLayout("IntMicNsRdGenRADIOHOTBEAMMAXATTENUATIONDBQ8_42683", TypeCode.Int32, 916);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2086, 10202, AcgResources.ID_ADAPTIVENOISESUPPRESSIONRADIOHOTBEAMMAXATTENUATIONDBQ8, field);
            partition.Layouts.Add(compositeLayout);
        }
    }
}
