/*
 * Builds three packing layouts, one for DVRS profile settings, one for profile names and one for
 * an encrypted PIN, and adds each to the partition the caller passes in. Each method creates a
 * type and a layout, appends field layouts to it, and registers every field with the data exchange
 * manager under an exchange pair and a resource ID. The first method builds a composite of flags
 * and byte values. The second builds a list whose entries carry a profile name string, and the
 * third builds a composite holding one raw string. The methods share no state and use only the
 * partition and manager they are given.
 */
using System;
using CommonResources;
using Pritatro.Acp.PackUnpack.Ish;
using Pritatro.Acp.PackUnpack.Ish.Layouts;

namespace Pritatro.MackinawCPS.CoreFeatures.PackExec
{
    public partial class PackUnpackExecutor
    {
        /// <summary>
        /// Fills one composite layout with thirteen fields, eight flags and five Byte-typed integer
        /// fields. Each field is added to the layout and registered with the exchange pair 4143,
        /// 10759 before the next one is built.
        /// </summary>
        internal void CreateDVRS_PROF_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            // The same name string goes to both the type and the layout. This composite passes
            // false to its type, while the encrypted PIN composite below passes true.
            CompositeType compositeType = new CompositeType("DVRS_PROF_CDA", 3700, false);
            CompositeLayout compositeLayout = new CompositeLayout("DVRS_PROF_CDA", compositeType, 7);

            // These six flags share the first position argument 0 and take second arguments 5 down
            // to 0, so no two of them use the same pair.
            FieldLayout fieldLayout_LocalTxFallBack = new BoolFieldLayout("MACK_NEW_BOOL_DVRS_PROF_PATH_LOC_TX_FALLBACK", 0, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout_LocalTxFallBack);
            // Every registration in this method uses the pair 4143, 10759, so only the resource ID
            // tells the fields apart.
            dataExchangeManager.AddExchange(4143, 10759, AcgResources.ID_SYSTEMMODELOCALTXFALLBACK, fieldLayout_LocalTxFallBack);

            FieldLayout fieldLayout_MSUMicAudio = new BoolFieldLayout("MACK_NEW_BOOL_DVRS_PROF_PATH_ROUTE_MSU_PTT_MIC_AUD_DVR", 0, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout_MSUMicAudio);
            dataExchangeManager.AddExchange(4143, 10759, AcgResources.ID_SYSTEMMODEROUTEMSUMICAUDIOTODVRSINSYSTEMMODE, fieldLayout_MSUMicAudio);

            FieldLayout fieldLayout_ReportRepeat = new BoolFieldLayout("MACK_NEW_BOOL_DVRS_PROF_PATH_OUT_SYS_RPT_LOC_MOD", 0, 3);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout_ReportRepeat);
            dataExchangeManager.AddExchange(4143, 10759, AcgResources.ID_LOCALMODEOUTBOUNDSYSTEMREPEATINLOCALMODE, fieldLayout_ReportRepeat);

            FieldLayout fieldLayout_PttPreamble = new BoolFieldLayout("MACK_NEW_BOOL_DVRS_PROF_PATH_MSU_SYS_PTT_LOC_MOD", 0, 2);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout_PttPreamble);
            dataExchangeManager.AddExchange(4143, 10759, AcgResources.ID_LOCALMODEMSUSYSTEMPTTINLOCALMODE, fieldLayout_PttPreamble);

            FieldLayout fieldLayout_IcmDiversion = new BoolFieldLayout("MACK_NEW_BOOL_DVRS_PROF_PATH_ICM_ALLOW", 0, 1);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout_IcmDiversion);
            dataExchangeManager.AddExchange(4143, 10759, AcgResources.ID_ICMALLOWED, fieldLayout_IcmDiversion);

            FieldLayout fieldLayout_GenerateStatusTrue = new BoolFieldLayout("MACK_NEW_BOOL_DVRS_PROF_PATH_DVRS_MOD_CHG", 0, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout_GenerateStatusTrue);
            dataExchangeManager.AddExchange(4143, 10759, AcgResources.ID_GENERATESTATUSONDVRSMODECHANGE, fieldLayout_GenerateStatusTrue);

            // Unlike the single-position integer fields after it, this list field takes the extra
            // arguments 3 and 4 after its position 1.
            FieldLayout fieldLayout_DVRS_RMT_ACTV = new IntFieldLayout("MACK_NEW_LIST_DVRS_PROF_PATH_DVRS_RMT_ACTV", System.TypeCode.Byte, 1, 3, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout_DVRS_RMT_ACTV);
            dataExchangeManager.AddExchange(4143, 10759, AcgResources.ID_DVRSREMOTEACTIVATION, fieldLayout_DVRS_RMT_ACTV);

            // The three proxy timers and the hold-off value take positions 2 to 5 in turn, each as
            // a Byte, following the list field at position 1.
            FieldLayout fieldLayout_ProxyTimeOutTimer = new IntFieldLayout("MACK_NEW_RANGE_DVRS_PROF_PATH_PROXY_TIME_OUT_TIMER", System.TypeCode.Byte, 2);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout_ProxyTimeOutTimer);
            dataExchangeManager.AddExchange(4143, 10759, AcgResources.ID_PROXYTIMEOUTTIMERSEC, fieldLayout_ProxyTimeOutTimer);

            FieldLayout fieldLayout_ProxyRfss = new IntFieldLayout("MACK_NEW_RANGE_DVRS_PROF_PATH_PROXY_RFSS_REP_TIMER", System.TypeCode.Byte, 3);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout_ProxyRfss);
            dataExchangeManager.AddExchange(4143, 10759, AcgResources.ID_PROXYRFSSRESPONSETIMEMS, fieldLayout_ProxyRfss);

            FieldLayout fieldLayout_ProxyPatience = new IntFieldLayout("MACK_NEW_RANGE_DVRS_PROF_PATH_PROXY_LMT_PAT_TIMER", System.TypeCode.Byte, 4);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout_ProxyPatience);
            dataExchangeManager.AddExchange(4143, 10759, AcgResources.ID_PROXYLIMITEDPATIENCESEC, fieldLayout_ProxyPatience);

            FieldLayout fieldLayout_GenerateStatusHoldOffTimer = new IntFieldLayout("MACK_NEW_BOOL_DVRS_PROF_PATH_DVRS_MOD_CHG_HOLDOFF", System.TypeCode.Byte, 5);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout_GenerateStatusHoldOffTimer);
            dataExchangeManager.AddExchange(4143, 10759, AcgResources.ID_GENERATESTATUSONDVRSMODECHANGEHOLDOFFSEC, fieldLayout_GenerateStatusHoldOffTimer);

            // The last two flags use first argument 6 with second arguments 0 and 1, apart from
            // the group of six that use 0.
            FieldLayout fieldLayout_SuspendScanTrue = new BoolFieldLayout("MACK_NEW_BOOL_DVRS_PROF_SUSPEND_SCAN_ON_DVRS_ACTIVE", 6, 0);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout_SuspendScanTrue);
            dataExchangeManager.AddExchange(4143, 10759, AcgResources.ID_SUSPENDSCANONDVRSACTIVE, fieldLayout_SuspendScanTrue);

            FieldLayout fieldLayout_GenerateStatusInLegacyMode = new BoolFieldLayout("DVRS_PROF_CDA_LEGACY_GENERATE_STATUS", 6, 1);
            compositeLayout.DataAreaLayout.FieldLayouts.Add(fieldLayout_GenerateStatusInLegacyMode);
            dataExchangeManager.AddExchange(4143, 10759, AcgResources.ID_GENERATESTATUSALTERNATEMODE, fieldLayout_GenerateStatusInLegacyMode);

            // The partition receives the composite only after all thirteen fields have been
            // appended.
            partition.Layouts.Add(compositeLayout);
        }

        /// <summary>
        /// Builds a list layout with one entry field, the profile name, registered under the same
        /// exchange pair as the profile composite.
        /// </summary>
        internal void CreateDVRS_PROF_CMP_ALS_TXT_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("DVRS_PROF_CMP_ALS_TXT_ELH", 1152, true);
            ListListletType listListletType = new ListListletType("DVRS_PROF_CMP_ALS_TXT_ELL", 3699);
            ListLayout listLayout = new ListLayout("DVRS_PROF_CMP_ALS_TXT_LIST", listHeaderType, listListletType, 755, 59, 59, 0, 34);

            // The name field is added to ListEntryLayout rather than to a data area. It is
            // left-justified, with 17 and '\0' as its last two arguments.
            FieldLayout trdFieldLayout = new StringFieldLayout("MACK_NEW_RECKEY_DVRS_PROF_NAME", 0, 0, FieldJustification.JustifyLeft, 17, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(trdFieldLayout);
            dataExchangeManager.AddExchange(4143, 10759, AcgResources.ID_DVRSPROFILENAME, trdFieldLayout);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// Builds a composite holding a single string field. It is registered under the exchange
        /// pair 2045, 10093, which differs from the pair used by the two DVRS methods.
        /// </summary>
        internal void CreateENCRYPTED_PIN_PSWD_CDACompositeLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            CompositeType _Type = new CompositeType("ENCRYPTED_PIN_PSWD_CDA", 1150, true);
            CompositeLayout compositeLayout1 = new CompositeLayout("ENCRYPTED_PIN_PSWD_CDA", _Type, 48);

            // Uses StringEncoding.Raw and PadLeftNull instead of the name field's plain left
            // justification and '\0' argument, and passes 96 as its one numeric size argument.
            FieldLayout pinpwdFieldLayout = new StringFieldLayout("MACK_NEW_STRING_RAD_WIDE_LABTOOL_ENCRYPT_PIN_PWD", StringEncoding.Raw, 0,
                    FieldJustification.PadLeftNull, 96);
            compositeLayout1.DataAreaLayout.FieldLayouts.Add(pinpwdFieldLayout);
            dataExchangeManager.AddExchange(2045, 10093, AcgResources.ID_ENCRYPTEDPINPASSWORD, pinpwdFieldLayout);

            // As in the other two methods, the layout is added to the partition last.
            partition.Layouts.Add(compositeLayout1);
        }
    }
}
