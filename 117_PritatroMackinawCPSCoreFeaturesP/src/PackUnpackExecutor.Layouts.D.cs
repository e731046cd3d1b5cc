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
        /// Fields of General.
        /// </summary>
        internal void CreateDATA_PROF_CMP_ALS_TXT_LST_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("DATA_PROF_CMP_ALS_TXT_LST_ELH", 4174, true);
            ListListletType listListletType = new ListListletType("DATA_PROF_CMP_ALS_TXT_LST_ELL", 4177);
            ListLayout listLayout = new ListLayout("DATA_PROF_CMP_ALS_TXT_LST", listHeaderType, listListletType, 5000, 5000, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("DataProfGeneralkeyofDataProfiles_A19446", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2054, 10121, AcgResources.ID_DATAPROFILENAME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of DACListInnerSection.
        /// </summary>
        internal void CreateDATA_PROF_TRK_A25_DAC_MAP_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("DATA_PROF_TRK_A25_DAC_MAP_ELH", 3736, false);
            ListListletType listListletType = new ListListletType("DATA_PROF_TRK_A25_DAC_MAP_ELL", 4175);
            ListLayout listLayout = new ListLayout("DATA_PROF_TRK_A25_DAC_MAP_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 5);
            FieldLayout field = new IntFieldLayout("DataProfilesDACOperationalMode_A36199", TypeCode.Byte, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2054, 10504, 10506, AcgResources.ID_OPERATIONALMODE, field);
            field = new IntFieldLayout("DataProfilesDACSlotSize_A36203", TypeCode.Int32, 1);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2054, 10504, 10506, AcgResources.ID_SLOTSIZE, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of TrunkingGroupIDListInnerSection.
        /// </summary>
        internal void CreateDATA_PROF_TRK_A25_DATA_GRP_ID_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("DATA_PROF_TRK_A25_DATA_GRP_ID_ELH", 3734, false);
            ListListletType listListletType = new ListListletType("DATA_PROF_TRK_A25_DATA_GRP_ID_ELL", 4173);
            ListLayout listLayout = new ListLayout("DATA_PROF_TRK_A25_DATA_GRP_ID_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 4);
            FieldLayout field = new IntFieldLayout("DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2054, 10505, 10507, AcgResources.ID_ASTRO25DATAGROUPID, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of EIDBypassListInnerSection.
        /// </summary>
        internal void CreateDATA_PROF_TRK_A25_EID_BYPASS_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("DATA_PROF_TRK_A25_EID_BYPASS_ELH", 3730, false);
            ListListletType listListletType = new ListListletType("DATA_PROF_TRK_A25_EID_BYPASS_ELL", 4172);
            ListLayout listLayout = new ListLayout("DATA_PROF_TRK_A25_EID_BYPASS_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 1);
            FieldLayout field = new IntFieldLayout("DataProfEIDByPassListAddrType_A36418", TypeCode.Byte, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2054, 10601, 10602, AcgResources.ID_ADDRESSTYPE, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of DataUserListInnerSection.
        /// </summary>
        internal void CreateDATA_USER_NAME_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("DATA_USER_NAME_TXT_ELH", 4169, true);
            ListListletType listListletType = new ListListletType("DATA_USER_NAME_TXT_ELL", 4171);
            ListLayout listLayout = new ListLayout("DATA_USER_NAME_TXT_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 64);
            FieldLayout field = new StringFieldLayout("DataWideDataUserListDataUserInformation_A7800", StringEncoding.Unicode, 0, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2028, 10069, 10070, AcgResources.ID_DATAUSERNAME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of DEKVIPInnerSection.
        /// </summary>
        internal void CreateDEK_VIP_OUTPUT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("DEK_VIP_OUTPUT_ELH", 4167, true);
            ListListletType listListletType = new ListListletType("DEK_VIP_OUTPUT_ELL", 4170);
            ListLayout listLayout = new ListLayout("DEK_VIP_OUTPUT_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 104);
            FieldLayout field = new IntFieldLayout("DEKVIPOutputBCO_A21347", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2129, 10233, 10206, AcgResources.ID_OUTPUTBCO, field);
            field = new StringFieldLayout("DEKVIPKey_A22573", StringEncoding.Unicode, 4, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2129, 10233, 10206, AcgResources.ID_KEY, field);
            field = new StringFieldLayout("DEKVIPName_A22574", StringEncoding.Unicode, 36, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2129, 10233, 10206, AcgResources.ID_NAME, field);
            field = new IntFieldLayout("DEKVIPOutputFeature_A21346", TypeCode.Int32, 100);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2129, 10233, 10206, AcgResources.ID_OUTPUTFEATURE, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// No AllFeatures section holds this block's fields, so it carries no exchange.
        /// </summary>
        internal void CreateDEVICE_MGMT_CFG_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType compositeType = new CompositeType("DEVICE_MGMT_CFG_CDA", 4166, true);
            CompositeLayout compositeLayout = new CompositeLayout("DEVICE_MGMT_CFG_CDA", compositeType, 1);
            partition.Layouts.Add(compositeLayout);
        }

        /// <summary>
        /// Fields of ConsolidatedActionBCOListInnerSection.
        /// </summary>
        internal void CreateDIR_CONSOLIDATED_ACTION_BCO_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("DIR_CONSOLIDATED_ACTION_BCO_ELH", 4164, true);
            ListListletType listListletType = new ListListletType("DIR_CONSOLIDATED_ACTION_BCO_ELL", 4168);
            ListLayout listLayout = new ListLayout("DIR_CONSOLIDATED_ACTION_BCO_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 6);
            FieldLayout field = new IntFieldLayout("RadErgoControlO9ACBCOListBco_A36666", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10622, 10623, AcgResources.ID_BCO, field);
            field = new IntFieldLayout("RadErgoControlO9ACBCOListIndex_A36668", TypeCode.UInt16, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10622, 10623, AcgResources.ID_CONSOLIDATEDACTIONLISTINDEX, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of RelayPatternBCOListListInnerSection.
        /// </summary>
        internal void CreateDIR_LIGHTBAR_PATTERN_BCO_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("DIR_LIGHTBAR_PATTERN_BCO_ELH", 4162, true);
            ListListletType listListletType = new ListListletType("DIR_LIGHTBAR_PATTERN_BCO_ELL", 4165);
            ListLayout listLayout = new ListLayout("DIR_LIGHTBAR_PATTERN_BCO_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 6);
            FieldLayout field = new IntFieldLayout("RdEgoO9DirLtbarPatternBcoListBco_A36661", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10620, 10621, AcgResources.ID_BCO, field);
            field = new IntFieldLayout("RdEgoO9DirLtbarPatternBcoListIndex_A36707", TypeCode.UInt16, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10620, 10621, AcgResources.ID_INDEX, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of DirectModeBCOListInnerSection.
        /// </summary>
        internal void CreateDIR_MODE_BCO_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("DIR_MODE_BCO_ELH", 4160, true);
            ListListletType listListletType = new ListListletType("DIR_MODE_BCO_ELL", 4163);
            ListLayout listLayout = new ListLayout("DIR_MODE_BCO_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 48);
            FieldLayout field = new IntFieldLayout("DEKDirectModeBCO_A8534", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2129, 10220, 10238, AcgResources.ID_DIRECTMODEBCO, field);
            field = new IntFieldLayout("DEKDirectModeZone_A8538", TypeCode.UInt16, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2129, 10220, 10238, AcgResources.ID_DIRECTMODEZONE, field);
            field = new IntFieldLayout("DEKDirectModeChannel_A8535", TypeCode.UInt16, 6);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2129, 10220, 10238, AcgResources.ID_DIRECTMODECHANNEL, field);
            field = new StringFieldLayout("DEKDirectModeKey_A21200", StringEncoding.Unicode, 8, FieldJustification.Left, 20, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2129, 10220, 10238, AcgResources.ID_DIRECTMODEKEY, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of DirectMessageListInnerSection.
        /// </summary>
        internal void CreateDIR_MSG_BCO_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("DIR_MSG_BCO_ELH", 4158, true);
            ListListletType listListletType = new ListListletType("DIR_MSG_BCO_ELL", 4161);
            ListLayout listLayout = new ListLayout("DIR_MSG_BCO_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 44);
            FieldLayout field = new StringFieldLayout("DEKDirectMessageBCOKey_A21292", StringEncoding.Unicode, 0, FieldJustification.Left, 20, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2129, 10229, 10236, AcgResources.ID_DIRECTMESSAGEBCOKEY, field);
            field = new IntFieldLayout("DEKDirectMessageBCO_A8506", TypeCode.Int32, 40);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2129, 10229, 10236, AcgResources.ID_DIRECTMESSAGEBCO, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of DirectStatusBCOListInnerSection.
        /// </summary>
        internal void CreateDIR_STS_BCO_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("DIR_STS_BCO_ELH", 4156, true);
            ListListletType listListletType = new ListListletType("DIR_STS_BCO_ELL", 4159);
            ListLayout listLayout = new ListLayout("DIR_STS_BCO_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 44);
            FieldLayout field = new StringFieldLayout("DEKDirectStatusBCOKey_A21270", StringEncoding.Unicode, 0, FieldJustification.Left, 20, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2129, 10219, 10237, AcgResources.ID_DIRECTSTATUSBCOKEY, field);
            field = new IntFieldLayout("DEKDirectStatusBCO_A9196", TypeCode.Int32, 40);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2129, 10219, 10237, AcgResources.ID_DIRECTSTATUSBCO, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of DTMFCodesInnerSection.
        /// </summary>
        internal void CreateDTMF_CODES_ALS_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("DTMF_CODES_ALS_TXT_ELH", 4154, true);
            ListListletType listListletType = new ListListletType("DTMF_CODES_ALS_TXT_ELL", 4157);
            ListLayout listLayout = new ListLayout("DTMF_CODES_ALS_TXT_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("PhnWideDTMFCodesKeyofDTMFCodesTable_A12800", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2000, 10000, 10001, AcgResources.ID_DTMFCODES, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of DTMFCodesInnerSection.
        /// </summary>
        internal void CreateDTMF_CODES_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("DTMF_CODES_ELH", 4152, true);
            ListListletType listListletType = new ListListletType("DTMF_CODES_ELL", 4155);
            ListLayout listLayout = new ListLayout("DTMF_CODES_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 128);
            FieldLayout field = new StringFieldLayout("PhnWideDTMFCodesAccess_A7381", StringEncoding.Unicode, 0, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2000, 10000, 10001, AcgResources.ID_ACCESS, field);
            field = new StringFieldLayout("PhnWideDTMFCodesDeaccess_A7803", StringEncoding.Unicode, 64, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2000, 10000, 10001, AcgResources.ID_DEACCESS, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of DTMFTimingInnerSection.
        /// </summary>
        internal void CreateDTMF_VAL_SET_ALS_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("DTMF_VAL_SET_ALS_TXT_ELH", 4150, true);
            ListListletType listListletType = new ListListletType("DTMF_VAL_SET_ALS_TXT_ELL", 4153);
            ListLayout listLayout = new ListLayout("DTMF_VAL_SET_ALS_TXT_LIST", listHeaderType, listListletType, 255, 255, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("PhnWideDialingkeyofDialing_A21285", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2000, 10002, 10003, AcgResources.ID_DTMFTIMING, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of DTMFTimingInnerSection.
        /// </summary>
        internal void CreateDTMF_VAL_SET_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("DTMF_VAL_SET_ELH", 4148, true);
            ListListletType listListletType = new ListListletType("DTMF_VAL_SET_ELL", 4151);
            ListLayout listLayout = new ListLayout("DTMF_VAL_SET_LIST", listHeaderType, listListletType, 255, 255, 0, 0, 12);
            FieldLayout field = new IntFieldLayout("PhnWideDialingDigitDurationms_A7834", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2000, 10002, 10003, AcgResources.ID_DIGITDURATIONMS, field);
            field = new IntFieldLayout("PhnWideDialingInitialDelayms_A7835", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2000, 10002, 10003, AcgResources.ID_INITIALDELAYMS, field);
            field = new IntFieldLayout("PhnWideDialingInterdigitDelayms_A7836", TypeCode.Int32, 8);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2000, 10002, 10003, AcgResources.ID_INTERDIGITDELAYMS, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of SecondLOInjectionFrequencyListInnerSection.
        /// </summary>
        internal void CreateFO_2ND_LO_INJ_FREQ_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("FO_2ND_LO_INJ_FREQ_ELH", 4146, true);
            ListListletType listListletType = new ListListletType("FO_2ND_LO_INJ_FREQ_ELL", 4149);
            ListLayout listLayout = new ListLayout("FO_2ND_LO_INJ_FREQ_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 4);
            FieldLayout field = new IntFieldLayout("FctOrdsSecondLOInjectionFrequencySecondLOInjectionFrequency_A9062", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2003, 10010, 10011, AcgResources.ID_SECONDLOINJECTIONFREQUENCYMHZ, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of RxSSIClockRateListInnerSection.
        /// </summary>
        internal void CreateFO_CROSSTALK_RX_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("FO_CROSSTALK_RX_ELH", 4144, true);
            ListListletType listListletType = new ListListletType("FO_CROSSTALK_RX_ELL", 4147);
            ListLayout listLayout = new ListLayout("FO_CROSSTALK_RX_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 8);
            FieldLayout field = new IntFieldLayout("FctOrdsRxSSIClockRateListRxFrequencyMHz_A42468", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2003, 10791, 10792, AcgResources.ID_RXFREQUENCYMHZ, field);
            field = new IntFieldLayout("FctOrdsRxSSIClockRateListRxSSIClockRateMHz_A42469", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2003, 10791, 10792, AcgResources.ID_RXSSICLOCKRATEMHZ, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// No AllFeatures section holds this block's fields, so it carries no exchange.
        /// </summary>
        internal void CreateFO_CROSSTALK_RX_TX_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("FO_CROSSTALK_RX_TX_ELH", 4142, true);
            ListListletType listListletType = new ListListletType("FO_CROSSTALK_RX_TX_ELL", 4145);
            ListLayout listLayout = new ListLayout("FO_CROSSTALK_RX_TX_LIST", listHeaderType, listListletType, 255, 255, 0, 0, 1);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of TxSSIClockRateListInnerSection.
        /// </summary>
        internal void CreateFO_CROSSTALK_TX_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("FO_CROSSTALK_TX_ELH", 4140, true);
            ListListletType listListletType = new ListListletType("FO_CROSSTALK_TX_ELL", 4143);
            ListLayout listLayout = new ListLayout("FO_CROSSTALK_TX_LIST", listHeaderType, listListletType, 255, 255, 0, 0, 8);
            FieldLayout field = new IntFieldLayout("FctOrdsTxSSIClockRateListTxFrequencyMHz_A36577", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2003, 10612, 10613, AcgResources.ID_TXFREQUENCYMHZ, field);
            field = new IntFieldLayout("FctOrdsTxSSIClockRateListTxSSIClockRateMHz_A36578", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2003, 10612, 10613, AcgResources.ID_TXSSICLOCKRATEMHZ, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of RxFrequencyListInnerSection.
        /// </summary>
        internal void CreateFO_FREQ_LSTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("FO_FREQ_ELH", 4139, true);
            ListListletType listListletType = new ListListletType("FO_FREQ_ELL", 4141);
            ListLayout listLayout = new ListLayout("FO_FREQ_LST", listHeaderType, listListletType, 5000, 5000, 0, 0, 4);
            FieldLayout field = new IntFieldLayout("FctOrdsRxFrequencyListRxFrequency", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2003, 10905, 10906, AcgResources.ID_RXFREQUENCYMHZ, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of RxSynthesizerReferenceDividerListInnerSection.
        /// </summary>
        internal void CreateFO_RX_SYN_REF_DIV_FREQ_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("FO_RX_SYN_REF_DIV_FREQ_ELH", 4136, true);
            ListListletType listListletType = new ListListletType("FO_RX_SYN_REF_DIV_FREQ_ELL", 4137);
            ListLayout listLayout = new ListLayout("FO_RX_SYN_REF_DIV_FREQ_LIST", listHeaderType, listListletType, 255, 255, 0, 0, 5);
            FieldLayout field = new IntFieldLayout("FctOrdsRxSynthesizerReferenceDividerListRxRefDivMHz_A8925", TypeCode.Byte, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2003, 10006, 10007, AcgResources.ID_RXREFDIVMHZ, field);
            field = new IntFieldLayout("FctOrdsRxSynthesizerReferenceDividerListRxFreqMHz_A9017", TypeCode.Int32, 1);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2003, 10006, 10007, AcgResources.ID_RXFREQMHZ, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of TxSynthesizerReferenceDividerListInnerSection.
        /// </summary>
        internal void CreateFO_TX_SYN_REF_DIV_FREQ_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("FO_TX_SYN_REF_DIV_FREQ_ELH", 4134, true);
            ListListletType listListletType = new ListListletType("FO_TX_SYN_REF_DIV_FREQ_ELL", 4135);
            ListLayout listLayout = new ListLayout("FO_TX_SYN_REF_DIV_FREQ_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 5);
            FieldLayout field = new IntFieldLayout("FctOrdsRxSynthesizerReferenceDividerListTxRefDivMHz_A8924", TypeCode.Byte, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2003, 10008, 10009, AcgResources.ID_TXREFDIVMHZ, field);
            field = new IntFieldLayout("FctOrdsTxSynthesizerReferenceDividerListTxFreqMHz_A9534", TypeCode.Int32, 1);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2003, 10008, 10009, AcgResources.ID_TXFREQMHZ, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of PortableButtonInnerSection.
        /// </summary>
        internal void CreateGLB_BUTTON_CFG_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("GLB_BUTTON_CFG_ELH", 4132, true);
            ListListletType listListletType = new ListListletType("GLB_BUTTON_CFG_ELL", 4133);
            ListLayout listLayout = new ListLayout("GLB_BUTTON_CFG_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 120);
            FieldLayout field = new IntFieldLayout("BtnGeneralConventionalFeature_A19544", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2042, 10091, 10092, AcgResources.ID_CONVENTIONALFEATURE, field);
            field = new IntFieldLayout("BtnTrunkingPortableButtonFeature_A19546", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2042, 10091, 10092, AcgResources.ID_TRUNKINGFEATURE, field);
            field = new StringFieldLayout("BtnPortableButtonKey_A22557", StringEncoding.Unicode, 8, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2042, 10091, 10092, AcgResources.ID_KEY, field);
            field = new IntFieldLayout("BtnTopButtonShortPressTime", TypeCode.Int32, 40);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2042, 10091, 10092, AcgResources.ID_SHORTPRESSTIME, field);
            field = new IntFieldLayout("BtnPortableTopButtonLongPressTime", TypeCode.Int32, 44);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2042, 10091, 10092, AcgResources.ID_LONGPRESSTIME, field);
            field = new IntFieldLayout("BtnGeneralConventionalBCO_A19543", TypeCode.Int32, 48);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2042, 10091, 10092, AcgResources.ID_CONVENTIONALBCO, field);
            field = new IntFieldLayout("BtnTrunkingPortableTrunkingBCO_A19545", TypeCode.Int32, 52);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2042, 10091, 10092, AcgResources.ID_TRUNKINGBCO, field);
            field = new StringFieldLayout("BtnPortableButtonName_A22558", StringEncoding.Unicode, 56, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2042, 10091, 10092, AcgResources.ID_NAME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of DEKButtonInnerSection.
        /// </summary>
        internal void CreateGLB_DEK_BUTTON_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("GLB_DEK_BUTTON_ELH", 4130, true);
            ListListletType listListletType = new ListListletType("GLB_DEK_BUTTON_ELL", 4131);
            ListLayout listLayout = new ListLayout("GLB_DEK_BUTTON_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 120);
            FieldLayout field = new IntFieldLayout("DEKButtonFeature_A21353", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2129, 10232, 10204, AcgResources.ID_FEATURE, field);
            field = new IntFieldLayout("DEKButtonBCO_A21352", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2129, 10232, 10204, AcgResources.ID_BCO, field);
            field = new IntFieldLayout("DEKZone_A22566", TypeCode.UInt16, 8);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2129, 10232, 10204, AcgResources.ID_ZONE, field);
            field = new IntFieldLayout("DEKChannel_A22565", TypeCode.UInt16, 10);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2129, 10232, 10204, AcgResources.ID_CHANNEL, field);
            field = new IntFieldLayout("DEKButtonIndex_A22570", TypeCode.Int32, 12);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2129, 10232, 10204, AcgResources.ID_INDEX, field);
            field = new StringFieldLayout("DEKButtonKey_A22569", StringEncoding.Unicode, 16, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2129, 10232, 10204, AcgResources.ID_KEY, field);
            field = new StringFieldLayout("DEKButtonName_A22568", StringEncoding.Unicode, 48, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2129, 10232, 10204, AcgResources.ID_NAME, field);
            field = new IntFieldLayout("DEKButtonShortPressTime", TypeCode.Int32, 112);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2129, 10232, 10204, AcgResources.ID_SHORTPRESSTIME, field);
            field = new IntFieldLayout("DEKButtonLongPressTime", TypeCode.Int32, 116);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2129, 10232, 10204, AcgResources.ID_LONGPRESSTIME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of DEKVIPInnerSection.
        /// </summary>
        internal void CreateGLB_DEK_VIP_INPUT_PGMBLE_BUTTON_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("GLB_DEK_VIP_INPUT_PGMBLE_BUTTON_ELH", 4128, true);
            ListListletType listListletType = new ListListletType("GLB_DEK_VIP_INPUT_PGMBLE_BUTTON_ELL", 4129);
            ListLayout listLayout = new ListLayout("GLB_DEK_VIP_INPUT_PGMBLE_BUTTON_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 16);
            FieldLayout field = new IntFieldLayout("DEKVIPInputBCO_A21337", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2129, 10233, 10206, AcgResources.ID_INPUTBCO, field);
            field = new IntFieldLayout("DEKVIPInputFeature_A21338", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2129, 10233, 10206, AcgResources.ID_INPUTFEATURE, field);
            field = new IntFieldLayout("DEKVIPButtonShortPressTime", TypeCode.Int32, 8);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2129, 10233, 10206, AcgResources.ID_SHORTPRESSTIME, field);
            field = new IntFieldLayout("DEKVIPButtonLongPressTime", TypeCode.Int32, 12);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2129, 10233, 10206, AcgResources.ID_LONGPRESSTIME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of O5InnerSection.
        /// </summary>
        internal void CreateGLB_PROD_05_M5_MX_CHIEF_CH_PGMBLE_BUTTON_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("GLB_PROD_05_M5_MX_CHIEF_CH_PGMBLE_BUTTON_ELH", 4126, true);
            ListListletType listListletType = new ListListletType("GLB_PROD_05_M5_MX_CHIEF_CH_PGMBLE_BUTTON_ELL", 4127);
            ListLayout listLayout = new ListLayout("GLB_PROD_05_M5_MX_CHIEF_CH_PGMBLE_BUTTON_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 112);
            FieldLayout field = new IntFieldLayout("CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonFeature_A19754", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2130, 10227, 10211, AcgResources.ID_FEATURE, field);
            field = new IntFieldLayout("CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonButtonBCO_A19753", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2130, 10227, 10211, AcgResources.ID_BCO, field);
            field = new StringFieldLayout("CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonKey_A21193", StringEncoding.Unicode, 8, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2130, 10227, 10211, AcgResources.ID_KEY, field);
            field = new StringFieldLayout("CntrlHeadO5SignalIndependentO5M5MXChiefCHButtonName_A22520", StringEncoding.Unicode, 40, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2130, 10227, 10211, AcgResources.ID_NAME, field);
            field = new IntFieldLayout("radErgCtrlHeadO5ShortKeyPressTime", TypeCode.Int32, 104);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2130, 10227, 10211, AcgResources.ID_SHORTPRESSTIME, field);
            field = new IntFieldLayout("radErgCtrlHeadO5LongKeyPressTime", TypeCode.Int32, 108);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2130, 10227, 10211, AcgResources.ID_LONGPRESSTIME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.
        /// </summary>
        internal void CreateGLB_PROD_INDEP_NON_PGMBLE_BUTTON_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("GLB_PROD_INDEP_NON_PGMBLE_BUTTON_ELH", 4124, true);
            ListListletType listListletType = new ListListletType("GLB_PROD_INDEP_NON_PGMBLE_BUTTON_ELL", 4125);
            ListLayout listLayout = new ListLayout("GLB_PROD_INDEP_NON_PGMBLE_BUTTON_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 48);
            FieldLayout field = new StringFieldLayout("RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonKey_A21195", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2013, 10031, 10032, AcgResources.ID_KEY, field);
            field = new IntFieldLayout("RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777", TypeCode.Int32, 32);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2013, 10031, 10032, AcgResources.ID_BCO, field);
            field = new IntFieldLayout("RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778", TypeCode.Int32, 36);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2013, 10031, 10032, AcgResources.ID_FEATURE, field);
            field = new IntFieldLayout("RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonShortPressTime", TypeCode.Int32, 40);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2013, 10031, 10032, AcgResources.ID_SHORTPRESSTIME, field);
            field = new IntFieldLayout("RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonLongPressTime", TypeCode.Int32, 44);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2013, 10031, 10032, AcgResources.ID_LONGPRESSTIME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of SignalIndependentProductIndependentProgrammableButtonListInnerSection.
        /// </summary>
        internal void CreateGLB_PROD_INDEP_PGMBLE_BUTTON_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("GLB_PROD_INDEP_PGMBLE_BUTTON_ELH", 4122, true);
            ListListletType listListletType = new ListListletType("GLB_PROD_INDEP_PGMBLE_BUTTON_ELL", 4123);
            ListLayout listLayout = new ListLayout("GLB_PROD_INDEP_PGMBLE_BUTTON_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 48);
            FieldLayout field = new IntFieldLayout("RadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2013, 10029, 10030, AcgResources.ID_BCO, field);
            field = new IntFieldLayout("RadErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2013, 10029, 10030, AcgResources.ID_FEATURE, field);
            field = new StringFieldLayout("RadErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194", StringEncoding.Unicode, 8, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2013, 10029, 10030, AcgResources.ID_KEY, field);
            field = new IntFieldLayout("RadErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime", TypeCode.Int32, 40);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2013, 10029, 10030, AcgResources.ID_SHORTPRESSTIME, field);
            field = new IntFieldLayout("RadErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime", TypeCode.Int32, 44);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2013, 10029, 10030, AcgResources.ID_LONGPRESSTIME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of RotaryControlInnerSection.
        /// </summary>
        internal void CreateGLB_PROD_INDEP_PGMBLE_ROTARY_BUTTON_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("GLB_PROD_INDEP_PGMBLE_ROTARY_BUTTON_ELH", 4120, true);
            ListListletType listListletType = new ListListletType("GLB_PROD_INDEP_PGMBLE_ROTARY_BUTTON_ELL", 4121);
            ListLayout listLayout = new ListLayout("GLB_PROD_INDEP_PGMBLE_ROTARY_BUTTON_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 112);
            FieldLayout field = new IntFieldLayout("SwitchRotaryControlButtonBCO_A22906", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2038, 10081, 10082, AcgResources.ID_BCO, field);
            field = new IntFieldLayout("SwitchGeneralRotaryControl_A8984", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2038, 10081, 10082, AcgResources.ID_FEATURE, field);
            field = new StringFieldLayout("SwitchRotaryControlButtonName_A22903", StringEncoding.Unicode, 8, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2038, 10081, 10082, AcgResources.ID_NAME, field);
            field = new StringFieldLayout("SwitchRotaryControlButtonKey_A22905", StringEncoding.Unicode, 72, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2038, 10081, 10082, AcgResources.ID_KEY, field);
            field = new IntFieldLayout("SwitchRotaryControlShortPressTime", TypeCode.Int32, 104);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2038, 10081, 10082, AcgResources.ID_SHORTPRESSTIME, field);
            field = new IntFieldLayout("SwitchRotaryControlLongPressTime", TypeCode.Int32, 108);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2038, 10081, 10082, AcgResources.ID_LONGPRESSTIME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of DirectionalButtonsListInnerSection.
        /// </summary>
        internal void CreateGLB_PROD_O9_CH_DIRECTIONAL_LIGHT_PGMBLE_BUTTON_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("GLB_PROD_O9_CH_DIRECTIONAL_LIGHT_PGMBLE_BUTTON_ELH", 4118, true);
            ListListletType listListletType = new ListListletType("GLB_PROD_O9_CH_DIRECTIONAL_LIGHT_PGMBLE_BUTTON_ELL", 4119);
            ListLayout listLayout = new ListLayout("GLB_PROD_O9_CH_DIRECTIONAL_LIGHT_PGMBLE_BUTTON_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 82);
            FieldLayout field = new IntFieldLayout("RadErgCtrlHeadO9DirLightBarFeature_A36597", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10609, 10610, AcgResources.ID_FEATURE, field);
            field = new IntFieldLayout("RadErgCtrlHeadO9DirLightBarIndex_A36601", TypeCode.UInt16, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10609, 10610, AcgResources.ID_INDEX, field);
            field = new StringFieldLayout("RadErgCtrlHeadO9DirLightBarName_A36558", StringEncoding.Unicode, 6, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10609, 10610, AcgResources.ID_NAME, field);
            field = new IntFieldLayout("RadErgCtrlHeadO9DirLightBarBCO_A36559", TypeCode.Int32, 70);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10609, 10610, AcgResources.ID_BCO, field);
            field = new IntFieldLayout("PGRMBLEO9DiretionShortPressTime", TypeCode.Int32, 74);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10609, 10610, AcgResources.ID_SHORTPRESSTIME, field);
            field = new IntFieldLayout("PGRMBLEO9DiretionLongPressTime", TypeCode.Int32, 78);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10609, 10610, AcgResources.ID_LONGPRESSTIME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of TopFunctionProgrammableButtonListInnerSection.
        /// </summary>
        internal void CreateGLB_PROD_O9_CH_PGMBLE_BUTTON_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("GLB_PROD_O9_CH_PGMBLE_BUTTON_ELH", 4116, true);
            ListListletType listListletType = new ListListletType("GLB_PROD_O9_CH_PGMBLE_BUTTON_ELL", 4117);
            ListLayout listLayout = new ListLayout("GLB_PROD_O9_CH_PGMBLE_BUTTON_LIST", listHeaderType, listListletType, 255, 255, 0, 0, 218);
            FieldLayout field = new StringFieldLayout("CHO9CnvTopFunctionButtonLabelLine1_A36626", StringEncoding.Unicode, 0, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10616, 10617, AcgResources.ID_LABELLINE1, field);
            field = new StringFieldLayout("CHO9CnvTopFunctionButtonLabelLine2_A36627", StringEncoding.Unicode, 64, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10616, 10617, AcgResources.ID_LABELLINE2, field);
            field = new IntFieldLayout("O9CHCnvTopFunctionButtonFeature_A36629", TypeCode.Int32, 128);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10616, 10617, AcgResources.ID_FEATURE, field);
            field = new IntFieldLayout("O9CHCnvTopFunctionButtonIndex_A36634", TypeCode.UInt16, 132);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10616, 10617, AcgResources.ID_INDEX, field);
            field = new IntFieldLayout("O9CHCnvTopFunctionButtonStsMsgIndex_A36781", TypeCode.Int32, 134);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10616, 10617, AcgResources.ID_STSMSGINDEX, field);
            field = new IntFieldLayout("TopFunctionBtnCnvZone_A36942", TypeCode.UInt16, 138);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10616, 10617, AcgResources.ID_ZONE, field);
            field = new IntFieldLayout("TopFunctionBtnCnvChannel_A36943", TypeCode.UInt16, 140);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10616, 10617, AcgResources.ID_CHANNEL, field);
            field = new StringFieldLayout("CHO9TopFunctionButton_A36618", StringEncoding.Unicode, 142, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10616, 10617, AcgResources.ID_NAME, field);
            field = new IntFieldLayout("CnvTopFunctionButtonBCO_A36628", TypeCode.Int32, 206);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10616, 10617, AcgResources.ID_BCO, field);
            field = new IntFieldLayout("O9CHTopFunctionProgrammableButtonShortKeyPressTime", TypeCode.Int32, 210);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10616, 10617, AcgResources.ID_SHORTPRESSTIME, field);
            field = new IntFieldLayout("O9CHTopFunctionProgrammableButtonLongKeyPressTime", TypeCode.Int32, 214);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10616, 10617, AcgResources.ID_LONGPRESSTIME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of ResponseSelectorListInnerSection.
        /// </summary>
        internal void CreateGLB_PROD_O9_CH_PURSUIT_KNOB_CONTROL_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("GLB_PROD_O9_CH_PURSUIT_KNOB_CONTROL_ELH", 4114, true);
            ListListletType listListletType = new ListListletType("GLB_PROD_O9_CH_PURSUIT_KNOB_CONTROL_ELL", 4115);
            ListLayout listLayout = new ListLayout("GLB_PROD_O9_CH_PURSUIT_KNOB_CONTROL_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 74);
            FieldLayout field = new IntFieldLayout("CHO9PursuitKnobAction_A36684", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10624, 10625, AcgResources.ID_FEATURE, field);
            field = new IntFieldLayout("CHO9PursuitKnobIndex_A36685", TypeCode.UInt16, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10624, 10625, AcgResources.ID_INDEX, field);
            field = new StringFieldLayout("CHO9PursuitKnobMode_A36683", StringEncoding.Unicode, 6, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10624, 10625, AcgResources.ID_NAME, field);
            field = new IntFieldLayout("CHO9PursuitKnobSecondaryIndex_A36823", TypeCode.UInt16, 70);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10624, 10625, AcgResources.ID_SECONDARYINDEX, field);
            field = new IntFieldLayout("CHO9PursuitKnobTertiaryIndex_A37025", TypeCode.UInt16, 72);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10624, 10625, AcgResources.ID_TERTIARYINDEX, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of GCAIVIPInnerSection.
        /// </summary>
        internal void CreateGLB_RAD_GCAI_VIP_INPUT_PGMBLE_BUTTON_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("GLB_RAD_GCAI_VIP_INPUT_PGMBLE_BUTTON_ELH", 4112, true);
            ListListletType listListletType = new ListListletType("GLB_RAD_GCAI_VIP_INPUT_PGMBLE_BUTTON_ELL", 4113);
            ListLayout listLayout = new ListLayout("GLB_RAD_GCAI_VIP_INPUT_PGMBLE_BUTTON_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 112);
            FieldLayout field = new IntFieldLayout("GCAIVipInputFeature_42623", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2125, 10797, 10798, AcgResources.ID_INPUTFEATURE, field);
            field = new IntFieldLayout("GCAIVipInputBCO_42620", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2125, 10797, 10798, AcgResources.ID_INPUTBCO, field);
            field = new StringFieldLayout("RadioGCAIVIPKey_42621", StringEncoding.Unicode, 8, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2125, 10797, 10798, AcgResources.ID_KEY, field);
            field = new StringFieldLayout("RadioGCAIVipName_42622", StringEncoding.Unicode, 40, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2125, 10797, 10798, AcgResources.ID_NAME, field);
            field = new IntFieldLayout("RadioVIPGeneralShortPressTime", TypeCode.Int32, 104);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2125, 10797, 10798, AcgResources.ID_SHORTPRESSTIME, field);
            field = new IntFieldLayout("RadioVIPGeneralLongPressTime", TypeCode.Int32, 108);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2125, 10797, 10798, AcgResources.ID_LONGPRESSTIME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of RadioVIPInnerSection.
        /// </summary>
        internal void CreateGLB_RAD_VIP_INPUT_PGMBLE_BUTTON_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("GLB_RAD_VIP_INPUT_PGMBLE_BUTTON_ELH", 4110, true);
            ListListletType listListletType = new ListListletType("GLB_RAD_VIP_INPUT_PGMBLE_BUTTON_ELL", 4111);
            ListLayout listLayout = new ListLayout("GLB_RAD_VIP_INPUT_PGMBLE_BUTTON_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 16);
            FieldLayout field = new IntFieldLayout("RadVipInputFeature_A21329", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2125, 10218, 10207, AcgResources.ID_INPUTFEATURE, field);
            field = new IntFieldLayout("RadVipInputBCO_A21328", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2125, 10218, 10207, AcgResources.ID_INPUTBCO, field);
            field = new IntFieldLayout("RadioVIPShortPressTime", TypeCode.Int32, 8);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2125, 10218, 10207, AcgResources.ID_SHORTPRESSTIME, field);
            field = new IntFieldLayout("RadioVIPLongPressTime", TypeCode.Int32, 12);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2125, 10218, 10207, AcgResources.ID_LONGPRESSTIME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of IDDisplayTableInnerSection.
        /// </summary>
        internal void CreateID_DISP_PREFIX_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("ID_DISP_PREFIX_TXT_ELH", 4108, true);
            ListListletType listListletType = new ListListletType("ID_DISP_PREFIX_TXT_ELL", 4109);
            ListLayout listLayout = new ListLayout("ID_DISP_PREFIX_TXT_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 128);
            FieldLayout field = new StringFieldLayout("Prefix_A23035", StringEncoding.Unicode, 0, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2010, 10021, 10022, AcgResources.ID_FEATURENAME, field);
            field = new StringFieldLayout("DispMenuIDDisplayID_A8738", StringEncoding.Unicode, 64, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2010, 10021, 10022, AcgResources.ID_DISPLAY, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of NATListInnerSection.
        /// </summary>
        internal void CreateIVD_NAT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("IVD_NAT_ELH", 4106, true);
            ListListletType listListletType = new ListListletType("IVD_NAT_ELL", 4107);
            ListLayout listLayout = new ListLayout("IVD_NAT_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 8);
            FieldLayout field = new IntFieldLayout("DataWideNATListLANPort_A8385", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2028, 10067, 10068, AcgResources.ID_LANPORT, field);
            field = new IntFieldLayout("DataWideNATListWANPort_A9677", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2028, 10067, 10068, AcgResources.ID_WANPORT, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of Labtool.
        /// </summary>
        internal void CreateLAST_SET_JOB_UUID_CMP_TYPECompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType compositeType = new CompositeType("LAST_SET_JOB_UUID_CMP_TYPE", 4105, true);
            CompositeLayout compositeLayout = new CompositeLayout("LAST_SET_JOB_UUID_CMP_TYPE", compositeType, 64);
            FieldLayout field = new StringFieldLayout("RadWideLabtoolRCLastJobSetUUID", StringEncoding.Unicode, 0, FieldJustification.Left, 32, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_RC_LASTJOBSET_UUID, field);
            partition.Layouts.Add(compositeLayout);
        }

        /// <summary>
        /// Fields of GeneralLightbarPatternInnerSection.
        /// </summary>
        internal void CreateLIGHTBAR_PATTERN_ALS_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("LIGHTBAR_PATTERN_ALS_TXT_ELH", 4103, true);
            ListListletType listListletType = new ListListletType("LIGHTBAR_PATTERN_ALS_TXT_ELL", 4104);
            ListLayout listLayout = new ListLayout("LIGHTBAR_PATTERN_ALS_TXT_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("RadWideGenLgtBarName_A36505", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10604, 10605, AcgResources.ID_NAME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of GeneralLightbarPatternInnerSection.
        /// </summary>
        internal void CreateLIGHTBAR_PATTERN_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("LIGHTBAR_PATTERN_ELH", 4101, true);
            ListListletType listListletType = new ListListletType("LIGHTBAR_PATTERN_ELL", 4102);
            ListLayout listLayout = new ListLayout("LIGHTBAR_PATTERN_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 10);
            FieldLayout field = new IntFieldLayout("RadWideGenLightBarPatternRelay1_A36506", TypeCode.Byte, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10604, 10605, AcgResources.ID_RELAY1, field);
            field = new IntFieldLayout("RadWideGenLightBarPatternRelay2_A36507", TypeCode.Byte, 1);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10604, 10605, AcgResources.ID_RELAY2, field);
            field = new IntFieldLayout("RadWideGenLightBarPatternRelay3_A36508", TypeCode.Byte, 2);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10604, 10605, AcgResources.ID_RELAY3, field);
            field = new IntFieldLayout("RadWideGenLightBarPatternRelay4_A36509", TypeCode.Byte, 3);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10604, 10605, AcgResources.ID_RELAY4, field);
            field = new IntFieldLayout("RadWideGenLightBarPatternRelay5_A36510", TypeCode.Byte, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10604, 10605, AcgResources.ID_RELAY5, field);
            field = new IntFieldLayout("RadWideGenLightBarPatternRelay6_A36511", TypeCode.Byte, 5);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10604, 10605, AcgResources.ID_RELAY6, field);
            field = new IntFieldLayout("RadWideGenLightBarPatternRelay7_A36512", TypeCode.Byte, 6);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10604, 10605, AcgResources.ID_RELAY7, field);
            field = new IntFieldLayout("RadWideGenLightBarPatternRelay8_A36513", TypeCode.Byte, 7);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10604, 10605, AcgResources.ID_RELAY8, field);
            field = new IntFieldLayout("RadWideGenLightBarPatternRelay10_A36516", TypeCode.Byte, 8);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10604, 10605, AcgResources.ID_RELAY10, field);
            field = new IntFieldLayout("RadWideGenLightBarPatternRelay9_A36515", TypeCode.Byte, 9);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10604, 10605, AcgResources.ID_RELAY9, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of General.
        /// </summary>
        internal void CreateMC_GEO_ALS_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("MC_GEO_ALS_ELH", 4099, true);
            ListListletType listListletType = new ListListletType("MC_GEO_ALS_ELL", 4100);
            ListLayout listLayout = new ListLayout("MC_GEO_ALS_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("GeofenceAliasName_42867", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4174, 10810, AcgResources.ID_GEOFENCEALIASNAME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of CoordinatesInnerSection.
        /// </summary>
        internal void CreateMC_GEO_LST_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("MC_GEO_LST_ELH", 4097, false);
            ListListletType listListletType = new ListListletType("MC_GEO_LST_ELL", 4098);
            ListLayout listLayout = new ListLayout("MC_GEO_LST", listHeaderType, listListletType, 5000, 5000, 0, 0, 8);
            FieldLayout field = new IntFieldLayout("McGeofenceLongitude_42893", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4174, 10810, 10811, AcgResources.ID_LONGITUDE, field);
            field = new IntFieldLayout("McGeofenceLatitude_42894", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4174, 10810, 10811, AcgResources.ID_LATITUDE, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// No AllFeatures section holds this block's fields, so it carries no exchange.
        /// </summary>
        internal void CreateMDC_RAC_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("MDC_RAC_ELH", 4095, true);
            ListListletType listListletType = new ListListletType("MDC_RAC_ELL", 4096);
            ListLayout listLayout = new ListLayout("MDC_RAC_LIST", listHeaderType, listListletType, 255, 255, 0, 0, 1);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of DataModemTableInnerSection.
        /// </summary>
        internal void CreateMODEM_CONFIG_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("MODEM_CONFIG_ELH", 4093, true);
            ListListletType listListletType = new ListListletType("MODEM_CONFIG_ELL", 4094);
            ListLayout listLayout = new ListLayout("MODEM_CONFIG_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 667);
            FieldLayout field = new IntFieldLayout("DataWideExternalDataModemNetworkPriority_43358", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2028, 10849, 10851, AcgResources.ID_NETWORKPRIORITY, field);
            field = new StringFieldLayout("DataWideExternalDataModemNetworkSsid_43358", StringEncoding.Unicode, 4, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2028, 10849, 10851, AcgResources.ID_NETWORKSSID_1, field);
            field = new IntFieldLayout("DataWideExternalDataModemSecurityType_43360", TypeCode.Byte, 68);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2028, 10849, 10851, AcgResources.ID_SECURITYTYPE, field);
            field = new StringFieldLayout("DataWideEncryptedNetworkPassword_43361", StringEncoding.Unicode, 69, FieldJustification.Left, 128, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2028, 10849, 10851, AcgResources.ID_ENCRYPTEDNETWORKPASSWORD, field);
            field = new IntFieldLayout("DataWideExternalDataModemType_43362", TypeCode.Byte, 325);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2028, 10849, 10851, AcgResources.ID_MODEMTYPE, field);
            field = new StringFieldLayout("DataWideEncryptedModemPassword_43361", StringEncoding.Unicode, 326, FieldJustification.Left, 66, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2028, 10849, 10851, AcgResources.ID_MODEMPASSWORD, field);
            field = new IntFieldLayout("DataWideExternalDataModemPort", TypeCode.Int32, 458);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2028, 10849, 10851, AcgResources.ID_MODEMPORT, field);
            field = new IntFieldLayout("DataWideExternalDataVpnTunnel_43365", TypeCode.Int32, 462);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2028, 10849, 10851, AcgResources.ID_VPNTUNNEL, field);
            field = new IntFieldLayout("DataWideExternalDataOORTime_43366", TypeCode.Int32, 466);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2028, 10849, 10851, AcgResources.ID_MODEMOUTOFRANGETHRESHOLDSEC, field);
            field = new IntFieldLayout("DataWideExternalDataModemOpenTime_43367", TypeCode.Int32, 470);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2028, 10849, 10851, AcgResources.ID_MODEMOPENMAXGUARDTIMESEC, field);
            field = new StringFieldLayout("DataWideMG90WirelessVPNFriendlyName_43785", StringEncoding.Unicode, 474, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2028, 10849, 10851, AcgResources.ID_MG90MODEMVPNFRIENDLYNAME, field);
            field = new StringFieldLayout("DataWideMG90WirelessLTEFriendlyName_43786", StringEncoding.Unicode, 538, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2028, 10849, 10851, AcgResources.ID_MG90LTEFRIENDLYNAME, field);
            field = new StringFieldLayout("DataWideMG90WirelessSatelliteFriendlyName_43787", StringEncoding.Unicode, 602, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2028, 10849, 10851, AcgResources.ID_MG90SATELLITEFRIENDLYNAME, field);
            field = new BoolFieldLayout("DataWideMG90WirelessSatelliteEnable_43788", 666, 7);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2028, 10849, 10851, AcgResources.ID_MG90SATELLITEENABLED, field);
            field = new BoolFieldLayout("DataWideExternalDataModemHiddenNetwork_44814", 666, 6);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2028, 10849, 10851, AcgResources.ID_HIDDENNETWORK, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// No AllFeatures section holds this block's fields, so it carries no exchange.
        /// </summary>
        internal void CreateMPL_ALS_TXT_LST_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("MPL_ALS_TXT_LST_ELH", 4091, true);
            ListListletType listListletType = new ListListletType("MPL_ALS_TXT_LST_ELL", 4092);
            ListLayout listLayout = new ListLayout("MPL_ALS_TXT_LST", listHeaderType, listListletType, 255, 255, 0, 0, 1);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of MPLListInnerSection.
        /// </summary>
        internal void CreateMPL_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("MPL_ELH", 4089, false);
            ListListletType listListletType = new ListListletType("MPL_ELL", 4090);
            ListLayout listLayout = new ListLayout("MPL_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 51);
            FieldLayout field = new IntFieldLayout("MplCfgMPLListRxSquelchType_A9028", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2078, 10192, 10193, AcgResources.ID_RXTASQUELCHTYPE, field);
            field = new IntFieldLayout("MplCfgMPLListRxPLCode_A9026", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2078, 10192, 10193, AcgResources.ID_RXTAPLCODE_1, field);
            field = new IntFieldLayout("MplCfgMPLListRxPLFreq_A9027", TypeCode.Int32, 8);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2078, 10192, 10193, AcgResources.ID_RXTAPLFREQ, field);
            field = new IntFieldLayout("MplCfgMPLListRxDPLCode_A9008", TypeCode.Int32, 12);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2078, 10192, 10193, AcgResources.ID_RXTADPLCODE, field);
            field = new BoolFieldLayout("MplCfgMPLListRxDPLInvert_A9009", 16, 7);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2078, 10192, 10193, AcgResources.ID_RXTADPLINVERT, field);
            field = new IntFieldLayout("MplCfgMPLListTASquelchType_A9266", TypeCode.Int32, 17);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2078, 10192, 10193, AcgResources.ID_DIRECTSQUELCHTYPE, field);
            field = new IntFieldLayout("MplCfgMPLListTAPLCode_A9262", TypeCode.Int32, 21);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2078, 10192, 10193, AcgResources.ID_DIRECTPLCODE, field);
            field = new IntFieldLayout("MplCfgMPLListTAPLFreq_A9263", TypeCode.Int32, 25);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2078, 10192, 10193, AcgResources.ID_DIRECTPLFREQ, field);
            field = new IntFieldLayout("MplCfgMPLListTADPLCode_A9257", TypeCode.Int32, 29);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2078, 10192, 10193, AcgResources.ID_DIRECTDPLCODE, field);
            field = new BoolFieldLayout("MplCfgMPLListTADPLInvert_A9258", 33, 7);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2078, 10192, 10193, AcgResources.ID_DIRECTDPLINVERT, field);
            field = new IntFieldLayout("MplCfgMPLListTxSquelchType_A9567", TypeCode.Int32, 34);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2078, 10192, 10193, AcgResources.ID_TXSQUELCHTYPE, field);
            field = new IntFieldLayout("MplCfgMPLListTxPLCode_A9555", TypeCode.Int32, 38);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2078, 10192, 10193, AcgResources.ID_TXPLCODE, field);
            field = new IntFieldLayout("MplCfgMPLListTxPLFreq_A9556", TypeCode.Int32, 42);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2078, 10192, 10193, AcgResources.ID_TXPLFREQ, field);
            field = new IntFieldLayout("MplCfgMPLListTxDPLCode_A9527", TypeCode.Int32, 46);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2078, 10192, 10193, AcgResources.ID_TXDPLCODE, field);
            field = new BoolFieldLayout("MplCfgMPLListTxDPLInvert_A9528", 50, 7);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2078, 10192, 10193, AcgResources.ID_TXDPLINVERT, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of ControlHeadAliasListInnerSection.
        /// </summary>
        internal void CreateMULTIPLE_CNTRL_HEAD_ALS_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("MULTIPLE_CNTRL_HEAD_ALS_TXT_ELH", 4087, true);
            ListListletType listListletType = new ListListletType("MULTIPLE_CNTRL_HEAD_ALS_TXT_ELL", 4088);
            ListLayout listLayout = new ListLayout("MULTIPLE_CNTRL_HEAD_ALS_TXT_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("RadErgoWideControlHeadControlHead1Alias_A7718", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2033, 10223, 10205, AcgResources.ID_CONTROLHEADALIAS, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of O7MFKAssignmentControlInnerSection.
        /// </summary>
        internal void CreateMULTI_FUNCTION_BUTTON_ASGN_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("MULTI_FUNCTION_BUTTON_ASGN_ELH", 4085, true);
            ListListletType listListletType = new ListListletType("MULTI_FUNCTION_BUTTON_ASGN_ELL", 4086);
            ListLayout listLayout = new ListLayout("MULTI_FUNCTION_BUTTON_ASGN_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 68);
            FieldLayout field = new StringFieldLayout("O7MFKAssignmentControlName_A41294", StringEncoding.Unicode, 0, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4114, 10718, 10724, AcgResources.ID_NAME, field);
            field = new IntFieldLayout("RadErgoControlO7MFKFeatureAssignment_A41295", TypeCode.Int32, 64);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4114, 10718, 10724, AcgResources.ID_FEATURE, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of MFKAssignmentControlInnerSection.
        /// </summary>
        internal void CreateMULTI_FUNCTION_KNOB_FEATURE_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("MULTI_FUNCTION_KNOB_FEATURE_ELH", 4083, true);
            ListListletType listListletType = new ListListletType("MULTI_FUNCTION_KNOB_FEATURE_ELL", 4084);
            ListLayout listLayout = new ListLayout("MULTI_FUNCTION_KNOB_FEATURE_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 68);
            FieldLayout field = new IntFieldLayout("RadErgoControlSwitchsMFKFeatureAssignment_A38514", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2038, 10637, 10638, AcgResources.ID_FEATURE, field);
            field = new StringFieldLayout("SwitchMFKAssignmentControlName_A38529", StringEncoding.Unicode, 4, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2038, 10637, 10638, AcgResources.ID_NAME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of FCCNarrowBandingFrequencySplitInnerSection.
        /// </summary>
        internal void CreateNARROW_BW_12_5_KHZ_ONLY_FREQ_RANGE_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("NARROW_BW_12_5_KHZ_ONLY_FREQ_RANGE_ELH", 4081, true);
            ListListletType listListletType = new ListListletType("NARROW_BW_12_5_KHZ_ONLY_FREQ_RANGE_ELL", 4082);
            ListLayout listLayout = new ListLayout("NARROW_BW_12_5_KHZ_ONLY_FREQ_RANGE_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 8);
            FieldLayout field = new IntFieldLayout("RadWideLabtoolFCCNarrowBandStartFrequency_A38270", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10636, 10635, AcgResources.ID_STARTFREQUENCYSPLITMHZ, field);
            field = new IntFieldLayout("RadWideLabtoolFCCNarrowBandEndFrequency_A38271", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10636, 10635, AcgResources.ID_ENDFREQUENCYSPLITMHZ, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// No AllFeatures section holds this block's fields, so it carries no exchange.
        /// </summary>
        internal void CreateON_PREMLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType compositeType = new CompositeType("ON_PREM", 4080, true);
            CompositeLayout compositeLayout = new CompositeLayout("ON_PREM", compositeType, 1);
            partition.Layouts.Add(compositeLayout);
        }

        /// <summary>
        /// Fields of PASirenButtonsListInnerSection.
        /// </summary>
        internal void CreatePA_LST_ALS_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("PA_LST_ALS_ELH", 3673, false);
            ListListletType listListletType = new ListListletType("PA_LST_ALS_ELL", 4079);
            ListLayout listLayout = new ListLayout("PA_LST_ALS_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 72);
            FieldLayout field = new IntFieldLayout("CHO9PASirenButtonsFeature_A41540", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10743, 10744, AcgResources.ID_FEATURE, field);
            field = new StringFieldLayout("CHO9PASirenButtonsName_A41537", StringEncoding.Unicode, 4, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10743, 10744, AcgResources.ID_NAME, field);
            field = new IntFieldLayout("CHO9PASirenButtonsBCO_A41538", TypeCode.Int32, 68);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4003, 10743, 10744, AcgResources.ID_BCO, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of PerAccListTableInnerSection.
        /// </summary>
        internal void CreatePERS_ACCOUNT_ALERT_ALS_ALERT_ALIAS_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("PERS_ACCOUNT_ALERT_ALS_ALERT_ALIAS_ELH", 4077, false);
            ListListletType listListletType = new ListListletType("PERS_ACCOUNT_ALERT_ALS_ALERT_ALIAS_ELL", 4078);
            ListLayout listLayout = new ListLayout("PERS_ACCOUNT_ALERT_ALS_ALERT_ALIAS_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 2);
            FieldLayout field = new IntFieldLayout("RadioErgoConfigACReference_A42911", TypeCode.UInt16, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4176, 10813, 10814, AcgResources.ID_ACLISTSELECTION, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of General.
        /// </summary>
        internal void CreatePERS_ACCOUNT_ALERT_LST_ALS_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("PERS_ACCOUNT_ALERT_LST_ALS_ELH", 4075, true);
            ListListletType listListletType = new ListListletType("PERS_ACCOUNT_ALERT_LST_ALS_ELL", 4076);
            ListLayout listLayout = new ListLayout("PERS_ACCOUNT_ALERT_LST_ALS_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("RadioErgoConfigACPAListAlertName_A42874", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(4176, 10813, AcgResources.ID_PERSONNELACCOUNTABILITYLISTNAME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of UserInformationAndPasswords.
        /// </summary>
        internal void CreatePSWD_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType compositeType = new CompositeType("PSWD_CDA", 4074, true);
            CompositeLayout compositeLayout = new CompositeLayout("PSWD_CDA", compositeType, 520);
            FieldLayout field = new BoolFieldLayout("RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405", 0, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_TACTICALINHIBITENABLE, field);
            field = new BoolFieldLayout("RadWideUserInformationandPasswordsRadioAliasEnable_A8830", 0, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_USERINFORMATIONRADIOALIASENABLE, field);
            field = new BoolFieldLayout("RadWideUserInformationandPasswordsMandatoryPassword_A8461", 0, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_RADIOLOCKMANDATORYPASSWORD, field);
            field = new BoolFieldLayout("RadWideUserInformationandPasswordsRadioLock_A8836", 0, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_RADIOLOCKENABLE, field);
            field = new StringFieldLayout("RadWideUserInformationandPasswordsRadioAlias_A8829", StringEncoding.Unicode, 1, FieldJustification.Left, 32, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_USERINFORMATIONRADIOALIAS, field);
            field = new BoolFieldLayout("RadWideUserInformationandPasswordsRadioLockForceChangePassword_A3583", 65, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_RADIOLOCKFORCECHANGEPASSWORD, field);
            field = new IntFieldLayout("RadWideUserInformationandPasswordsUserLoginAuthenticationType_A44926", TypeCode.Byte, 66);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_USERLOGINAUTHENTICATIONTYPE, field);
            field = new BoolFieldLayout("RadWideUserinfoPassRequiredForSiren_A36533", 67, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_PASSWORDREQUIREDFORSIREN, field);
            field = new BoolFieldLayout("RadWideConventionalDynamicIDWithPassword_A43705", 67, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_CONVENTIONALDYNAMICIDWITHPASSWORD, field);
            field = new StringFieldLayout("RadWideUserInformationAndPasswordsTacticalInhibitEncodePassword_A34395", StringEncoding.Unicode, 68, FieldJustification.Left, 32, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_TACTICALINHIBITENCODEPASSWORD, field);
            field = new IntFieldLayout("RadWideUserInformationandPasswordsSoftIDUsernameDisplayTextSize_A23453", TypeCode.Int32, 132);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_SOFTIDUSERNAMEDISPLAYTEXTSIZE, field);
            field = new StringFieldLayout("RadWideUserInformationandPasswordsSoftIDUsername_A9169", StringEncoding.Unicode, 136, FieldJustification.Left, 32, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_SOFTIDUSERNAME, field);
            field = new StringFieldLayout("RadWideUserInformationandPasswordsUnlockPassword_A8690", StringEncoding.Unicode, 200, FieldJustification.Left, 32, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_RADIOLOCKUNLOCKPASSWORD, field);
            field = new StringFieldLayout("RadWideUserInformationandPasswordsProtectedZonePassword_A8766", StringEncoding.Unicode, 264, FieldJustification.Left, 32, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_PROTECTEDZONEPASSWORD, field);
            field = new StringFieldLayout("RadWideUserInformationandPasswordsPIN_A8705", StringEncoding.Unicode, 328, FieldJustification.Left, 32, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_PIN, field);
            field = new StringFieldLayout("RadWideUserInformationandPINPassword_41303", StringEncoding.Unicode, 392, FieldJustification.Left, 32, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_PINPASSWORD, field);
            field = new StringFieldLayout("RadWideUserInformationandPINPasswordPart2_41304", StringEncoding.Unicode, 456, FieldJustification.Left, 32, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_PINPASSWORDPART2, field);
            partition.Layouts.Add(compositeLayout);
        }

        /// <summary>
        /// Fields of QuickTextMessageListInnerSection.
        /// </summary>
        internal void CreateQUICK_TXT_MSG_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("QUICK_TXT_MSG_TXT_ELH", 4072, true);
            ListListletType listListletType = new ListListletType("QUICK_TXT_MSG_TXT_ELL", 4073);
            ListLayout listLayout = new ListLayout("QUICK_TXT_MSG_TXT_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 64);
            FieldLayout field = new StringFieldLayout("DataWideQuickTextMessageListQuickTextMessage_A8810", StringEncoding.Unicode, 0, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2028, 10071, 10072, AcgResources.ID_QUICKTEXTMESSAGE, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of Tracking, FLASHport, FrequencyRanges, OptionExpansionBoard, DepotKeyInfo.
        /// </summary>
        internal void CreateRAD_APP_INFO_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType compositeType = new CompositeType("RAD_APP_INFO_CDA", 4071, true);
            CompositeLayout compositeLayout = new CompositeLayout("RAD_APP_INFO_CDA", compositeType, 466);
            FieldLayout field = new StringFieldLayout("RadInfoTrackingCodeplugVersion_A7688", StringEncoding.Unicode, 0, FieldJustification.Left, 32, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2049, 10109, AcgResources.ID_ORIGINALPROGRAMMEDINFORMATIONCODEPLUGVERSION, field);
            field = new IntFieldLayout("RadInfoTrackingSource2_A8625", TypeCode.Int32, 64);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2049, 10109, AcgResources.ID_ORIGINALPROGRAMMEDINFORMATIONSOURCE, field);
            field = new IntFieldLayout("RadInfoTrackingSource1_A9171", TypeCode.Int32, 68);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2049, 10109, AcgResources.ID_LASTPROGRAMMEDINFORMATIONSOURCE, field);
            field = new StringFieldLayout("RadInfoFLASHportFLASHcode_A8132", StringEncoding.Unicode, 72, FieldJustification.Left, 32, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2049, 10111, AcgResources.ID_FLASHCODE, field);
            field = new StringFieldLayout("RadInfoFLASHportIButton_A8217", StringEncoding.Unicode, 136, FieldJustification.Left, 32, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2049, 10111, AcgResources.ID_IBUTTON, field);
            field = new IntFieldLayout("RadInfoFLASHportLastUpgradeSource_A8387", TypeCode.Int32, 200);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2049, 10111, AcgResources.ID_LASTUPGRADESOURCE, field);
            field = new IntFieldLayout("RadInfoFLASHportNumberofTimesFlashed_A8581", TypeCode.Int32, 204);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2049, 10111, AcgResources.ID_NUMBEROFTIMESFLASHED, field);
            field = new BoolFieldLayout("RadInfoFrequencyRangesAllowInvalidFrequencies_A12493", 208, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2049, 10110, AcgResources.ID_CODEPLUGFREQUENCIESALLOWINVALIDFREQUENCIES, field);
            field = new BoolFieldLayout("RadInfoFrequencyRangesOpenFrequency_A22699", 208, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2049, 10110, AcgResources.ID_OPENFREQUENCY, field);
            field = new BoolFieldLayout("RadInfoFrequencyRangesVHFUsedinCodeplug_A8481", 208, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2049, 10110, AcgResources.ID_CODEPLUGFREQUENCIESVHFUSEDINCODEPLUG, field);
            field = new BoolFieldLayout("RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504", 208, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2049, 10110, AcgResources.ID_CODEPLUGFREQUENCIESUHF1USEDINCODEPLUG, field);
            field = new BoolFieldLayout("RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507", 208, 3);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2049, 10110, AcgResources.ID_CODEPLUGFREQUENCIESUHF2USEDINCODEPLUG, field);
            field = new BoolFieldLayout("RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512", 208, 2);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2049, 10110, AcgResources.ID_CODEPLUGFREQUENCIES7800MHZUSEDINCODEPLUG, field);
            field = new BoolFieldLayout("RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516", 208, 1);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2049, 10110, AcgResources.ID_CODEPLUGFREQUENCIES900MHZUSEDINCODEPLUG, field);
            field = new BoolFieldLayout("RadInfoFrequencyRangesExtendedUHFR1Capable_A41443", 208, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2049, 10110, AcgResources.ID_EXTENDEDUHFR1CAPABLE, field);
            field = new BoolFieldLayout("RadInfoFrequencyRanges8900MHzUsedinCodeplug_A42502", 209, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2049, 10110, AcgResources.ID_CODEPLUGFREQUENCIES8900MHZUSEDINCODEPLUG, field);
            field = new BoolFieldLayout("RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551", 209, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2049, 10110, AcgResources.ID_CODEPLUGFREQUENCIES700MHZUSEDINCODEPLUG, field);
            field = new BoolFieldLayout("RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552", 209, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2049, 10110, AcgResources.ID_CODEPLUGFREQUENCIES800MHZUSEDINCODEPLUG, field);
            field = new BoolFieldLayout("RadInfoFrequencyRangesExtendRange762Capable_A43555", 209, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2049, 10110, AcgResources.ID_EXTENDED700MHZRANGE, field);
            field = new BoolFieldLayout("RadInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575", 209, 3);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2049, 10110, AcgResources.ID_UHF1480MHZHOPTIONENABLED, field);
            field = new BoolFieldLayout("RadInfoFrequencyRangesFWCapableUHFR1480MHz_A43576", 209, 2);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2049, 10110, AcgResources.ID_FWCOMPAREWITHUHF1480MHZEXTENSION, field);
            field = new BoolFieldLayout("RadInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578", 209, 1);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2049, 10110, AcgResources.ID_EXTENDEDUHFR1480MHZCAPABLE, field);
            field = new StringFieldLayout("RadInfoOptionExpansionBoardBoardFirmwareVersion_A37048", StringEncoding.Unicode, 210, FieldJustification.Left, 32, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2049, 10631, AcgResources.ID_BOARDFIRMWAREVERSION, field);
            field = new StringFieldLayout("RadInfoOptionExpansionBoardBoardType_A37049", StringEncoding.Unicode, 274, FieldJustification.Left, 32, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2049, 10631, AcgResources.ID_BOARDTYPE, field);
            field = new StringFieldLayout("RadInfoOptionExpansionBoardBoardName_A37549", StringEncoding.Unicode, 338, FieldJustification.Left, 32, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2049, 10631, AcgResources.ID_BOARDNAME, field);
            field = new StringFieldLayout("RadInfoDepotKeySerialNumber_42793", StringEncoding.Unicode, 402, FieldJustification.Left, 32, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2049, 10803, AcgResources.ID_DEPOTKEYSERIALNUMBER, field);
            partition.Layouts.Add(compositeLayout);
        }

        /// <summary>
        /// Fields of General.
        /// </summary>
        internal void CreateRAD_PROF_CMP_ALS_TXT_LST_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("RAD_PROF_CMP_ALS_TXT_LST_ELH", 4069, true);
            ListListletType listListletType = new ListListletType("RAD_PROF_CMP_ALS_TXT_LST_ELL", 4070);
            ListLayout listLayout = new ListLayout("RAD_PROF_CMP_ALS_TXT_LST", listHeaderType, listListletType, 255, 255, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("RadProfGeneralRadioProfileName_A19564", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2077, 10189, AcgResources.ID_RADIOPROFILENAME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of RadioVIPInnerSection.
        /// </summary>
        internal void CreateRAD_VIP_OUTPUT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("RAD_VIP_OUTPUT_ELH", 4067, true);
            ListListletType listListletType = new ListListletType("RAD_VIP_OUTPUT_ELL", 4068);
            ListLayout listLayout = new ListLayout("RAD_VIP_OUTPUT_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 104);
            FieldLayout field = new IntFieldLayout("RadVipOutputFeature_A20947", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2125, 10218, 10207, AcgResources.ID_OUTPUTFEATURE, field);
            field = new IntFieldLayout("RadVipOutputBCO_A20946", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2125, 10218, 10207, AcgResources.ID_OUTPUTBCO, field);
            field = new StringFieldLayout("RadVipKey_A22500", StringEncoding.Unicode, 8, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2125, 10218, 10207, AcgResources.ID_KEY, field);
            field = new StringFieldLayout("RadVipName_A22501", StringEncoding.Unicode, 40, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2125, 10218, 10207, AcgResources.ID_NAME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of UserInformationAndPasswords.
        /// </summary>
        internal void CreateREAD_WRITE_PASSWORD_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType compositeType = new CompositeType("READ_WRITE_PASSWORD_CDA", 4066, true);
            CompositeLayout compositeLayout = new CompositeLayout("READ_WRITE_PASSWORD_CDA", compositeType, 129);
            FieldLayout field = new BoolFieldLayout("RadWideUserInformationandPasswordsRadioLock_A8836", 0, 7);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_RADIOLOCKENABLE, field);
            field = new BoolFieldLayout("RadWideUserInformationandPasswordsRadioLockForceChangePassword_A3583", 0, 6);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_RADIOLOCKFORCECHANGEPASSWORD, field);
            field = new StringFieldLayout("RadWideUserInformationandPasswordsUnlockPassword_A8690", StringEncoding.Unicode, 1, FieldJustification.Left, 32, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_RADIOLOCKUNLOCKPASSWORD, field);
            field = new StringFieldLayout("RadWideUserInformationandPasswordsProtectedZonePassword_A8766", StringEncoding.Unicode, 65, FieldJustification.Left, 32, '\0');
            compositeLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10102, AcgResources.ID_PROTECTEDZONEPASSWORD, field);
            partition.Layouts.Add(compositeLayout);
        }

        /// <summary>
        /// Fields of RelockTimerInnerSection.
        /// </summary>
        internal void CreateRELOCK_TIMER_ALS_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("RELOCK_TIMER_ALS_TXT_ELH", 4064, true);
            ListListletType listListletType = new ListListletType("RELOCK_TIMER_ALS_TXT_ELL", 4065);
            ListLayout listLayout = new ListLayout("RELOCK_TIMER_ALS_TXT_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("RadWideGunlockRelocktimerName_A36521", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10606, 10607, AcgResources.ID_NAME, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of RelockTimerInnerSection.
        /// </summary>
        internal void CreateRELOCK_TIMER_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("RELOCK_TIMER_ELH", 4062, true);
            ListListletType listListletType = new ListListletType("RELOCK_TIMER_ELL", 4063);
            ListLayout listLayout = new ListLayout("RELOCK_TIMER_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 4);
            FieldLayout field = new IntFieldLayout("RadWideGunlockRelocktimerTimer_A36522", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10606, 10607, AcgResources.ID_RELOCKTIMERSEC, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Fields of RxFrequencySplitFPPInnerSection.
        /// </summary>
        internal void CreateRX_FREQ_SPLIT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("RX_FREQ_SPLIT_ELH", 4060, true);
            ListListletType listListletType = new ListListletType("RX_FREQ_SPLIT_ELL", 4061);
            ListLayout listLayout = new ListLayout("RX_FREQ_SPLIT_LIST", listHeaderType, listListletType, 5000, 5000, 0, 0, 72);
            FieldLayout field = new IntFieldLayout("RadWideLabtoolRxEndFrequencySplit_A9015", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10096, 10097, AcgResources.ID_RXENDFREQUENCYSPLIT, field);
            field = new IntFieldLayout("RadWideLabtoolRxStartFrequencySplit_A9032", TypeCode.Int32, 4);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10096, 10097, AcgResources.ID_RXSTARTFREQUENCYSPLIT, field);
            field = new StringFieldLayout("RadWideLabtoolRxBandSplitName_A24797", StringEncoding.Unicode, 8, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2045, 10096, 10097, AcgResources.ID_RXBANDSPLITNAME, field);
            partition.Layouts.Add(listLayout);
        }
    }
}
