/*
 * Keeps the embedded site list of a system-linked set in step with the sites it refers to, and
 * lets the user add sites by picking them from a browse list of referenced sets. The owning set's
 * SS_SYSTEM reference field selects the system. In TelePortMode, site data come from the server
 * through FetchRange and QueryChannelPlanNameAndTypeFromServer; otherwise they come from the local
 * DMR3Systems record set. PrePickListContext builds the pick context that CanAddOneSet and
 * AddOneSet later read, so the pre-add call has to come first. GuiInfoProvider fills default
 * values into field display info, which CallIdIntRangeField loads on first use.
 */
#pragma warning disable 1591          // Ignore "Missing XML Comment" warning for classes, methods, fields, etc

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using BL.Core.Interface;
using Pritatro.Common;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ModelConvertor;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using RMCBLL;
using PCR.RadioFeatures.Consts;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// View model
    /// </summary>
    internal partial class SetCategorySiteSelectSite : SetCategorNormal
    {
        /// <summary>
        /// Record set type of the referenced sites. It is used as the child node name under the
        /// system record, as the browse list type and as the source of preload fields.
        /// </summary>
        private string referRecSetType;
        /// <summary>
        /// Record set holding one record per selected site; every add, remove and refresh in this
        /// class acts on it.
        /// </summary>
        private IRecSet embeddedRecSet;
        /// <summary>
        /// Name of the reference field inside each embedded record that stores the UUID of the
        /// picked site.
        /// </summary>
        private string refFieldName;

        /// <summary>
        /// The same record set is passed to the base and also kept here, so the overrides can reach
        /// it directly.
        /// </summary>
        public SetCategorySiteSelectSite(IRecSet embeddedRecSet, string referRecSetType, string refFieldName)

            : base(embeddedRecSet)
        {
            this.embeddedRecSet = embeddedRecSet;
            this.referRecSetType = referRecSetType;
            this.refFieldName = refFieldName;
        }

        /// <summary>
        /// Requires Parent to be a CollectionField whose Parent is a SetNormal; otherwise the `as`
        /// casts yield null and the chained access throws. If SS_SYSTEM is not a reference field,
        /// no site data are copied and only the base refresh runs.
        /// </summary>
        public override void Refresh(bool refreshSets = false)
        {
            // Update information of embedded RecSet UI models according to refer RecSet UI models.
            IRefField systemRefField = ((Parent as CollectionField).Parent as SetNormal).Fields["SS_SYSTEM"].Node as IRefField;
            if (systemRefField != null)
            {
                // TelePortMode reads referenced sites from the server; the other branch reads them
                // from the local configuration records.
                if (TelePortMode)
                {
                    RefreshSetInSetModel(embeddedRecSet, systemRefField.Value, "DMR3Systems", refFieldName);
                }
                else
                {
                    RefreshSetInConfigurationModel(embeddedRecSet, systemRefField.Value, "DMR3Systems", refFieldName);
                }
            }

            // Runs after the copy, so the base refresh works on records that already hold the
            // updated site values.
            base.Refresh();
        }

        /// <summary>
        /// Outside TelePortMode, adding requires the system reference to resolve to an existing
        /// DMR3Systems record. After that, editability and capacity decide in both modes.
        /// </summary>
        public override bool CanAddOneSet(AddSetsContext context)
        {
            if (!TelePortMode)
            {
                try
                {
                    // The same grandparent lookup as in Refresh, but here inside the try, so a
                    // wrong parent chain gives false instead of an exception.
                    IRefField systemRefField = ((Parent as CollectionField).Parent as SetNormal).Fields["SS_SYSTEM"].Node as IRefField;
                    if (systemRefField == null)
                    {
                        return false;
                    }

                    // A system GUID with no matching DMR3Systems record means there is no system
                    // to draw sites from, so nothing can be added.
                    if (RecSet.GetRecSetOfTopLevel("DMR3Systems").GetRecord(systemRefField.Value) == null)
                    {
                        return false;
                    }
                }
                catch
                {
                    // Any failure in the lookup, such as a missing field or record set, counts as
                    // "cannot add" rather than propagating.
                    return false;
                }
            }

            // Checked after the system test, so a read-only category refuses adds even when the
            // system resolves.
            if (!Editable)
            {
                return false;
            }
            else if (context == null)
            {
                // context == null indicates that this method is used to verify if add a new embedded set in the active refer set. 
                return RMCBLLFactory.Get_EditorOperations_SingleInstance().CanAddOneRecord(embeddedRecSet);
            }
            else if (context is AddSetWithReferContext)
            {
                // Pick from global sets
                AddSetWithReferContext addWithRefContext = context as AddSetWithReferContext;

                // An empty or missing selection cannot be added.
                if (addWithRefContext == null || addWithRefContext.SelectedSets == null || addWithRefContext.SelectedSets.Count == 0)
                {
                    return false;
                }
                else
                {
                    // Judge if the count of removing reference items from SelectedSets > total capability
                    int newRecSetRemainThreshold = RMCBLLFactory.Get_EditorOperations_SingleInstance().GetNewNumThresOfRecSet(embeddedRecSet);
                    // Each picked site takes one record. Example: a threshold of 3 with 4 sites
                    // picked returns false, while 3 sites picked returns true.
                    if (addWithRefContext.SelectedSets.Count > newRecSetRemainThreshold)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            else if ((context is AddSetWithWeakTypeContext) || context != null)
            {
                // Called from AddSets and AddSet
                return RMCBLLFactory.Get_EditorOperations_SingleInstance().CanAddOneRecord(embeddedRecSet);
            }
            else
            {
                // Fallback for any remaining context case.
                return false;
            }
        }

        /// <summary>
        /// Acts only for an AddSetWithReferContext; any other context does nothing. For each picked
        /// site it appends one embedded record, points its reference field at the site, then copies
        /// alias, site ID and, for the DMR_SMARTNET product flag, the channel plan name and band.
        /// On failure the list is refreshed and the earlier active set is restored before the
        /// exception is thrown.
        /// </summary>
        public override void AddOneSet(AddSetsContext context = null)
        {
            // This Add method is only applied from context of AddMultipleSets and Global pick
            if (context is AddSetWithReferContext)
            {
                // Kept so that a failed add can put the selection back where it was.
                Set activeSet = ActiveSet;


                AddSetWithReferContext addRefContext = context as AddSetWithReferContext;
                if (addRefContext.SelectedSets.Count > 0)
                {
                    // Set before any record is added, so the flag stays set even if adding stops
                    // part way.
                    RecSet.Document.SetModifyFlag();
                    try
                    {
                        var addContext = new AddMultipleSetsContext();
                        foreach (var set in addRefContext.SelectedSets)
                        {
                            // The new record is then taken as embeddedRecSet.Last(), so this
                            // relies on AddOneRecord appending at the end.
                            RMCBLLFactory.Get_EditorOperations_SingleInstance().AddOneRecord(embeddedRecSet);
                            var newField = embeddedRecSet.Last()[refFieldName];
                            // The reference field is wrapped in a UI field model so that
                            // SelectedBrowseSet writes the picked set into it through that model.
                            var newSetContext = ConfigUIModelFactoryProxy.Instance.CreateUiField(newField, TelePortMode, true) as RefFieldBase;
                            newSetContext.SelectedBrowseSet(set);
                            (embeddedRecSet.Last()["DSS_SITENAME"] as IStrField).Value = set.Alias;
                            // Only positive IDs are written. A failed parse (TryParse leaves 0) or
                            // a non-positive value leaves DSS_SITEID as created. Example: BLValue
                            // "12" writes 12, while "abc" writes nothing.
                            int siteId = -1; 
                            // The preload field is either a wrapper holding the ID as a string or
                            // a node-backed field holding it as an integer.
                            if (set.PreloadFields["SLIST_SITEID"] is DbNodeWrapperField)
                            {
                                int.TryParse(((DbNodeWrapperField)set.PreloadFields["SLIST_SITEID"]).BLValue, out siteId);
                            }
                            else
                            {
                                siteId = (set.PreloadFields["SLIST_SITEID"].Node as IIntegerField).Value;

                            }
                            if (siteId > 0)
                            {
                                (embeddedRecSet.Last()["DSS_SITEID"] as IIntegerField).Value = siteId;
                            }
                            // Bit test, so a ProductLine that combines several flags still
                            // matches.
                            if ((RecSet.Document.ProductLine & ProductFamily.DMR_SMARTNET) == ProductFamily.DMR_SMARTNET) // PCR 
                            {
                                string channelPlanAlias= string.Empty;
                                string channelPlanListType = string.Empty;
                                // "NONE" marks a site without a channel plan. Any other value is
                                // parsed with new Guid, which throws on a bad format and ends in
                                // the generic catch below.
                                var planId = ((DbNodeWrapperField)set.PreloadFields["DMR3_CHAN_PLAN_LIST"]).BLValue;
                                if(planId!="NONE")
                                {
                                    QueryChannelPlanNameAndTypeFromServer(new Guid(planId), ref channelPlanAlias, ref channelPlanListType);
                                    (embeddedRecSet.Last()["DSS_CPLANNAME"] as IStrField).Value = channelPlanAlias;
                                    (embeddedRecSet.Last()["DSS_CPLANBAND"] as IListField).Value = channelPlanListType;
                                }

                            }
                        }

                        // Calls base.Refresh directly, so this class's reference-driven copy is
                        // not repeated for the records just filled.
                        base.Refresh();
                        // Selects the last set, which is the newest site added.
                        ActiveSet = Sets.Last();
                        // Receives the number of sites added in this call.
                        InitAddedSetName(RecSet, addRefContext.SelectedSets.Count);
                    }
                    catch (CommonException)
                    {
                        // CommonException would be catched by caller, for COR.
                        Refresh();
                        // Refresh first rebuilds the list from the records, then the earlier
                        // active set is restored.
                        ActiveSet = activeSet;
                        // Rethrown unchanged, so the caller sees the original error code.
                        throw;
                    }
                    catch (Exception)
                    {
                        // Same recovery as above for any other exception type.
                        Refresh();
                        ActiveSet = activeSet;
                        // Wraps the failure in a CommonException with GUIInternalOperationFail, so
                        // callers deal with a single exception type; the original exception is not
                        // attached.
                        throw new CommonException(CommonErrorCode.GUIInternalOperationFail, ResourceRepository.Resources.RMC_Title_AddSet);
                    }
                }
            }
            
        }

        /// <summary>
        /// Starts from the visible preload fields of the referenced set type. It drops fields that
        /// IsFieldTiedOut reports and, when RecSet is present, fields that do not exist for that
        /// type.
        /// </summary>
        public override IList<PreloadFieldInfo> GetPreloadFieldNameList()
        {

            var preloadFieldList = PreloadFieldsHandler.GetPreloadVisibleFields(referRecSetType);
            for (int i = 0; i < preloadFieldList.Count; i++ )
            {
                if (IsFieldTiedOut(preloadFieldList[i].FieldName, referRecSetType) ||
                    (RecSet != null && !RecSet.Exists(referRecSetType, preloadFieldList[i].FieldName)))
                {
                    // Remove deletes the first equal element, which is the one at i here, because
                    // the list is scanned from the front.
                    preloadFieldList.Remove(preloadFieldList[i]);
                    // Stepping back re-examines slot i, which now holds the next element. Example:
                    // for [A,B,C], removing A at i=0 moves B to 0; i becomes -1 and the loop
                    // increment brings it back to 0.
                    i--;
                }
            }
            return preloadFieldList;
        }

        /// <summary>
        /// Single and multiple adds share the same pick context, so both go through the browse
        /// list.
        /// </summary>
        public override AddSetsContext PreAddMultipleSets()
        {
            return PrePickListContext(this, embeddedRecSet, refFieldName);

        }

        public override AddSetsContext PreAddOneSet()
        {
            return PrePickListContext(this, embeddedRecSet, refFieldName);
        }

        /// <summary>
        /// The list of deleted IDs is only produced for the shared helper and is not used here.
        /// </summary>
        public override void RemoveSet(IList<Set> setList)
        {
            List<string> lstDelSetGUIGUIDs;
            RemoveSet(this, embeddedRecSet, setList, out lstDelSetGUIGUIDs);
        }

        public override bool CanRemoveSet(IList<Set> setList)
        {
            return CanRemoveSet(this, embeddedRecSet, setList);
        }


        /// <summary>
        /// Reordering is refused; the four copy-related checks below return false in the same way.
        /// </summary>
        public override bool CanMoveSet(Set set, int offSet)
        {
            return false;
        }

        public override bool CanPreCopyAndAssginSet(Set set)
        {
            return false;
        }

        public override bool CanCopyAndAssginSet(CopyAndAssignSetContext context)
        {
            return false;
        }

        public override bool CanPreAddOneSetCopies(Set set)
        {
            return false;
        }

        public override bool CanAddOneSetCopies(AddSetCopiesContext context)
        {
            return false;
        }

        /// <summary>
        /// Returns true so callers treat embedded sets of this category as needing a reference.
        /// </summary>
        public override bool NeedAddReferForEmbeddedSets()
        {
            return true;
        }

        /// <summary>
        /// Each element is cast to SetNormal, so other Set types throw. Null entries are skipped,
        /// and a set without an ID throws on ID.Value. The category refreshes only when
        /// ConfigEditorUtility.RemoveSets reports success.
        /// </summary>
        public bool RemoveSet(SetCategory setCategory, IRecSet embeddedRecSet, IList<Set> setList, out List<string> lstDelSets)
        {
            List<string> lstDelSetGUIDs = new List<string>();
            lstDelSets = new List<string>();

            foreach (SetNormal rangeSet in setList)
            {
                if (rangeSet == null)
                    continue;
                lstDelSets.Add(rangeSet.ID.Value.ToString());
                lstDelSetGUIDs.Add(rangeSet.ID.Value.ToString());
            }

            if (ConfigEditorUtility.RemoveSets(embeddedRecSet, lstDelSets))
            {
                setCategory.Refresh();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// for add onr/multi sets commonly
        /// </summary>
        public AddSetsContext PrePickListContext(SetCategory setCategory, IRecSet embeddedRecSet,
            string refFieldName)
        {
            // System GUID string from the owning set; the TelePortMode branch tolerates a non-GUID
            // value, while the other branch does not.
            string referParentRecSetGUID = (((Parent as CollectionField).Parent as SetNormal).Fields["SS_SYSTEM"].Node as IRefField).Value;
            // Get selected embedded set. 
            IList<Guid> hashSetforFilter = new List<Guid>();

            // Collects the UUIDs of sites already referenced and passes them to the browse cache
            // as its filter list. References that do not parse as a GUID are skipped.
            foreach (IRecord item in embeddedRecSet.Children)
            {
                IRecord record = item;
                string value = ((IRefField)record[refFieldName]).Value;
                Guid uuid = Guid.Empty;
                if (Guid.TryParse(value, out uuid))
                {
                    hashSetforFilter.Add(uuid);
                }
            }

            // The browse category is a clone, so setting IsTopSet and Sets does not touch the
            // original, which goes into the context as OriginalSetCategory.
            SetCategory fromGlobalSetCategory = (SetCategory)setCategory.Clone();

            fromGlobalSetCategory.IsTopSet = true;
            if (TelePortMode)
            {
                Guid referParentRecSetGuid = Guid.Empty;
                // If the system value is not a GUID, an empty collection is set, leaving nothing
                // to pick.
                if (Guid.TryParse(referParentRecSetGUID, out referParentRecSetGuid))
                {
                    fromGlobalSetCategory.Sets = new BrowseSetViewCache(new List<string> { referRecSetType }, null, referParentRecSetGuid, hashSetforFilter);
                }
                else
                {
                    //now the site selecion set is invalid for personality
                    fromGlobalSetCategory.Sets = new ObservableCollection<Set>();
                }
                
            }
            else
            {
                //for site selection set, add filter for Repetear or Site Gateway site type 
                ProductFamily productFamily = setCategory.RecSet.Document.ProductLine;
                // Keeps a site by its SLIST_TYPE. With the DMR_SMARTNET flag only RFSITE passes;
                // otherwise, with DMR_CAPACITY_PLUS or TRIDENT only GWSITE passes. A null type or
                // any other product line rejects every site. DMR_SMARTNET is tested first, so it
                // wins when several flags are set.
                Func<Set, bool> preFilter = recordSet =>
                {
                    string currentSiteType = ((DbNodeWrapperField)recordSet.PreloadFields["SLIST_TYPE"]).BLValue;
                    if (currentSiteType != null)
                    {
                        if ((productFamily & ProductFamily.DMR_SMARTNET) == ProductFamily.DMR_SMARTNET)
                        {
                            return currentSiteType == SLIST_TYPE_Lov.RFSITE.Key; //show Repeater site type
                        }
                        else if ((productFamily & ProductFamily.DMR_CAPACITY_PLUS) == ProductFamily.DMR_CAPACITY_PLUS ||
                            (productFamily & ProductFamily.TRIDENT) == ProductFamily.TRIDENT)
                        {
                            return currentSiteType == SLIST_TYPE_Lov.GWSITE.Key;   //show Site Gateway site type
                        }
                    }
                    return false;
                };

                // Here the system value must be a GUID, because new Guid throws FormatException
                // otherwise.
                fromGlobalSetCategory.Sets = new BrowseSetViewCache(new List<string> { referRecSetType }, null, new Guid(referParentRecSetGUID), hashSetforFilter, preFilter);
            }



            // SelectedSets starts empty. CanAddOneSet rejects it while it is empty, and AddOneSet
            // iterates it once it has been filled.
            AddSetWithReferContext context = new AddSetWithReferContext
            {
                SelectedSets = new ObservableCollectionFast<Set>(),
                OriginalSetCategory = setCategory,
                SetCategory = fromGlobalSetCategory,
                ReferFieldName = refFieldName,
                ReferSetType = referRecSetType
            };

            return context;
        }

        /// <summary>
        /// Checks run in order: editability, a non-empty list, a matching set type, IDs present,
        /// then the business layer's CanDeleteRecords verdict.
        /// </summary>
        public bool CanRemoveSet(SetCategory setCategory, IRecSet embeddedRecSet, IList<Set> setList)
        {
            if (!setCategory.Editable)
            {
                return false;
            }
            else if (setList.Count == 0)
            {
                return false;
            }
            else if (setList[0].SetType != setCategory.Name)
            {
                Debug.Assert(false, "GUI pass wrong parameters");
                return false;
            }
            else
            {
                List<string> lstDelSetGUIDs = new List<string>();
                foreach (SetNormal rangeSet in setList)
                {
                    if (rangeSet == null)
                        continue;
                    // Any set without an ID makes the whole removal invalid.
                    if (!rangeSet.ID.HasValue || string.IsNullOrEmpty(rangeSet.ID.Value.ToString()))
                    {
                        return false;
                    }
                    lstDelSetGUIDs.Add(rangeSet.ID.Value.ToString());
                }

                // Reached when every entry was null.
                if (lstDelSetGUIDs.Count == 0)
                {
                    return false;
                }
                else if (!RMCBLLFactory.Get_EditorOperations_SingleInstance().CanDeleteRecords(embeddedRecSet, lstDelSetGUIDs))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Refresh all fields according to referParentRecSetGUID
        /// </summary>
        private void RefreshSetInConfigurationModel(IRecSet embeddedRecSet, string referParentRecSetGUID, string referRecSetSystemType, string refFieldName)
        {
            // Looks up the system record by GUID in the top-level record set of
            // referRecSetSystemType and takes its child node named referRecSetType. Each embedded
            // record with a UUID-shaped reference is matched to a child by UUID and gets the alias
            // and site ID copied. Records without a match are left unchanged.
            if (embeddedRecSet.Children.Count() > 0)
            {
                IRecord referParentRecSet = RecSet.GetRecSetOfTopLevel(referRecSetSystemType).GetRecord(referParentRecSetGUID);
                if (referParentRecSet != null)
                {
                    INode referSetType = referParentRecSet.GetChild(referRecSetType);

                    foreach (IRecord item in embeddedRecSet.Children)
                    {
                        var referRecordID = ((IRefField)item[refFieldName]).Value;
                        if (ConfigEditorUtility.IsMatchUUIDFormat(referRecordID))
                        {
                            IRecord referSet = referSetType.Children.FirstOrDefault(t => ((IRecord)t).UUID == referRecordID) as IRecord;
                            if (referSet != null)
                            {
                                (item["DSS_SITENAME"] as IStrField).Value = (referSet.GetChild("SLIST_SITE_ALIAS") as IStrField).Value;
                                (item["DSS_SITEID"] as IIntegerField).Value = (referSet.GetChild("SLIST_SITEID") as IIntegerField).Value;

                       
                                // The plan name and band are copied only when ProductLine equals
                                // DMR_SMARTNET exactly, and only when the site's plan reference
                                // has a selected record.
                                if (RecSet.Document.ProductLine == ProductFamily.DMR_SMARTNET) //PCR
                                {

                                    var referSetForChannelList = referSet.GetChild("DMR3_CHAN_PLAN_LIST") as IRefField;
                                    if (referSetForChannelList != null && referSetForChannelList.SelRecord != null)
                                    {
                                        (item["DSS_CPLANNAME"] as IStrField).Value = (referSetForChannelList.SelRecord.GetChild("FLXCHANPLANLISTDLH_LIST_ALIAS") as IStrField).Value;
                                        (item["DSS_CPLANBAND"] as IListField).Value = (referSetForChannelList.SelRecord.GetChild("DMR3_CHAN_PLAN_BANDTYPE") as IListField).Value;
                                    }

                                }
                            }
                        }
                        else
                        {
                            // The assert fires only in debug builds; otherwise the record is
                            // simply skipped.
                            Debug.Assert(false, "There is a invalid refer field in Site Selection Set!");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Refresh all fields according to referParentRecSetGUID
        /// </summary>
        private void RefreshSetInSetModel(IRecSet embeddedRecSet, string referRecSetSystemGUID, string referRecSetSystemType, string refFieldName)
        {

            // Fetches every set of referRecSetType from the server in one call (start 0, length
            // int.MaxValue) and matches them to embedded records by ID text.
            if (embeddedRecSet.Children.Count() > 0)
            {
                var referSets = FetchRange(0, int.MaxValue, referRecSetType);
                foreach (IRecord item in embeddedRecSet.Children)
                {
                    var referRecordID = ((IRefField)item[refFieldName]).Value;
                    if (ConfigEditorUtility.IsMatchUUIDFormat(referRecordID))
                    {
                        // The match needs the stored reference to have the same text as the ID's
                        // ToString, which for a Guid is lowercase with hyphens.
                        var referSet = referSets.FirstOrDefault(t => t.ID.ToString() == referRecordID);
                        if (referSet != null)
                        {
                            (item["DSS_SITENAME"] as IStrField).Value = referSet.Alias;
                            int id = -1;
                            // The site ID is written only when the preload value parses as an
                            // integer.
                            if(int.TryParse(((DbNodeWrapperField)referSet.PreloadFields["SLIST_SITEID"]).BLValue, out id))
                                (item["DSS_SITEID"] as IIntegerField).Value = id;

                            var channelPlanAlias= String.Empty;
                            var channelPlanListType=String.Empty;
                            var channelPlanId = ((DbNodeWrapperField)referSet.PreloadFields["DMR3_CHAN_PLAN_LIST"]).BLValue;
                            // Unlike the configuration path, the plan is copied here for every
                            // product line; "NONE" means no plan.
                            if(channelPlanId!= "NONE")
                            {
                                QueryChannelPlanNameAndTypeFromServer(new Guid(channelPlanId), ref channelPlanAlias, ref channelPlanListType);
                                (item["DSS_CPLANNAME"] as IStrField).Value = channelPlanAlias;
                                (item["DSS_CPLANBAND"] as IListField).Value = channelPlanListType;
                            }
                        }
                    }
                    else
                    {
                        Debug.Assert(false, "There is a invalid refer field in Site Selection Set!");
                    }
                }
            }
        }

        
        /// <summary>
        /// Reads from the server the alias (set name) of the channel plan a site points at, and
        /// its list type: the value of the weak type field of the plan's set.
        /// </summary>
        private static void QueryChannelPlanNameAndTypeFromServer(Guid channelPlanId, ref string channelPlanAlias, ref string channelPlanListType)
        {
            // Reads the plan's summary to learn its record type, then asks for the weak type field
            // of that type. The alias comes from the set name. First throws if the server returns
            // no summary.
            var server = ServerAccessor.GetInstance(true);
            RecordSummary channelPlan = server.GetSetSummaries(new List<Guid>() { channelPlanId }).First();
            string typeFieldName = TypeIconHandler.GetWeakTypeFieldName(channelPlan.RecordType);
            var planFields = server.GetDBRecordFieldsByUuid(channelPlanId, new List<KeyValuePair<string, bool>>() { new KeyValuePair<string, bool>(typeFieldName, false) });
            channelPlanAlias = planFields.Key.SetName;
            var typeField = planFields.Value.FirstOrDefault(field => field.Name == typeFieldName);
            // If the type field is missing, the list type keeps the value the caller passed in,
            // which is String.Empty at both call sites.
            if (typeField != null)
            {
                channelPlanListType = typeField.Value;
            }
        }

        /// <summary>
        /// With no preload fields configured for the type, plain summaries are converted to UI
        /// sets. Otherwise the preload fields are fetched too, and each set that has no preload
        /// builder yet gets one built from them.
        /// </summary>
        private IList<Set> FetchRange(int startIndex, int length, string setType)
        {
            List<Set> recordSets = new List<Set>();
            List<KeyValuePair<string, bool>> fieldNameList = PreloadFieldsHandler.GetPreloadFields(setType);
            if (fieldNameList == null || fieldNameList.Count == 0)
            {
                var records = ServerAccessor.GetInstance(true).GetSetSummaries(null, new List<string>() { setType }, startIndex, length);
                foreach (var item in records)
                {
                    Set set = ConfigEditorUtility.ToUiModel(item);
                    recordSets.Add(set);
                }
            }
            else
            {
                List<KeyValuePair<string, List<KeyValuePair<string, bool>>>> recTypeAndFields = new List<KeyValuePair<string, List<KeyValuePair<string, bool>>>>() { 
                            new KeyValuePair<string,List<KeyValuePair<string,bool>>>(setType, fieldNameList) };
                var records = ServerAccessor.GetInstance(true).ListDBRecordFields(null, recTypeAndFields, startIndex, length);
                foreach (var item in records)
                {
                    Set set = ConfigEditorUtility.ToUiModel(item.Key);
                    // The builder is created only once per set, using the field values returned
                    // for that record.
                    if (!set.IsSetPreloadFieldsBuilder) ConfigModelBuilder.InitTelePortPreloadFieldsBuilder(set, (Guid)set.ID, set.SetType, item.Value);
                    recordSets.Add(set);
                }
            }

            return recordSets;
        }

 


    }


    #region Controls Part
    internal static class GuiInfoProvider
    {
        public static GuiFieldInfo GetFieldGuiInfo(string setName, string fieldName)
        {
            // First throws if no GUI info exists for the set and field; only the first entry is
            // used.
            GuiFieldInfo guiFieldInfo = RfGuiPathHandler.GetFieldInfor(setName, fieldName).First();
            GuiInfoProvider.SetGuiDefaultValue(ref guiFieldInfo);
            return guiFieldInfo;
        }
        /// <summary>
        /// Fills unset display settings with defaults, so later readers can rely on them without
        /// null checks.
        /// </summary>
        public static void SetGuiDefaultValue(ref GuiFieldInfo guiFieldInfo)
        {
            // A null HexMask becomes an empty string.
            if (string.IsNullOrEmpty(guiFieldInfo.HexMask))
            {
                guiFieldInfo.HexMask = "";
            }

            if (guiFieldInfo.Mask == null)
            {
                // The default mask is applied only when Mask is null; an empty mask is kept as is.
                guiFieldInfo.Mask = @"{char:1024:0-9a-zA-Z !""#$%&`()*+,-./:;<=>?@[\\]^_'{|\}~}";
            }
            else
            {
                // A leading "{}" is stripped once, with an ordinal comparison. Example: "{}abc"
                // becomes "abc".
                if (guiFieldInfo.Mask.StartsWith("{}", StringComparison.Ordinal))
                {
                    guiFieldInfo.Mask = guiFieldInfo.Mask.Remove(0, 2);
                }
            }

            //If the maximum length is not configured to GUIInfoRepository.xml, it will be set to zero.
            guiFieldInfo.MaxLength = guiFieldInfo.MaxLength ?? 0;

            //If the sort is not configured to GUIInfoRepository.xml, it will be set to true.
            guiFieldInfo.IsSortRequired = guiFieldInfo.IsSortRequired ?? true;

            //If IsStepIgnored is not configured to GUIInfoRepository.xml, it will be set to false.
            guiFieldInfo.IsStepIgnored = guiFieldInfo.IsStepIgnored ?? false;

            //If the show hex editor is not configured to GUIInfoRepository.xml, it will be set to false.
            guiFieldInfo.ShowHexEditor = guiFieldInfo.ShowHexEditor ?? false;

            //If the show decimal editor is not configured to GUIInfoRepository.xml, it will be set to true.
            guiFieldInfo.ShowDecimalEditor = guiFieldInfo.ShowDecimalEditor ?? true;

            //If the show octal editor is not configured to GUIInfoRepository.xml, it will be set to false.
            guiFieldInfo.ShowOctEditor = guiFieldInfo.ShowOctEditor ?? false;
        }
    }

    /// <summary>
    /// The field contians the range of Integer. 
    /// </summary>
    internal class CallIdIntRangeField : IntRangeField, Pritatro.CommonCPS.RadioManagement.UIModels.IControlType
    {
        /// <summary>
        /// Loaded on the first read of GuiFieldInfo and cached afterwards.
        /// </summary>
        private GuiFieldInfo guiFieldInfo = null;
        public CallIdIntRangeField(IIntegerField field) : base(field)
        {
        }

        public GuiFieldInfo GuiFieldInfo
        {
            get
            {
                if (guiFieldInfo == null)
                {
                    // Looked up by the node's record set name and node name, so the node has to
                    // belong to a record set at first access.
                    guiFieldInfo = GuiInfoProvider.GetFieldGuiInfo(Node.RecSet.Name, this.Node.Name);
                }
                return guiFieldInfo;
            }
        }
        public string ControlType
        {
            get
            {
                // Reading this property triggers the lazy GUI info load when it has not happened
                // yet.
                return this.GuiFieldInfo.ControlType;
            }
        }
    }

    #endregion
}
