/*
 * Builds partition layouts for the PACK/reverse partition work. Each method creates a Partition of
 * a fixed PartitionType with ReadWrite rights over the caller's ByteBufferStream, hands that one
 * Partition and the DataExchangeManager to a series of Create…Layout helpers, and returns it.
 * Within these methods the Partition and the manager are the only values passed to the helpers.
 * CreateCustomer_Configurable_BlocksPartitionLayout first builds five UCL call id list layouts,
 * passes all of them to the contact master list and each one to its matching hot list, then runs a
 * long fixed sequence of further helpers. CreateUclPartitionLayout repeats only the id list and
 * master list steps, for the CPS_UCL_Backup partition type.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using Pritatro.Acp.PackUnpack.Ish;
using Pritatro.Acp.PackUnpack.Ish.Exceptions;
using Pritatro.Acp.PackUnpack.Ish.Layouts;

namespace Pritatro.MackinawCPS.CoreFeatures.PackExec
{
    /// <summary>
    /// The class reverse partition of the layouts
    /// returning the given partition by the layout
    /// compositions
    /// </summary>
    public partial class PackUnpackExecutor
    {
        /// <summary>
        /// Creates the customer configurable blocks partition layout.
        /// </summary>
        /// <param name="dataExchangeManager">The data exchange manager.</param>
        /// <param name="stream">The Stream.</param>
        /// <returns></returns>
        [SuppressMessage("Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Part of PACK/Reverse partition.")]
        internal Partition CreateCustomer_Configurable_BlocksPartitionLayout(DataExchangeManager dataExchangeManager, ByteBufferStream stream)
        {
            // The caller's stream goes straight into the Partition with ReadWrite rights, and this
            // same instance is given to every helper below and is the object returned at the end.
            // Any layout a helper attaches therefore ends up on this one partition, not on a copy.
            var layout = new Partition(PartitionType.Customer_Configurable_Blocks,
                AccessRights.ReadWrite, stream);

            // Collects the five id list layouts so the master list can receive them as one
            // argument. It is filled only after all five helpers have returned.
            var uclCallIdListLayout = new List<UclCallIdListLayout>();
            // Each id list helper returns a UclCallIdListLayout, as the list type shows. The
            // result is kept in its own variable because it is used twice: once in the list for
            // the master list and once for the hot list of the same kind.
            var cnvAstroUCLCallIdListLayout = CreateUclContactCnvAstroIdListLayout(layout, dataExchangeManager);
            var cnvMdcUCLCallIdListLayout = CreateUclContactCnvMdcIdListLayout(layout, dataExchangeManager);
            var glbPhoneUCLCallIdListLayout = CreateUclContactGlbPhoneIdListLayout(layout, dataExchangeManager);
            var trkA25UCLCallIdListLayout = CreateUclContactTrkA25IdListLayout(layout, dataExchangeManager);
            var trkT2UCLCallIdListLayout = CreateUclContactTrkT2IdListLayout(layout, dataExchangeManager);
            // The list order is CnvAstro, CnvMdc, GlbPhone, TrkA25, TrkT2, the same order as the
            // helper calls above. The master list receives them in this order, so moving an Add
            // changes what CreateUclContactMasterListLayout sees first.
            uclCallIdListLayout.Add(cnvAstroUCLCallIdListLayout);
            uclCallIdListLayout.Add(cnvMdcUCLCallIdListLayout);
            uclCallIdListLayout.Add(glbPhoneUCLCallIdListLayout);
            uclCallIdListLayout.Add(trkA25UCLCallIdListLayout);
            uclCallIdListLayout.Add(trkT2UCLCallIdListLayout);

            // Must come after the five id list helpers and the five Adds, since it takes the
            // filled list. Called before that point, it would receive an empty or partly filled
            // list.
            CreateUclContactMasterListLayout(layout, dataExchangeManager, uclCallIdListLayout);
            // Each hot list helper takes exactly one id list layout, paired by kind: CnvAstro with
            // CnvAstro, CnvMdc with CnvMdc, and so on through TrkT2. Passing a different variable
            // would tie a hot list to the wrong id list while still compiling, since all five
            // share one type.
            CreateUclCnvAstroCallHotListLayout(layout, dataExchangeManager, cnvAstroUCLCallIdListLayout);
            CreateUclCnvMdcCallHotListLayout(layout, dataExchangeManager, cnvMdcUCLCallIdListLayout);
            CreateUclGlbPhoneCallHotListLayout(layout, dataExchangeManager, glbPhoneUCLCallIdListLayout);
            CreateUclTrkA25CallHotListLayout(layout, dataExchangeManager, trkA25UCLCallIdListLayout);
            CreateUclTrkT2CallHotListLayout(layout, dataExchangeManager, trkT2UCLCallIdListLayout);
            // Alias text list helpers follow for four of the five kinds, CnvAstro, CnvMdc, TrkA25
            // and TrkT2. None is called here for GlbPhone. These take only the partition and
            // manager, not the id list layouts.
            CreateUclCnvAstroCallHotListAliasTextListLayout(layout, dataExchangeManager);
            CreateUclCnvMdcCallHotListAliasTextListLayout(layout, dataExchangeManager);
            CreateUclTrkA25CallHotListAliasTextListLayout(layout, dataExchangeManager);
            CreateUclTrkT2CallHotListAliasTextListLayout(layout, dataExchangeManager);
            // From here to the end, every helper takes just the partition and the manager. None of
            // their results are kept, so each one can affect the outcome only through those two
            // arguments.
            CreateUclContactDataOrderListLayouts(layout, dataExchangeManager);
            // The helpers run strictly in the order written, one after another on the same
            // partition. When inserting or moving a call, keep its place in this sequence unless
            // the helper's own code shows that order does not matter to it.
            CreateASTRO_RAD_CDACompositeLayout(layout, dataExchangeManager);
            CreateSOFT_ID_CDACompositeLayout(layout, dataExchangeManager);
            CreateTRK_SWITCH_LISTLayout(layout, dataExchangeManager);
            CreateCNV_RAD_CDACompositeLayout(layout, dataExchangeManager);
            CreateCNV_PER_CDACompositeLayout(layout, dataExchangeManager);
            CreateBUS_OPT_CNTRL_HEAD_CDACompositeLayout(layout, dataExchangeManager);
            CreateRAD_APP_INFO_CDACompositeLayout(layout, dataExchangeManager);
            CreateBUS_OPT_SIREN_PA_CDACompositeLayout(layout, dataExchangeManager);
            CreateBUS_OPTN_MULTI_RAD_SYS_CDACompositeLayout(layout, dataExchangeManager);
            CreateBUS_OPT_DVRS_CDACompositeLayout(layout, dataExchangeManager);
            CreateREAD_WRITE_PASSWORD_CDACompositeLayout(layout, dataExchangeManager);
            CreateSCAN_RAD_CDACompositeLayout(layout, dataExchangeManager);
            CreateSEC_RAD_CDACompositeLayout(layout, dataExchangeManager);
            CreateSEC_MULTIKEY_RAD_CDACompositeLayout(layout, dataExchangeManager);
            CreateSEC_OTAR_ASTRO_RAD_CDACompositeLayout(layout, dataExchangeManager);
            CreateSEC_OTAR_MDC_RAD_CDACompositeLayout(layout, dataExchangeManager);
            CreateTRK_RAD_CDACompositeLayout(layout, dataExchangeManager);
            CreateTRK_SMART_ZN_ENV_CDACompositeLayout(layout, dataExchangeManager);
            CreateTRK_PER_CDACompositeLayout(layout, dataExchangeManager);
            CreateTRK_EMER_PROF_CDACompositeLayout(layout, dataExchangeManager);
            CreateTRK_SYS_CDACompositeLayout(layout, dataExchangeManager);
            // Names are used as they stand. The suffixes vary, for example CDACompositeLayout,
            // LISTLayout, LSTLayout, CDALayout, CompositeLayout and plain Layout, so look a helper
            // up by its exact name rather than by the pattern of its neighbours.
            CreateGLB_BUTTON_CFG_LISTLayout(layout, dataExchangeManager);
            CreateTRK_SYS_SITE_ALS_LISTLayout(layout, dataExchangeManager);
            CreateTRK_SYS_STS_ALS_LISTLayout(layout, dataExchangeManager);
            CreateTRK_SYS_CC_LISTLayout(layout, dataExchangeManager);
            CreateCNV_STS_ALS_LISTLayout(layout, dataExchangeManager);
            CreateCNV_MSG_ALS_LISTLayout(layout, dataExchangeManager);
            CreateTRK_PER_AG_TG_FS_LISTLayout(layout, dataExchangeManager);
            CreateMPL_LISTLayout(layout, dataExchangeManager);
            CreateDATA_USER_NAME_TXT_LISTLayout(layout, dataExchangeManager);
            CreateQUICK_TXT_MSG_TXT_LISTLayout(layout, dataExchangeManager);
            CreateCNV_SYS_CDACompositeLayout(layout, dataExchangeManager);
            CreateCNV_EMER_PROF_CDACompositeLayout(layout, dataExchangeManager);
            CreatePSWD_CDACompositeLayout(layout, dataExchangeManager);
            CreateTRK_SYS_ONE_TOUCH_LISTLayout(layout, dataExchangeManager);
            CreateTX_PWR_LVL_CFG_LISTLayout(layout, dataExchangeManager);
            CreateZN_CHAN_PER_ASGN_FRONT_DISPLAY_TXT_LISTLayout(layout, dataExchangeManager);
            CreateCNV_SYS_CMP_ALS_TXT_LST_LISTLayout(layout, dataExchangeManager);
            CreateZN_CHAN_PER_ASGN_LISTLayout(layout, dataExchangeManager);
            // This ASTRO_TG list helper and the ASTRO_TG_LST_ALS_TXT and ASTRO_TG_ALS_TXT helpers
            // further down are three separate methods, each called once.
            CreateASTRO_TG_LISTLayout(layout, dataExchangeManager);
            CreateSCAN_LISTLayout(layout, dataExchangeManager);
            CreateTRK_SYS_MSG_ALS_LISTLayout(layout, dataExchangeManager);
            CreateSEC_KMF_PROFILE_LISTLayout(layout, dataExchangeManager);
            CreateADV_SYS_KEY_ID_LISTLayout(layout, dataExchangeManager);
            CreateMPL_ALS_TXT_LST_LISTLayout(layout, dataExchangeManager);
            CreateGLB_DEK_BUTTON_LISTLayout(layout, dataExchangeManager);
            CreateASTRO_TG_LST_ALS_TXT_LISTLayout(layout, dataExchangeManager);
            CreateSEC_KEY_INDEXED_LISTLayout(layout, dataExchangeManager);
            CreateASTRO_OTACR_DYN_LISTLayout(layout, dataExchangeManager);
            CreateCNV_SYS_QCII_TONE_LISTLayout(layout, dataExchangeManager);
            CreateGLB_PROD_INDEP_PGMBLE_ROTARY_BUTTON_LISTLayout(layout, dataExchangeManager);
            CreateDTMF_VAL_SET_ALS_TXT_LISTLayout(layout, dataExchangeManager);
            // Several of these calls come in list and alias text pairs, but a pair's two calls are
            // not always next to each other, as with DTMF_VAL_SET here and DTMF_VAL_SET_LIST
            // further down.
            CreateBUS_OPTN_EXT_ACC_CDACompositeLayout(layout, dataExchangeManager);
            CreateDATA_PROF_TRK_A25_DAC_MAP_LISTLayout(layout, dataExchangeManager);
            CreateDATA_PROF_TRK_A25_DATA_GRP_ID_LISTLayout(layout, dataExchangeManager);
            CreateDATA_PROF_TRK_A25_EID_BYPASS_LISTLayout(layout, dataExchangeManager);
            CreateDIR_MODE_BCO_LISTLayout(layout, dataExchangeManager);
            CreateCNV_BUTTON_CFG_LISTLayout(layout, dataExchangeManager);
            CreateDIR_MSG_BCO_LISTLayout(layout, dataExchangeManager);
            CreateDIR_STS_BCO_LISTLayout(layout, dataExchangeManager);
            CreateSINGLETONE_RAC_LISTLayout(layout, dataExchangeManager);
            CreateTRK_SYS_MSG_ALS_TXT_LISTLayout(layout, dataExchangeManager);
            CreateTRK_SYS_SITE_ALS_TXT_LISTLayout(layout, dataExchangeManager);
            CreateTRK_SYS_STS_ALS_TXT_LISTLayout(layout, dataExchangeManager);
            CreateRX_FREQ_SPLIT_LISTLayout(layout, dataExchangeManager);
            CreateTX_FREQ_SPLIT_LISTLayout(layout, dataExchangeManager);
            CreateASTRO_CAI_DATA_GRP_ID_LISTLayout(layout, dataExchangeManager);
            // SEC_SEL_ADP_KEY, SEC_SEL_CKR_KEY_NUM and, later, SEC_SEL_HW_KEY_NAME_TXT are
            // different methods from the similarly named SEC_PROF_ helpers near the end. Both sets
            // are called, so they are not repeats of one call.
            CreateSEC_SEL_ADP_KEY_LISTLayout(layout, dataExchangeManager);
            CreateSEC_SEL_CKR_KEY_NUM_LISTLayout(layout, dataExchangeManager);
            CreateMDC_RAC_LISTLayout(layout, dataExchangeManager);
            CreateTRK_PER_PREF_SITE_STS_LISTLayout(layout, dataExchangeManager);
            CreateCNV_STS_ALS_TXT_LISTLayout(layout, dataExchangeManager);
            CreateASTRO_TG_ALS_TXT_LISTLayout(layout, dataExchangeManager);
            // In this pair the list helper runs before its alias text helper. The same holds for
            // the AUX_CNTRL, DTMF_CODES, LIGHTBAR_PATTERN and RELOCK_TIMER groups below.
            CreateBACKLIGHT_COLOR_CFG_LISTLayout(layout, dataExchangeManager);
            CreateBACKLIGHT_COLOR_CFG_ALS_TXT_LISTLayout(layout, dataExchangeManager);
            CreateDTMF_VAL_SET_LISTLayout(layout, dataExchangeManager);
            CreateIVD_NAT_LISTLayout(layout, dataExchangeManager);
            CreateTRK_SYS_T2_OBT_CHAN_ASGN_LISTLayout(layout, dataExchangeManager);
            CreateTRK_PROD_03_HHCH_PGMBLE_BUTTON_LISTLayout(layout, dataExchangeManager);
            CreateTRK_MENU_ITEM_LISTLayout(layout, dataExchangeManager);
            CreateCNV_EMER_PROF_CMP_ALS_TXT_LST_LISTLayout(layout, dataExchangeManager);
            CreateCNV_PER_CMP_ALS_TXT_LST_LISTLayout(layout, dataExchangeManager);
            CreateRAD_VIP_OUTPUT_LISTLayout(layout, dataExchangeManager);
            CreateDATA_PROF_CMP_ALS_TXT_LST_LISTLayout(layout, dataExchangeManager);
            CreateZN_CHAN_PER_ASGN_TOP_DISPLAY_TXT_LISTLayout(layout, dataExchangeManager);
            CreateVC_ZONE_CHAN_FRIENDLY_NAME_LISTLayout(layout, dataExchangeManager);
            CreateSCAN_LST_ALS_TXT_LST_LISTLayout(layout, dataExchangeManager);
            CreateSEC_KMF_PROF_LST_ALS_TXT_LST_LISTLayout(layout, dataExchangeManager);
            CreateFO_2ND_LO_INJ_FREQ_LISTLayout(layout, dataExchangeManager);
            // FO_FREQ is the only helper here whose name ends in LSTLayout rather than LISTLayout.
            // Use the exact name when searching for it.
            CreateFO_FREQ_LSTLayout(layout, dataExchangeManager);
            CreateFO_RX_SYN_REF_DIV_FREQ_LISTLayout(layout, dataExchangeManager);
            CreateFO_TX_SYN_REF_DIV_FREQ_LISTLayout(layout, dataExchangeManager);
            CreateMULTIPLE_CNTRL_HEAD_ALS_TXT_LISTLayout(layout, dataExchangeManager);
            CreateDEK_VIP_OUTPUT_LISTLayout(layout, dataExchangeManager);
            CreateTRK_BUTTON_CFG_LISTLayout(layout, dataExchangeManager);
            CreateGLB_RAD_VIP_INPUT_PGMBLE_BUTTON_LISTLayout(layout, dataExchangeManager);
            CreateCONSOLIDATED_ACTION_LST_ALS_TXT_LISTLayout(layout, dataExchangeManager);
            CreateCNV_PROD_O9_CH_TOP_FUNCTION_PGMBLE_BUTTON_LABEL_LINE_1_TXT_LISTLayout(layout, dataExchangeManager);
            CreateCNV_PROD_O9_CH_TOP_FUNCTION_PGMBLE_BUTTON_LABEL_LINE_2_TXT_LISTLayout(layout, dataExchangeManager);
            CreateCNV_PROD_O9_CH_PGMBLE_BUTTON_LISTLayout(layout, dataExchangeManager);
            CreateTRK_PROD_O9_CH_PGMBLE_BUTTON_LISTLayout(layout, dataExchangeManager);
            CreateTRK_PROD_O9_CH_TOP_FUNCTION_PGMBLE_BUTTON_LABEL_LINE_1_TXT_LISTLayout(layout, dataExchangeManager);
            CreateTRK_PROD_O9_CH_TOP_FUNCTION_PGMBLE_BUTTON_LABEL_LINE_2_TXT_LISTLayout(layout, dataExchangeManager);
            // Composite and list helpers are interleaved rather than grouped by kind. A new helper
            // can go wherever its dependencies allow, but the sequence carries no grouping to
            // follow.
            CreateBUS_OPTN_CONSOLETTE_CDACompositeLayout(layout, dataExchangeManager);
            CreateAUX_CNTRL_CFG_LISTLayout(layout, dataExchangeManager);
            CreateAUX_CNTRL_OFF_ALS_TXT_LISTLayout(layout, dataExchangeManager);
            CreateAUX_CNTRL_ON_ALS_TXT_LISTLayout(layout, dataExchangeManager);
            CreateCNV_PER_CHAN_OPTN_ALS_TXT_LST_LISTLayout(layout, dataExchangeManager);
            CreateDTMF_CODES_LISTLayout(layout, dataExchangeManager);
            CreateDTMF_CODES_ALS_TXT_LISTLayout(layout, dataExchangeManager);
            CreateAUX_CNTRL_ON_ABBREVIATED_ALS_TXT_LISTLayout(layout, dataExchangeManager);
            CreateCNV_PER_CHAN_OPTN_LISTLayout(layout, dataExchangeManager);
            CreateMULTI_FUNCTION_KNOB_FEATURE_LISTLayout(layout, dataExchangeManager);
            CreateZN_CHAN_PRESET_ASGN_LISTLayout(layout, dataExchangeManager);
            CreateUSER_LOGIN_UNIT_ID_CDACompositeLayout(layout, dataExchangeManager);
            CreateMULTI_FUNCTION_BUTTON_ASGN_LISTLayout(layout, dataExchangeManager);
            CreateCNV_PROD_SKF_PGMBLE_BUTTON_LISTLayout(layout, dataExchangeManager);
            CreateTRK_PROD_SKF_PGMBLE_BUTTON_LISTLayout(layout, dataExchangeManager);
            // Like every other helper in this run, these take no value from an earlier call. Any
            // link between them would have to go through the partition or the manager.
            CreateENCRYPTED_PIN_PSWD_CDACompositeLayout(layout, dataExchangeManager);
            CreateDVRS_PROF_CDACompositeLayout(layout, dataExchangeManager);
            CreateDVRS_PROF_CMP_ALS_TXT_LISTLayout(layout, dataExchangeManager);
            CreateFO_CROSSTALK_RX_LISTLayout(layout, dataExchangeManager);
            CreateWIFI_NETWORK_LIST_LISTLayout(layout, dataExchangeManager);
            CreateASTRO_ALERTING_TONE_TABLE_ALIAS_TXT_LISTLayout(layout, dataExchangeManager);
            CreateGLB_RAD_GCAI_VIP_INPUT_PGMBLE_BUTTON_LISTLayout(layout, dataExchangeManager);
            CreateFO_CROSSTALK_RX_TX_LISTLayout(layout, dataExchangeManager);
            CreateMC_GEO_ALS_LISTLayout(layout, dataExchangeManager);
            CreateMC_GEO_LST_LISTLayout(layout, dataExchangeManager);
            CreatePERS_ACCOUNT_ALERT_LST_ALS_LISTLayout(layout, dataExchangeManager);
            CreateSEC_SEL_HW_KEY_NAME_TXT_LISTLayout(layout, dataExchangeManager);
            CreateTRK_SYS_APCO_CHAN_ID_LISTLayout(layout, dataExchangeManager);
            CreateCNV_MENU_ITEM_LISTLayout(layout, dataExchangeManager);
            CreateCNV_PROD_POR_PGMBLE_BUTTON_LISTLayout(layout, dataExchangeManager);
            CreateCNV_PROD_INDEP_PGMBLE_BUTTON_LISTLayout(layout, dataExchangeManager);
            CreateCNV_PROD_RSM_PGMBLE_BUTTON_LISTLayout(layout, dataExchangeManager);
            CreateCNV_PROD_KM_PGMBLE_BUTTON_LISTLayout(layout, dataExchangeManager);
            CreateCNV_PROD_03_HHCH_PGMBLE_BUTTON_LISTLayout(layout, dataExchangeManager);
            CreateTRK_PROD_POR_PGMBLE_BUTTON_LISTLayout(layout, dataExchangeManager);
            CreateTRK_PROD_INDEP_PGMBLE_BUTTON_LISTLayout(layout, dataExchangeManager);
            CreateTRK_PROD_POR_RSM_PGMBLE_BUTTON_LISTLayout(layout, dataExchangeManager);
            CreateTRK_PROD_KM_PGMBLE_BUTTON_LISTLayout(layout, dataExchangeManager);
            CreateGLB_PROD_05_M5_MX_CHIEF_CH_PGMBLE_BUTTON_LISTLayout(layout, dataExchangeManager);
            CreateGLB_PROD_INDEP_PGMBLE_BUTTON_LISTLayout(layout, dataExchangeManager);
            CreateCNV_SWITCH_LISTLayout(layout, dataExchangeManager);
            CreateCNV_PER_ONE_TOUCH_LISTLayout(layout, dataExchangeManager);
            CreateCNV_MSG_ALS_TXT_LISTLayout(layout, dataExchangeManager);
            CreateTRK_EMER_PROF_CMP_ALS_TXT_LST_LISTLayout(layout, dataExchangeManager);
            CreateRAD_PROF_CMP_ALS_TXT_LST_LISTLayout(layout, dataExchangeManager);
            CreateID_DISP_PREFIX_TXT_LISTLayout(layout, dataExchangeManager);
            CreateTRK_PER_CMP_ALS_TXT_LST_LISTLayout(layout, dataExchangeManager);
            CreateTRK_PER_TG_ALS_TXT_LST_LISTLayout(layout, dataExchangeManager);
            CreateTRK_SYS_CMP_ALS_TXT_LST_LISTLayout(layout, dataExchangeManager);
            CreateGLB_DEK_VIP_INPUT_PGMBLE_BUTTON_LISTLayout(layout, dataExchangeManager);
            CreateDATA_PROF_CDACompositeLayout(layout, dataExchangeManager);
            CreateLIGHTBAR_PATTERN_LISTLayout(layout, dataExchangeManager);
            CreateLIGHTBAR_PATTERN_ALS_TXT_LISTLayout(layout, dataExchangeManager);
            CreateRELOCK_TIMER_LISTLayout(layout, dataExchangeManager);
            CreateRELOCK_TIMER_ALS_TXT_LISTLayout(layout, dataExchangeManager);
            CreateFO_CROSSTALK_TX_LISTLayout(layout, dataExchangeManager);
            CreateCONSOLIDATED_ACTION_LISTLayout(layout, dataExchangeManager);
            CreateGLB_PROD_O9_CH_DIRECTIONAL_LIGHT_PGMBLE_BUTTON_LISTLayout(layout, dataExchangeManager);
            CreateDIR_CONSOLIDATED_ACTION_BCO_LISTLayout(layout, dataExchangeManager);
            CreateGLB_PROD_O9_CH_PGMBLE_BUTTON_LISTLayout(layout, dataExchangeManager);
            CreateGLB_PROD_O9_CH_PURSUIT_KNOB_CONTROL_LISTLayout(layout, dataExchangeManager);
            CreateDIR_LIGHTBAR_PATTERN_BCO_LISTLayout(layout, dataExchangeManager);
            CreateGLB_PROD_INDEP_NON_PGMBLE_BUTTON_LISTLayout(layout, dataExchangeManager);
            // The BLUETOOTH_CFG, relay controller, RAD_PROF and noise reduction composite helpers
            // run before the alias text helpers for the internal and external noise reduction
            // profiles.
            CreateBLUETOOTH_CFG_CDACompositeLayout(layout, dataExchangeManager);
            CreateBUS_OPTN_UNIVERSAL_RELAY_CONTROLLER_CDACompositeLayout(layout, dataExchangeManager);
            CreateRAD_PROF_CDACompositeLayout(layout, dataExchangeManager);
            CreateAUDIO_GLB_MIC_NOISE_REDUCTION_PROF_CDACompositeLayout(layout, dataExchangeManager);
            CreateCPS_PART_AUDIO_INT_MIC_NOISE_REDUCTION_PROF_CDACompositeLayout(layout, dataExchangeManager);
            CreateCPS_PART_AUDIO_EXT_MIC_NOISE_REDUCTION_PROF_CDACompositeLayout(layout, dataExchangeManager);
            CreateAUDIO_INT_MIC_NOISE_REDUCTION_PROF_CMP_ALS_TXT_LISTLayout(layout, dataExchangeManager);
            CreateAUDIO_EXT_MIC_NOISE_REDUCTION_PROF_CMP_ALS_TXT_LISTLayout(layout, dataExchangeManager);
            CreateDATA_CFG_CDACompositeLayout(layout, dataExchangeManager);
            // NARROW_BW_12_5_KHZ_ONLY_FREQ_RANGE sits between the DATA_CFG and RAD_CFG composite
            // helpers in the sequence.
            CreateNARROW_BW_12_5_KHZ_ONLY_FREQ_RANGE_LISTLayout(layout, dataExchangeManager);
            CreateRAD_CFG_CDACompositeLayout(layout, dataExchangeManager);
            CreateTX_PWR_LVL_NEW_CFG_LISTLayout(layout, dataExchangeManager);
            // In this pair the alias text helper runs first, the reverse of the
            // BACKLIGHT_COLOR_CFG pair above. SITE_SEL_ALERT and SYSTEM_CERTIFICATE below also
            // start with an alias text helper, so there is no single rule for which side of a pair
            // comes first.
            CreateDATA_PORT_CFG_LST_ALS_TXT_LISTLayout(layout, dataExchangeManager);
            CreateDATA_PORT_CFG_LISTLayout(layout, dataExchangeManager);
            CreateCNV_EMER_PROF_TONE_CFG_LISTLayout(layout, dataExchangeManager);
            CreateTRK_EMER_PROF_TONE_CFG_LISTLayout(layout, dataExchangeManager);
            CreateRAD_ERGO_ASTRO_ALERTING_TONE_TABLE_LST_LISTLayout(layout, dataExchangeManager);
            CreateRAD_ERGO_ASTRO_ALERTING_TONE_TABLE_ALS_TXT_LST_LISTLayout(layout, dataExchangeManager);
            CreatePERS_ACCOUNT_ALERT_ALS_ALERT_ALIAS_LISTLayout(layout, dataExchangeManager);
            CreatePA_LST_ALS_LISTLayout(layout, dataExchangeManager);
            CreateMODEM_CONFIG_LISTLayout(layout, dataExchangeManager);
            // These SEC_PROF_ helpers are separate from the SEC_SEL_ ones earlier in the sequence,
            // even though their names cover similar key items.
            CreateSEC_PROF_SEL_CKR_KEY_NUM_LISTLayout(layout, dataExchangeManager); 
            CreateSEC_PROF_SEL_HW_KEY_NAME_TXT_LISTLayout(layout, dataExchangeManager);
            CreateSEC_PROF_SELECT_ADP_KEYS_LISTLayout(layout, dataExchangeManager);
            CreateVIRTUAL_PARTNER_LST_LISTLayout(layout, dataExchangeManager);
            CreateVP_ALERT_ALS_TXT_LST_LISTLayout(layout, dataExchangeManager);
            CreateVOICE_ANNOUNCEMENT_CDACompositeLayout(layout, dataExchangeManager);
            // This VC_VA_FRIENDLY_NAME helper ends in CDALayout and the next ends in
            // CDA_EXTENDED…CompositeLayout. They are two separate methods, both called.
            CreateVC_VA_FRIENDLY_NAME_CDALayout(layout, dataExchangeManager);
            CreateVC_VA_FRIENDLY_NAME_EXTENDED_CDACompositeLayout(layout, dataExchangeManager);
            CreateVOICE_ANNOUNCEMENT_LISTLayout(layout, dataExchangeManager);
            CreateTTSVOICE_ANNOUNCEMENT_LISTLayout(layout, dataExchangeManager);
            // SITE_SEL_ALERT has three helpers here: a list alias text helper, the list itself and
            // a per-item alias text helper, run in that order.
            CreateSITE_SEL_ALERT_LST_ALS_TXT_LISTLayout(layout, dataExchangeManager);
            CreateSITE_SEL_ALERT_LISTLayout(layout, dataExchangeManager);
            CreateSITE_SEL_ALERT_ALS_TXT_LISTLayout(layout, dataExchangeManager);
            CreateSYSTEM_CERTIFICATE_ALS_TXT_LISTLayout(layout, dataExchangeManager);
            CreateSYSTEM_CERTIFICATE_LISTLayout(layout, dataExchangeManager);
            // From TWEAKER_FILE_NAME_AND_DATA onward come the last helpers of the sequence, ending
            // with the two BOOKMARK lists.
            CreateTWEAKER_FILE_NAME_AND_DATA_LISTLayout(layout, dataExchangeManager);
            CreateON_PREMLayout(layout, dataExchangeManager);
            CreateCERT_MGMT_CDACompositeLayout(layout, dataExchangeManager);
            CreateDEVICE_MGMT_CFG_CDACompositeLayout(layout, dataExchangeManager);
            // This is the only helper whose name ends in TYPECompositeLayout. It takes the same
            // two arguments as its neighbours.
            CreateLAST_SET_JOB_UUID_CMP_TYPECompositeLayout(layout, dataExchangeManager);
            CreateBOOKMARK_QUICK_ACCESS_LISTLayout(layout, dataExchangeManager);
            CreateBOOKMARK_DATA_LISTLayout(layout, dataExchangeManager);

            // Returns the Partition built at the start, carrying whatever every helper above
            // attached to it. No step in this method checks the result before it is returned.
            return layout;
        }

        /// <summary>
        /// Creates the uclpartitionlayout.
        /// </summary>
        /// <param name="dataExchangeManager">The data exchange manager.</param>
        /// <param name="stream">The Stream.</param>
        /// <returns></returns>
        [SuppressMessage("Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Part of PACK/Reverse partition.")]
        public Partition CreateUclPartitionLayout(DataExchangeManager dataExchangeManager, ByteBufferStream stream)
        {
            // The same construction as the customer configurable blocks partition, but tagged
            // CPS_UCL_Backup. It uses the caller's stream with ReadWrite rights.
            var layout = new Partition(PartitionType.CPS_UCL_Backup,
                AccessRights.ReadWrite, stream);

            // Repeats the five id list steps of CreateCustomer_Configurable_BlocksPartitionLayout
            // in the same order. The two sequences are separate copies, so a change to one is not
            // seen by the other.
            var uclCallIdListLayout = new List<UclCallIdListLayout>();
            var cnvAstroUCLCallIdListLayout = CreateUclContactCnvAstroIdListLayout(layout, dataExchangeManager);
            var cnvMdcUCLCallIdListLayout = CreateUclContactCnvMdcIdListLayout(layout, dataExchangeManager);
            var glbPhoneUCLCallIdListLayout = CreateUclContactGlbPhoneIdListLayout(layout, dataExchangeManager);
            var trkA25UCLCallIdListLayout = CreateUclContactTrkA25IdListLayout(layout, dataExchangeManager);
            var trkT2UCLCallIdListLayout = CreateUclContactTrkT2IdListLayout(layout, dataExchangeManager);
            uclCallIdListLayout.Add(cnvAstroUCLCallIdListLayout);
            uclCallIdListLayout.Add(cnvMdcUCLCallIdListLayout);
            uclCallIdListLayout.Add(glbPhoneUCLCallIdListLayout);
            uclCallIdListLayout.Add(trkA25UCLCallIdListLayout);
            uclCallIdListLayout.Add(trkT2UCLCallIdListLayout);
            // The master list is the only layout built from the id lists here. No hot lists, alias
            // text lists or other layouts are added, so this partition holds only the UCL contact
            // id lists and their master list.
            CreateUclContactMasterListLayout(layout, dataExchangeManager, uclCallIdListLayout);
            // Returns the backup partition. Unlike the customer method, it is public, so code
            // outside this assembly can call it.
            return layout;
        }
    }
}
