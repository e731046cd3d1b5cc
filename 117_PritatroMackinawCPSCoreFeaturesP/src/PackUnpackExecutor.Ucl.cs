namespace Pritatro.MackinawCPS.CoreFeatures.PackExec
{
    using System;
    using System.Collections.Generic;
    using CommonResources;
    using Pritatro.Acp.PackUnpack.Ish;
    using Pritatro.Acp.PackUnpack.Ish.Layouts;

    /// <summary>
    /// The unified call list (UCL) layouts: the call-id list of each call type, the contact list
    /// that links them, the hot lists and their alias texts.
    /// </summary>
    public partial class PackUnpackExecutor
    {
        /// <summary>
        /// Fields of UclContact's AstroCallListCallListSection call list section (10404), one entry a call id of the contact.
        /// </summary>
        internal UclCallIdListLayout CreateUclContactCnvAstroIdListLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            UclCallIdListHeaderType listHeaderType = new UclCallIdListHeaderType("UCL_CNV_ASTRO_CALL_ID_ELH", 4301, false);
            UclCallIdListListletType listListletType = new UclCallIdListListletType("UCL_CNV_ASTRO_CALL_ID_ELL", 4303);
            UclCallIdListLayout listLayout = new UclCallIdListLayout("UCL_CNV_ASTRO_CALL_ID_LIST", listHeaderType, listListletType, true, 255, 255, 0, 0, 43);
            FieldLayout field = new IntFieldLayout("UclAstroCnv_SystemAlias_A00022", TypeCode.UInt16, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2200, 10403, 10404, AppResources.System_Name, field);
            field = new IntFieldLayout("UclAstroCnv_CustomizedSysGrpNumber_A00027", TypeCode.Int32, 2);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2200, 10403, 10404, AppResources.Custom_Group_Number, field);
            field = new IntFieldLayout("UclAstroCnv_IndividualID_A00024", TypeCode.Int32, 6);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2200, 10403, 10404, AppResources.Individual_ID_Id, field);
            field = new IntFieldLayout("UclAstroCnv_ListinfoCallType_A00025", TypeCode.Byte, 10);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2200, 10403, 10404, AppResources.Call_Type, field);
            field = new StringFieldLayout("UclAstroCnv_CallID_A00026", StringEncoding.Unicode, 11, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2200, 10403, 10404, AppResources.Call_ID, field);
            partition.Layouts.Add(listLayout);
            return listLayout;
        }

        /// <summary>
        /// Fields of UclContact's MDCCallListCallListSection call list section (10406), one entry a call id of the contact.
        /// </summary>
        internal UclCallIdListLayout CreateUclContactCnvMdcIdListLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            UclCallIdListHeaderType listHeaderType = new UclCallIdListHeaderType("UCL_CNV_MDC_CALL_ID_ELH", 4305, false);
            UclCallIdListListletType listListletType = new UclCallIdListListletType("UCL_CNV_MDC_CALL_ID_ELL", 4307);
            UclCallIdListLayout listLayout = new UclCallIdListLayout("UCL_CNV_MDC_CALL_ID_LIST", listHeaderType, listListletType, true, 255, 255, 0, 0, 42);
            FieldLayout field = new IntFieldLayout("UclMDCCnv_SystemAlias_A00028", TypeCode.UInt16, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2200, 10405, 10406, AppResources.System_Name, field);
            field = new IntFieldLayout("UclMDCCnv_PrimaryID_A00030", TypeCode.Int32, 2);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2200, 10405, 10406, AppResources.Primary_ID, field);
            field = new StringFieldLayout("UclMDCCnv_CallID_A00031", StringEncoding.Unicode, 6, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2200, 10405, 10406, AppResources.Call_ID, field);
            field = new IntFieldLayout("UclMDCCnv_CustomizedSysGrpNumber_A00032", TypeCode.Int32, 38);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2200, 10405, 10406, AppResources.Custom_Group_Number, field);
            partition.Layouts.Add(listLayout);
            return listLayout;
        }

        /// <summary>
        /// Fields of UclContact's PhoneCallListCallListSection call list section (10414), one entry a call id of the contact.
        /// </summary>
        internal UclCallIdListLayout CreateUclContactGlbPhoneIdListLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            UclCallIdListHeaderType listHeaderType = new UclCallIdListHeaderType("UCL_GLB_PHONE_CALL_ID_ELH", 4308, false);
            UclCallIdListListletType listListletType = new UclCallIdListListletType("UCL_GLB_PHONE_CALL_ID_ELL", 4310);
            UclCallIdListLayout listLayout = new UclCallIdListLayout("UCL_GLB_PHONE_CALL_ID_LIST", listHeaderType, listListletType, true, 255, 255, 0, 0, 97);
            FieldLayout field = new StringFieldLayout("UclPhone_PhoneNumber_A00033", StringEncoding.Unicode, 0, FieldJustification.Left, 32, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2200, 10413, 10414, AppResources.Number_Id, field);
            field = new IntFieldLayout("UclPhone_ListinfoPhoneCategory_A00034", TypeCode.Byte, 64);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2200, 10413, 10414, AppResources.Category_Id, field);
            field = new StringFieldLayout("UclPhone_CombinedID_A00035", StringEncoding.Unicode, 65, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2200, 10413, 10414, AppResources.Call_ID, field);
            partition.Layouts.Add(listLayout);
            return listLayout;
        }

        /// <summary>
        /// Fields of UclContact's TrunkingCallListCallListSection call list section (10402), one entry a call id of the contact.
        /// </summary>
        internal UclCallIdListLayout CreateUclContactTrkA25IdListLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            UclCallIdListHeaderType listHeaderType = new UclCallIdListHeaderType("UCL_TRK_A25_CALL_ID_ELH", 4311, false);
            UclCallIdListListletType listListletType = new UclCallIdListListletType("UCL_TRK_A25_CALL_ID_ELL", 4313);
            UclCallIdListLayout listLayout = new UclCallIdListLayout("UCL_TRK_A25_CALL_ID_LIST", listHeaderType, listListletType, true, 255, 255, 0, 0, 46);
            FieldLayout field = new IntFieldLayout("UclAstro25Trk_SystemAlias_A00010", TypeCode.UInt16, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2200, 10401, 10402, AppResources.System_Name, field);
            field = new IntFieldLayout("UclAstro25Trk_CustomizedWACNID_A00015", TypeCode.Int32, 2);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2200, 10401, 10402, AppResources.Custom_WACN_ID, field);
            field = new IntFieldLayout("UclAstro25Trk_CustomizedHomeSystemID_A00016", TypeCode.Int32, 6);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2200, 10401, 10402, AppResources.Custom_System_ID, field);
            field = new IntFieldLayout("UclAstro25Trk_IndividualID_A00013", TypeCode.Int32, 10);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2200, 10401, 10402, AppResources.Unit_ID, field);
            field = new StringFieldLayout("UclAstro25Trk_CombinedID_A00014", StringEncoding.Unicode, 14, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2200, 10401, 10402, AppResources.Call_ID, field);
            partition.Layouts.Add(listLayout);
            return listLayout;
        }

        /// <summary>
        /// Fields of UclContact's TrunkingT2CallListCallListSection call list section (10412), one entry a call id of the contact.
        /// </summary>
        internal UclCallIdListLayout CreateUclContactTrkT2IdListLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            UclCallIdListHeaderType listHeaderType = new UclCallIdListHeaderType("UCL_TRK_T2_CALL_ID_ELH", 4315, false);
            UclCallIdListListletType listListletType = new UclCallIdListListletType("UCL_TRK_T2_CALL_ID_ELL", 4317);
            UclCallIdListLayout listLayout = new UclCallIdListLayout("UCL_TRK_T2_CALL_ID_LIST", listHeaderType, listListletType, true, 255, 255, 0, 0, 42);
            FieldLayout field = new IntFieldLayout("UclT2Trk_SystemAlias_A00017", TypeCode.UInt16, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2200, 10411, 10412, AppResources.System_Name, field);
            field = new IntFieldLayout("UclT2Trk_CustomizedSystemID_A00021", TypeCode.Int32, 2);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2200, 10411, 10412, AppResources.Custom_System_ID, field);
            field = new IntFieldLayout("UclT2Trk_IndividualID_A00019", TypeCode.Int32, 6);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2200, 10411, 10412, AppResources.Unit_ID, field);
            field = new StringFieldLayout("UclT2Trk_CombinedID_A00020", StringEncoding.Unicode, 10, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2200, 10411, 10412, AppResources.Call_ID, field);
            partition.Layouts.Add(listLayout);
            return listLayout;
        }

        /// <summary>
        /// The contact list: each contact names its previous and next contact and its alias in the
        /// header, and its call-id lists, of any of the given types, in the entries. The UCL
        /// configuration block holds the first and last contact and the UclWide settings.
        /// </summary>
        internal void CreateUclContactMasterListLayout(Partition partition, DataExchangeManager dataExchangeManager, List<UclCallIdListLayout> uclCallIdListLayouts)
        {
            List<UclCallIdListHeaderType> callIdListTypes = new List<UclCallIdListHeaderType>();
            List<IshType> callIdListIshTypes = new List<IshType>();
            foreach (UclCallIdListLayout callIdListLayout in uclCallIdListLayouts)
            {
                callIdListTypes.Add(callIdListLayout.HeaderType);
                callIdListIshTypes.Add(callIdListLayout.HeaderType);
            }

            UclContactListHeaderType listHeaderType = new UclContactListHeaderType("UCL_CONTACT_ELH", 4321, false);
            UclContactListListletType listListletType = new UclContactListListletType("UCL_CONTACT_ELL", 4322);
            UclContactListLayout listLayout = new UclContactListLayout("UCL_CONTACT_LIST", listHeaderType, listListletType, true, callIdListTypes, 255, 255, 0, 40, 4);
            FieldLayout field = new ItemReferenceFieldLayout("UCL_CONTACT_PREV_CONTACT", 0, listHeaderType, ReferenceRelationship.PreviousNavigation);
            listLayout.HeaderDataAreaLayout.FieldLayouts.Add(field);
            field = new ItemReferenceFieldLayout("UCL_CONTACT_NEXT_CONTACT", 4, listHeaderType, ReferenceRelationship.NextNavigation);
            listLayout.HeaderDataAreaLayout.FieldLayouts.Add(field);
            field = new StringFieldLayout("UclGen_ContactAlias_A00009", StringEncoding.Unicode, 8, FieldJustification.Left, 16, '\0');
            listLayout.HeaderDataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2200, 10400, AppResources.Contact_Name, field);
            field = new DynamicItemReferenceFieldLayout("UCL_CONTACT_CALL_ID_LIST", 0, callIdListIshTypes, ReferenceRelationship.Instance);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            partition.Layouts.Add(listLayout);

            UclConfigurationCompositeType configurationType = new UclConfigurationCompositeType("UCL_CFG_CDA", 4323);
            UclConfigurationCompositeLayout configurationLayout = new UclConfigurationCompositeLayout("UCL_CFG_CDA", configurationType, 21);
            field = new ItemReferenceFieldLayout("UCL_CFG_HEAD_CONTACT", 0, listHeaderType, ReferenceRelationship.Selection);
            configurationLayout.DataAreaLayout.FieldLayouts.Add(field);
            field = new ItemReferenceFieldLayout("UCL_CFG_TAIL_CONTACT", 4, listHeaderType, ReferenceRelationship.Selection);
            configurationLayout.DataAreaLayout.FieldLayouts.Add(field);
            field = new BoolFieldLayout("UclWideGen_UCLEdit_A00001", 8, 7);
            configurationLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2222, 10429, AppResources.UCL_Editable, field);
            field = new BoolFieldLayout("UclWideGen_HotListEdit_A00002", 8, 6);
            configurationLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2222, 10429, AppResources.Hot_List_Editable, field);
            field = new BoolFieldLayout("UclWideGen_PhoneNumEdit_A00004", 8, 5);
            configurationLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2222, 10429, AppResources.Phone_Number_Editable, field);
            field = new BoolFieldLayout("UclWideGen_RadioIdEdit_A00003", 8, 4);
            configurationLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2222, 10429, AppResources.Radio_ID_Editable, field);
            field = new IntFieldLayout("UclWideLab_MaxContacts_A00006", TypeCode.Int32, 9);
            configurationLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2222, 10430, AppResources.Max_Contact_Instances, field);
            field = new IntFieldLayout("UclWideLab_ContactsCombinedDataMax_A00007", TypeCode.Int32, 13);
            configurationLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2222, 10430, AppResources.Max_Contacts_Combined_Data, field);
            field = new IntFieldLayout("UclWideLab_MaxHotlistContacts_A00008", TypeCode.Int32, 17);
            configurationLayout.DataAreaLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2222, 10430, AppResources.Max_Hotlisted_Contacts, field);
            partition.Layouts.Add(configurationLayout);
        }

        /// <summary>
        /// The order of the call types in a contact's data (UclWide's contact data order).
        /// </summary>
        internal void CreateUclContactDataOrderListLayouts(Partition partition, DataExchangeManager dataExchangeManager)
        {
            ListHeaderType listHeaderType = new ListHeaderType("UCL_CONTACT_DATA_ORDER_ELH", 4324, true);
            ListListletType listListletType = new ListListletType("UCL_CONTACT_DATA_ORDER_ELL", 4325);
            ListLayout listLayout = new ListLayout("UCL_CONTACT_DATA_ORDER_LIST", listHeaderType, listListletType, 6, 6, 0, 0, 4);
            FieldLayout field = new IntFieldLayout("UclWideGen_ContactDataOrder_A00005", TypeCode.Int32, 0);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2222, 10429, AppResources.Contact_Data_Order_Indicator, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// A hot list: each entry points at a call id of the given call-id list.
        /// </summary>
        internal void CreateUclCnvAstroCallHotListLayout(Partition partition, DataExchangeManager dataExchangeManager, UclCallIdListLayout callIdListLayout)
        {
            UclHotListHeaderType listHeaderType = new UclHotListHeaderType("UCL_CNV_ASTRO_CALL_HOT_ELH", 3822, false);
            UclHotListListletType listListletType = new UclHotListListletType("UCL_CNV_ASTRO_CALL_HOT_ELL", 4326);
            UclHotListLayout listLayout = new UclHotListLayout("UCL_CNV_ASTRO_CALL_HOT_LIST", listHeaderType, listListletType, callIdListLayout.HeaderType, 255, 255, 0, 0, 6);
            FieldLayout field = new IndexReferenceFieldLayout("UCL_CNV_ASTRO_CALL_HOT_CALL_ID", 0, callIdListLayout.HeaderType, ReferenceRelationship.Selection);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2210, 10417, 10418, AppResources.Call_ID, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// A hot list: each entry points at a call id of the given call-id list.
        /// </summary>
        internal void CreateUclCnvMdcCallHotListLayout(Partition partition, DataExchangeManager dataExchangeManager, UclCallIdListLayout callIdListLayout)
        {
            UclHotListHeaderType listHeaderType = new UclHotListHeaderType("UCL_CNV_MDC_CALL_HOT_ELH", 3819, false);
            UclHotListListletType listListletType = new UclHotListListletType("UCL_CNV_MDC_CALL_HOT_ELL", 4327);
            UclHotListLayout listLayout = new UclHotListLayout("UCL_CNV_MDC_CALL_HOT_LIST", listHeaderType, listListletType, callIdListLayout.HeaderType, 255, 255, 0, 0, 6);
            FieldLayout field = new IndexReferenceFieldLayout("UCL_CNV_MDC_CALL_HOT_CALL_ID", 0, callIdListLayout.HeaderType, ReferenceRelationship.Selection);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2212, 10419, 10420, AppResources.Call_ID, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// A hot list: each entry points at a call id of the given call-id list. The phone hot list
        /// feature names its sections by ids that are in no file, so its entries carry no exchange.
        /// </summary>
        internal void CreateUclGlbPhoneCallHotListLayout(Partition partition, DataExchangeManager dataExchangeManager, UclCallIdListLayout callIdListLayout)
        {
            UclHotListHeaderType listHeaderType = new UclHotListHeaderType("UCL_GLB_PHONE_CALL_HOT_ELH", 4328, false);
            UclHotListListletType listListletType = new UclHotListListletType("UCL_GLB_PHONE_CALL_HOT_ELL", 4329);
            UclHotListLayout listLayout = new UclHotListLayout("UCL_GLB_PHONE_CALL_HOT_LIST", listHeaderType, listListletType, callIdListLayout.HeaderType, 255, 255, 0, 0, 6);
            FieldLayout field = new IndexReferenceFieldLayout("UCL_GLB_PHONE_CALL_HOT_CALL_ID", 0, callIdListLayout.HeaderType, ReferenceRelationship.Selection);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// A hot list: each entry points at a call id of the given call-id list.
        /// </summary>
        internal void CreateUclTrkA25CallHotListLayout(Partition partition, DataExchangeManager dataExchangeManager, UclCallIdListLayout callIdListLayout)
        {
            UclHotListHeaderType listHeaderType = new UclHotListHeaderType("UCL_TRK_A25_CALL_HOT_ELH", 4335, false);
            UclHotListListletType listListletType = new UclHotListListletType("UCL_TRK_A25_CALL_HOT_ELL", 4336);
            UclHotListLayout listLayout = new UclHotListLayout("UCL_TRK_A25_CALL_HOT_LIST", listHeaderType, listListletType, callIdListLayout.HeaderType, 255, 255, 0, 0, 6);
            FieldLayout field = new IndexReferenceFieldLayout("UCL_TRK_A25_CALL_HOT_CALL_ID", 0, callIdListLayout.HeaderType, ReferenceRelationship.Selection);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2208, 10415, 10416, AppResources.Call_ID, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// A hot list: each entry points at a call id of the given call-id list.
        /// </summary>
        internal void CreateUclTrkT2CallHotListLayout(Partition partition, DataExchangeManager dataExchangeManager, UclCallIdListLayout callIdListLayout)
        {
            UclHotListHeaderType listHeaderType = new UclHotListHeaderType("UCL_TRK_T2_CALL_HOT_ELH", 4339, false);
            UclHotListListletType listListletType = new UclHotListListletType("UCL_TRK_T2_CALL_HOT_ELL", 4340);
            UclHotListLayout listLayout = new UclHotListLayout("UCL_TRK_T2_CALL_HOT_LIST", listHeaderType, listListletType, callIdListLayout.HeaderType, 255, 255, 0, 0, 6);
            FieldLayout field = new IndexReferenceFieldLayout("UCL_TRK_T2_CALL_HOT_CALL_ID", 0, callIdListLayout.HeaderType, ReferenceRelationship.Selection);
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2214, 10421, 10422, AppResources.Call_ID, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// The aliases of the CnvAstro hot lists, one entry a hot list.
        /// </summary>
        internal void CreateUclCnvAstroCallHotListAliasTextListLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            UclHotListAliasTextListHeaderType listHeaderType = new UclHotListAliasTextListHeaderType("UCL_CNV_ASTRO_CALL_HOT_LIST_ALS_TXT_ELH", 4331, true);
            UclHotListAliasTextListListletType listListletType = new UclHotListAliasTextListListletType("UCL_CNV_ASTRO_CALL_HOT_LIST_ALS_TXT_ELL", 4332);
            UclHotListAliasTextListLayout listLayout = new UclHotListAliasTextListLayout("UCL_CNV_ASTRO_CALL_HOT_LIST_ALS_TXT_LIST", listHeaderType, listListletType, 255, 255, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("UclAstroCnvHotList_HotListAlias_A00042", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2210, 10417, AppResources.Hot_List_Alias, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// The aliases of the CnvMdc hot lists, one entry a hot list.
        /// </summary>
        internal void CreateUclCnvMdcCallHotListAliasTextListLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            UclHotListAliasTextListHeaderType listHeaderType = new UclHotListAliasTextListHeaderType("UCL_CNV_MDC_CALL_HOT_LIST_ALS_TXT_ELH", 4333, true);
            UclHotListAliasTextListListletType listListletType = new UclHotListAliasTextListListletType("UCL_CNV_MDC_CALL_HOT_LIST_ALS_TXT_ELL", 4334);
            UclHotListAliasTextListLayout listLayout = new UclHotListAliasTextListLayout("UCL_CNV_MDC_CALL_HOT_LIST_ALS_TXT_LIST", listHeaderType, listListletType, 255, 255, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("UclMDCCnvHotList_HotListAlias_A00045", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2212, 10419, AppResources.Hot_List_Alias, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// The aliases of the TrkA25 hot lists, one entry a hot list.
        /// </summary>
        internal void CreateUclTrkA25CallHotListAliasTextListLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            UclHotListAliasTextListHeaderType listHeaderType = new UclHotListAliasTextListHeaderType("UCL_TRK_A25_CALL_HOT_LIST_ALS_TXT_ELH", 4337, true);
            UclHotListAliasTextListListletType listListletType = new UclHotListAliasTextListListletType("UCL_TRK_A25_CALL_HOT_LIST_ALS_TXT_ELL", 4338);
            UclHotListAliasTextListLayout listLayout = new UclHotListAliasTextListLayout("UCL_TRK_A25_CALL_HOT_LIST_ALS_TXT_LIST", listHeaderType, listListletType, 255, 255, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("UclAstro25TrkHotList_HotListAlias_A00036", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2208, 10415, AppResources.Hot_List_Alias, field);
            partition.Layouts.Add(listLayout);
        }

        /// <summary>
        /// The aliases of the TrkT2 hot lists, one entry a hot list.
        /// </summary>
        internal void CreateUclTrkT2CallHotListAliasTextListLayout(Partition partition, DataExchangeManager dataExchangeManager)
        {
            UclHotListAliasTextListHeaderType listHeaderType = new UclHotListAliasTextListHeaderType("UCL_TRK_T2_CALL_HOT_LIST_ALS_TXT_ELH", 4341, true);
            UclHotListAliasTextListListletType listListletType = new UclHotListAliasTextListListletType("UCL_TRK_T2_CALL_HOT_LIST_ALS_TXT_ELL", 4342);
            UclHotListAliasTextListLayout listLayout = new UclHotListAliasTextListLayout("UCL_TRK_T2_CALL_HOT_LIST_ALS_TXT_LIST", listHeaderType, listListletType, 255, 255, 0, 0, 32);
            FieldLayout field = new StringFieldLayout("UclT2TrkHotList_HotListAlias_A00039", StringEncoding.Unicode, 0, FieldJustification.Left, 16, '\0');
            listLayout.ListEntryLayout.FieldLayouts.Add(field);
            dataExchangeManager.AddExchange(2214, 10421, AppResources.Hot_List_Alias, field);
            partition.Layouts.Add(listLayout);
        }
    }
}
