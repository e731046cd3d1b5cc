/*
 * Implements the ASTRO radio management operations. It reads trunking systems from a configuration
 * document and imports console unit IDs into its contacts. It hands out view caches scoped to a
 * group or a radio for systems, data profiles and OTAR profiles, and after a radio changes it
 * pushes rebuilt UI models to ViewCacheNotifier. GenerateSelectFirmwareContext runs the firmware
 * selection: it finds the product family, fills the codeplug versions, loads packages by family
 * and keeps those FilterUpgradableFirmwares accepts. Paste pairs the systems and data profiles of
 * two radios, rejects stale copies by timestamp, and drops field values that fail ASK checks. No
 * fields are declared; shared state lives in singletons such as ServiceContainer.Instance,
 * ServerAccessor, ViewCacheNotifier and NewSystemCache.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using BL.Core.Interface;
using ASK.Interface;
using CommonASK;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.ModelConvertor;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.DataTransferObjects;
using RFResourceRepository;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.SharedServices.RadioNext;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// Adds no fields to LocalService. Each member works only on its arguments, the document passed
    /// in, or shared singletons, so results depend on the state of those services at call time.
    /// </summary>
    public class ASTROLocalService : LocalService, IASTROLocalService
    {
        /// <summary>
        /// Delegates to the shared ASTRO operations instance; the model number and flash code are
        /// passed through unchanged and the answer is not cached here.
        /// </summary>
        public bool IsConventionalOnly(string modelNumber, string flashCode)
        {
            return ASTRO.ConfigurationEditor.SpecialOperations.ASTROOperationsFactory.GetASTROOperationsInstance().IsConventionalOnly(modelNumber, flashCode);
        }

        /// <summary>
        /// Reads ASTRO 25 and Type II trunking systems from the document's top-level record sets
        /// into one list, ASTRO 25 entries first. The ref flags can only be narrowed: each stays
        /// true only if it came in true and at least one system of its kind was found, and a false
        /// flag is never raised. For example, passing isAstro25 = true for a document with Type II
        /// systems only returns isAstro25 = false.
        /// </summary>
        public IList<APXSystemInfoSummary> GetTrunkingSystemInfo(IBLDocument document, ref bool isTypeII, ref bool isAstro25)
        {
            IList<APXSystemInfoSummary> systems = new List<APXSystemInfoSummary>();
            IRecSet astro25Systems = document.Root.GetRecSetOfTopLevel("ASTRO25TrunkingSystem");
            IRecSet typeIISystems = document.Root.GetRecSetOfTopLevel("CommonTypeIITrunkingSystem");
            // A missing top-level set gives a null record set; the null-coalescing fallback turns
            // that into an empty loop instead of a NullReferenceException.
            foreach (IRecord system in astro25Systems ?? Enumerable.Empty<IRecord>())
            {
                systems.Add(new APXSystemInfoSummary
                {
                    SystemName = system.GetField("SetName").GetFieldValue() as string,
                    SystemId = ((IIntegerField)system.GetField("TrkSysGeneralSystemID_A9239")).Value,
                    WacnId = ((IIntegerField)system.GetField("TrkSysGeneralHomeWACNID_A8205")).Value,
                    SystemType = (int)AstroSystemType.ASTRO25
                });
            }
            foreach (IRecord system in typeIISystems ?? Enumerable.Empty<IRecord>())
            {
                // Type II entries read only the name and the system ID, so WacnId keeps the
                // summary's default value.
                systems.Add(new APXSystemInfoSummary
                {
                    SystemName = system.GetField("SetName").GetFieldValue() as string,
                    SystemId = ((IIntegerField)system.GetField("TrkSysGeneralSystemID_A9239")).Value,
                    SystemType = (int)AstroSystemType.TRUNKING
                });
            }
            isAstro25 = isAstro25 && systems.Any(s => s.SystemType == (int)AstroSystemType.ASTRO25);
            isTypeII = isTypeII && systems.Any(s => s.SystemType == (int)AstroSystemType.TRUNKING);
            return systems;
        }

        /// <summary>
        /// A unit ID already listed under the chosen system renames its contact; a new one adds a
        /// contact with that ID and puts it on the call list. With DeleteExtraIds, the system's IDs
        /// the console no longer lists are deleted. A unit ID that is not a number is skipped and
        /// named in the message.
        /// </summary>
        public void ImportFromConsole(IBLDocument document, NameValueCollection unitIdAndAliasList, SettingsForImportFromConsoleContext context, out string exceptionMessage)
        {
            // Cleared first, so a null list leaves an empty message and an untouched document.
            // Every later exit overwrites the message with either the invalid-system text or the
            // result summary.
            exceptionMessage = string.Empty;
            if (unitIdAndAliasList == null)
            {
                return;
            }
            // The ASTRO 25 flag picks the ID list and field names. Type II lists use their own
            // names and carry no WACN field, which is why every WACN read or write below is
            // guarded by astro25.
            bool astro25 = context.ASTRO25;
            string idListName = astro25 ? "ASTRO25TrunkingIDList" : "TypeIITrunkingIDList";
            string individualIdName = astro25 ? "UclAstro25Trk_IndividualID_A00013" : "UclT2Trk_IndividualID_A00019";
            string systemIdName = astro25 ? "UclAstro25Trk_HomeSystemID_A00012" : "UclT2Trk_SystemID_A00018";
            int systemId, wacnId = 0;
            // NumberStyles.None accepts only plain digits, so "-5", " 12" or "1,000" fail and end
            // the import before the document is touched. The WACN ID is parsed only for ASTRO 25;
            // for Type II wacnId stays 0 and is never compared.
            if (!int.TryParse(context.SystemId, NumberStyles.None, CultureInfo.InvariantCulture, out systemId) ||
                (astro25 && !int.TryParse(context.WacnId, NumberStyles.None, CultureInfo.InvariantCulture, out wacnId)))
            {
                // Both raw texts go into the message even for Type II, where the WACN text was
                // never checked.
                exceptionMessage = string.Format(CultureInfo.CurrentCulture, Resources.RMC_ImportFromConsole_InvalidSystem, context.SystemId, context.WacnId);
                return;
            }

            IRecSet contacts = document.Root.GetRecSetOfTopLevel("Contact");
            // Only the first UnifiedCallList record is used, and indexing it assumes the document
            // holds at least one. Call list items for new contacts are appended to that record's
            // item set.
            IRecSet callList = document.Root.GetRecSetOfTopLevel("UnifiedCallList")[0].GetRecSetFromSelf("UnifiedCallListItem");
            // The IDs the configuration already lists under the chosen system.
            Dictionary<int, IRecord> knownIds = new Dictionary<int, IRecord>();
            // Scans every contact's ID list and keeps the IDs whose system ID matches the chosen
            // one, and for ASTRO 25 whose WACN ID matches too. If the same unit ID appears in two
            // records, the later one overwrites the earlier in the map, so only that record can be
            // renamed or deleted later.
            foreach (IRecord contact in contacts)
            {
                foreach (IRecord id in contact.GetRecSetFromSelf(idListName))
                {
                    if (((IIntegerField)id.GetField(systemIdName)).Value == systemId &&
                        (!astro25 || ((IIntegerField)id.GetField("UclAstro25Trk_WACNID_A00011")).Value == wacnId))
                    {
                        knownIds[((IIntegerField)id.GetField(individualIdName)).Value] = id;
                    }
                }
            }

            // skipped gathers one line per unusable unit ID, each preceded by a line break so it
            // lands on its own line after the result summary. imported holds every parsed ID for
            // the delete pass.
            StringBuilder skipped = new StringBuilder();
            HashSet<int> imported = new HashSet<int>();
            int added = 0, updated = 0, deleted = 0;
            // BeginAction and EndAction bracket all edits; the finally block makes sure EndAction
            // still runs when an edit throws part way through.
            document.BeginAction();
            try
            {
                foreach (string unitIdText in unitIdAndAliasList.AllKeys)
                {
                    int unitId;
                    // Trimming first matters because NumberStyles.None rejects surrounding spaces:
                    // " 1001 " imports as 1001, while "A12" or "-3" is skipped and reported.
                    if (!int.TryParse(unitIdText.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out unitId))
                    {
                        skipped.AppendLine().AppendFormat(CultureInfo.CurrentCulture, Resources.RMC_ImportFromConsole_InvalidUnitId, unitIdText);
                        continue;
                    }
                    // A unit ID listed twice takes its first alias.
                    string alias = unitIdAndAliasList.GetValues(unitIdText)[0];
                    // Recorded before the branch, so both renamed and newly added IDs survive the
                    // DeleteExtraIds pass.
                    imported.Add(unitId);
                    IRecord known;
                    // Two Parent steps lead from the ID record through its ID list to the owning
                    // contact, the same shape that is built for new contacts below. Only the alias
                    // changes, so the contact's call list entry and its other IDs stay as they
                    // are.
                    if (knownIds.TryGetValue(unitId, out known))
                    {
                        ((IStrField)((IRecord)known.Parent.Parent).GetField("UclGen_ContactAlias_A00009")).Value = alias;
                        updated++;
                        continue;
                    }
                    // A new ID creates a whole contact: the alias on the contact, one ID record
                    // holding the unit and system IDs (plus the WACN ID for ASTRO 25), and a call
                    // list item that points at the contact by UUID. New IDs are not added to
                    // knownIds, so DeleteExtraIds never considers them.
                    IRecord contact = ((IRecSetOperation)contacts).AppendRecordWiChildSet();
                    ((IStrField)contact.GetField("UclGen_ContactAlias_A00009")).Value = alias;
                    IRecord id = ((IRecSetOperation)contact.GetRecSetFromSelf(idListName)).AppendRecordWiChildSet();
                    ((IIntegerField)id.GetField(individualIdName)).Value = unitId;
                    ((IIntegerField)id.GetField(systemIdName)).Value = systemId;
                    if (astro25)
                    {
                        ((IIntegerField)id.GetField("UclAstro25Trk_WACNID_A00011")).Value = wacnId;
                    }
                    IRecord item = ((IRecSetOperation)callList).AppendRecordWiChildSet();
                    ((IRefField)item.GetField("UclContactAlias_A00001")).Value = contact.UUID;
                    added++;
                }
                if (context.DeleteExtraIds)
                {
                    // Only IDs found by the earlier scan and missing from the console list are
                    // removed, and only the ID record is deleted from its list; the contact and
                    // its call list item remain. Example: with 100 and 200 known and the console
                    // listing 100 and 300, 100 is renamed, 300 is added and 200 is deleted, giving
                    // counts 1, 1, 1.
                    foreach (KeyValuePair<int, IRecord> known in knownIds.Where(k => !imported.Contains(k.Key)))
                    {
                        ((IRecSetOperation)known.Value.Parent).DelRecord(known.Value);
                        deleted++;
                    }
                }
            }
            finally
            {
                document.EndAction();
            }
            // The summary carries the three counts followed by the skipped lines. It is returned
            // through exceptionMessage even when nothing failed.
            exceptionMessage = string.Format(CultureInfo.CurrentCulture, Resources.RMC_ImportFromConsole_Result, added, updated, deleted) + skipped;
        }

        /// <summary>
        /// A null or empty groupID means no group; any other text must be a GUID, or Guid.Parse
        /// throws FormatException. The nullable goes through LocalServiceUtility.ConvertGroupID,
        /// and every call builds a fresh cache object. The other group-based getters below follow
        /// the same pattern.
        /// </summary>
        public override ObservableCollection<AstroSystem> GetASTROSystems(string groupID)
        {
            Guid? group = string.IsNullOrEmpty(groupID) ? null : Guid.Parse(groupID);
            return new ASTROSystemViewCache(LocalServiceUtility.ConvertGroupID(group));
        }

        public override ObservableCollection<AstroSystem> GetASTROSystemsDuplicateRadios(string groupID)
        {
            Guid? group = string.IsNullOrEmpty(groupID) ? null : Guid.Parse(groupID);
            return new ASTROSystemDuplicateRadiosViewCache(LocalServiceUtility.ConvertGroupID(group));
        }

        public override ObservableCollection<ASTROSystemInfo> GetASTROSystemInfos(string groupID)
        {
            Guid? group = string.IsNullOrEmpty(groupID) ? null : Guid.Parse(groupID);
            return new SystemInfoViewCache(LocalServiceUtility.ConvertGroupID(group));
        }

        /// <summary>
        /// customId packs four hyphen-separated parts: system ID, system type name, subtype name
        /// and system name. The split limit of 4 keeps any further hyphens inside the name, so
        /// "12-ASTRO25--North-East" gives ID "12", type ASTRO25, no subtype and name "North-East".
        /// Fewer than four parts throws IndexOutOfRangeException, and an unknown enum name makes
        /// Enum.Parse throw.
        /// </summary>
        public override ObservableCollection<AstroSystem> GetRadioInfosBySystem(string groupID, string customId)
        {
            Guid? group = LocalServiceUtility.ConvertGroupID(string.IsNullOrEmpty(groupID) ? null : Guid.Parse(groupID));
            string[] customIDs = customId.Split(new char[] { '-' }, 4);

            ASTROSystemInfo info = new ASTROSystemInfo()
            {
                SystemId = customIDs[0],
                SystemType = string.IsNullOrEmpty(customIDs[1]) ? null : (AstroSystemType?)Enum.Parse(typeof(AstroSystemType), customIDs[1]),
                SubSystemType = string.IsNullOrEmpty(customIDs[2]) ? null : (AstroSystemSubType?)Enum.Parse(typeof(AstroSystemSubType), customIDs[2]),
                SystemName = customIDs[3]
            };

            return new SystemToRadioViewCache(group, info);
        }

        public override ObservableCollection<ASTROSystemRadioInfo> GetSystemRadioInfos(string groupID)
        {
            Guid? group = string.IsNullOrEmpty(groupID) ? null : Guid.Parse(groupID);
            return new SystemRadioInfoViewCache(LocalServiceUtility.ConvertGroupID(group));
        }

        /// <summary>
        /// Unlike the group getters there is no empty check: radioID must be GUID text, or the Guid
        /// constructor throws.
        /// </summary>
        public override ObservableCollection<AstroSystem> GetSystemInfosbyRadio(string radioID)
        {
            return new RadioToSystemViewCache(new Guid(radioID));
        }

        /// <summary>
        /// Refresh systems of the radio
        /// </summary>
        /// <remarks>
        /// notify the view cache which is checked out and start to observing, if there are
        /// systems have been added but didn't show in the radio check out view.
        /// Judge the system whether has been existed in the cache, if no, added it
        /// </remarks>
        /// <param name="radio">the radio which is checked out</param>
        /// <returns>a dictionary including all added systems. key is system id, value is the UI model</returns>
        public Dictionary<Guid, AstroSystem> RefreshRadioSystemViewForRadio(APXRadio radio)
        {
            // Uses the radio's CurrentCodeplug, not its WorkingCodeplug. Server summaries are
            // matched to codeplug systems by name; the key is the codeplug system's Uuid and the
            // value is built from the server summary. Names with no codeplug match are skipped.
            // When two summaries match the same codeplug system, the ContainsKey check keeps only
            // the first and so avoids a duplicate-key throw.
            APXCodeplug checkoutCodeplug = (APXCodeplug)radio.CurrentCodeplug;
            List<APXRadioSystemSummary> radioSystemSummaries = ServerAccessor.GetInstance(true).ListSystemsByRadio(radio.Uuid);
            Dictionary<Guid, AstroSystem> addedSystems = new Dictionary<Guid, AstroSystem>();
            foreach (APXRadioSystemSummary rs in radioSystemSummaries)
            {
                APXRadioSystem addedSystem = checkoutCodeplug.APXRadioSystems.Where(rc => rc.SystemName == rs.SystemName).FirstOrDefault();
                if (addedSystem != null && !addedSystems.ContainsKey(addedSystem.Uuid))
                {
                    addedSystems.Add(addedSystem.Uuid, ModelConverter.ToUiModel(rs, true));
                }
            }

            // The same dictionary goes to the notifier and to NewSystemCache, and is also returned
            // to the caller.
            ViewCacheNotifier.Instance.NotifyViewCacheReplaceItems(addedSystems);
            NewSystemCache.Instance.Add(addedSystems);

            return addedSystems;
        } 

        /// <summary>
        /// Returns null rather than an empty list when the working codeplug is not an APXCodeplug
        /// or has no system list; the paste code checks for that null. Each codeplug system becomes
        /// a UI model tied to the radio.
        /// </summary>
        public List<AstroSystem> ListSystemsByRadio(Radio rawRadio)
        {
            List<AstroSystem> systems = null;
            APXCodeplug codeplug = rawRadio.WorkingCodeplug as APXCodeplug;
            if (codeplug != null && codeplug.APXRadioSystems != null)
            {
                systems = new List<AstroSystem>();
                foreach (APXRadioSystem rs in codeplug.APXRadioSystems)
                {
                    AstroSystem info = ModelConverter.ToUiModel(rs, rawRadio as APXRadio);
                    systems.Add(info);
                }
            }
            return systems;
        }

        /// <summary>
        /// A copied system matches only if type, subtype, name and system ID all agree, and the
        /// name comparison is case-sensitive. A null or empty list gives null, as does no match;
        /// when several agree, the first match wins.
        /// </summary>
        private AstroSystem GetMatchedSystem(List<AstroSystem> copiedRadioSystems, AstroSystem systemToPaste)
        {
            AstroSystem existSystem = null;
            if (copiedRadioSystems != null && copiedRadioSystems.Count > 0)
            {
                existSystem = copiedRadioSystems.FirstOrDefault(s => s.SystemType == systemToPaste.SystemType
                                                            && s.SubSystemType == systemToPaste.SubSystemType
                                                            && s.SystemName.Equals(systemToPaste.SystemName) && s.SystemId == systemToPaste.SystemId);
            }

            return existSystem;
        }

        public override ObservableCollection<AstroDataProfile> GetASTRODataProfiles(string groupID)
        {
            Guid? group = string.IsNullOrEmpty(groupID) ? null : Guid.Parse(groupID);
            return new ASTRODataProfileViewCache(LocalServiceUtility.ConvertGroupID(group));
        }

        /// <summary>
        /// Only the text before the first hyphen of customId is used, as the system type name, and
        /// an empty part gives a null type. The profile name arrives separately, so hyphens in it
        /// cause no trouble.
        /// </summary>
        public override ObservableCollection<AstroDataProfile> GetRadiosByProfile(string groupID, string customId, string profileName)
        {
            Guid? group = LocalServiceUtility.ConvertGroupID(string.IsNullOrEmpty(groupID) ? null : Guid.Parse(groupID));
            string[] customIDs = customId.Split(new char[] { '-' }, 4);

            ASTROProfileInfo info = new ASTROProfileInfo()
            {
                SystemType = string.IsNullOrEmpty(customIDs[0]) ? null : (AstroSystemType?)Enum.Parse(typeof(AstroSystemType), customIDs[0]),
                ProfileName = profileName
            };
            return new ProfileToRadioViewCache(group, info);
        }

        public override ObservableCollection<AstroDataProfile> GetProfileInfosbyRadio(string radioID)
        {
            return new RadioToProfileViewCache(new Guid(radioID));
        }

        public override ObservableCollection<ASTROProfileInfo> GetASTROProfileInfos(string groupID)
        {
            Guid? group = string.IsNullOrEmpty(groupID) ? null : Guid.Parse(groupID);
            return new ProfileInfoViewCache(LocalServiceUtility.ConvertGroupID(group));
        }

        public override ObservableCollection<ASTROProfileRadioInfo> GetProfileRadioInfos(string groupID)
        {
            Guid? group = string.IsNullOrEmpty(groupID) ? null : Guid.Parse(groupID);
            return new ProfileRadioInfoViewCache(LocalServiceUtility.ConvertGroupID(group));
        }

        /// <summary>
        /// Works like RefreshRadioSystemViewForRadio but matches profiles by name and returns
        /// nothing. The added UI models go to the notifier and to NewDataProfileCache.
        /// </summary>
        public void RefreshDataProfileForRadio(APXRadio aPXRadio)
        {
            APXCodeplug checkoutCodeplug = ((APXCodeplug)aPXRadio.CurrentCodeplug);
            IList<APXDataProfileSummary> dataProfileSummaries = ServerAccessor.GetInstance(true).ListProfilesByRadio(aPXRadio.Uuid);
            Dictionary<Guid, AstroDataProfile> addedProfiles = new Dictionary<Guid, AstroDataProfile>();
            foreach (APXDataProfileSummary dp in dataProfileSummaries)
            {
                // As in the system refresh, a repeated profile uuid keeps only its first summary.
                APXDataProfile addedProfile = checkoutCodeplug.APXDataProfiles.Where(rc => rc.Name == dp.ProfileName).FirstOrDefault();
                if (addedProfile != null && !addedProfiles.ContainsKey(addedProfile.Uuid))
                {
                    addedProfiles.Add(addedProfile.Uuid, ModelConverter.ToUiModel(dp, true));
                }
            }

            ViewCacheNotifier.Instance.NotifyViewCacheReplaceItems(addedProfiles);
            NewDataProfileCache.Instance.Add(addedProfiles);
        }

        /// <summary>
        /// Returns null when the working codeplug is not an APXCodeplug or has no data profile
        /// list, the same contract as ListSystemsByRadio.
        /// </summary>
        public List<AstroDataProfile> ListProfilesByRadio(Radio rawRadio)
        {
            List<AstroDataProfile> profiles = null;
            APXCodeplug codeplug = rawRadio.WorkingCodeplug as APXCodeplug;
            if (codeplug != null && codeplug.APXDataProfiles != null)
            {
                profiles = new List<AstroDataProfile>();
                foreach (APXDataProfile dp in codeplug.APXDataProfiles)
                {
                    AstroDataProfile info = ModelConverter.ToUiModel(dp, rawRadio as APXRadio);
                    profiles.Add(info);
                }
            }
            return profiles;
        }

        /// <summary>
        /// Matches on profile name (case-sensitive) and then on system type; the first match wins.
        /// The list is not checked for null here, so callers test it first, as
        /// PasteRadioRelatedRecords does.
        /// </summary>
        private AstroDataProfile GetMatchedDataProfile(List<AstroDataProfile> copiedDataProfiles, AstroDataProfile profileToPaste)
        {
            AstroDataProfile existDP = copiedDataProfiles.FirstOrDefault(p =>
                {
                    if (p.ProfileName.Equals(profileToPaste.ProfileName))
                    {
                        return p.SystemType == profileToPaste.SystemType;
                    }

                    return false;
                });

            return existDP;
        }

        public override ObservableCollection<ASTROOtarProfile> GetASTROOtarProfiles(string groupID)
        {
            Guid? group = string.IsNullOrEmpty(groupID) ? null : Guid.Parse(groupID);
            return new ASTROOtarProfileViewCache(LocalServiceUtility.ConvertGroupID(group));
        }

        /// <summary>
        /// The OTAR profile info is handed to the cache unchanged; only the group ID is converted.
        /// </summary>
        public override ObservableCollection<ASTROOtarProfile> GetASTRORadiosByOtarProfile(string groupID, ASTROOtarProfileInfo otarProfileInfo)
        {
            Guid? group = string.IsNullOrEmpty(groupID) ? null : Guid.Parse(groupID);
            return new ASTROOtarProfileToRadioViewCache(LocalServiceUtility.ConvertGroupID(group), otarProfileInfo);
        }

        public override ObservableCollection<ASTROOtarProfile> GetASTROOtarProfileInfosbyRadio(string radioID)
        {
            return new ASTROOtarRadioToProfileViewCache(new Guid(radioID));
        }

        public override ObservableCollection<ASTROOtarProfileInfo> GetASTROOtarProfileInfos(string groupID)
        {
            Guid? group = string.IsNullOrEmpty(groupID) ? null : Guid.Parse(groupID);
            return new ASTROOtarProfileInfoViewCache(LocalServiceUtility.ConvertGroupID(group));
        }

        public override ObservableCollection<ASTROOtarProfileRadioInfo> GetASTROOtarProfileRadioInfos(string groupID)
        {
            Guid? group = string.IsNullOrEmpty(groupID) ? null : Guid.Parse(groupID);
            return new ASTROOtarProfileRadioInfoViewCache(LocalServiceUtility.ConvertGroupID(group));
        }
        /// <summary>
        /// Rebuilds UI models for every OTAR profile in the working codeplug except the given one.
        /// When the given profile has a template name, that name is stamped onto all the others.
        /// Results are keyed by ASTROOtarProfileID, so two models with the same ID make
        /// Dictionary.Add throw. Nothing is added to the new-profile cache.
        /// </summary>
        public void RefreshASTROOtarProfilesForOneRadioFromCache(APXRadio aPXRadio, ASTROOtarProfile currentASTROOtarProfile)
        {
            var aPXOtarProfiles= ((APXCodeplug)aPXRadio.WorkingCodeplug).APXOtarProfiles.Where(x => x.Uuid != currentASTROOtarProfile.ASTROOtarProfileID);
            Dictionary<Guid, ASTROOtarProfile> updatedOtarProfiles = new Dictionary<Guid, ASTROOtarProfile>();
            foreach (var op in aPXOtarProfiles)
            {
                var uiOp = ModelConverter.ToUiModel(op, aPXRadio);
                if (currentASTROOtarProfile.TemplateName != null)
                {
                    uiOp.TemplateName = currentASTROOtarProfile.TemplateName;
                }
                updatedOtarProfiles.Add(uiOp.ASTROOtarProfileID, uiOp);
            }
            ViewCacheNotifier.Instance.NotifyViewCacheReplaceItems(updatedOtarProfiles);
        }


        /// <summary>
        /// Reads OTAR profile DTOs from the server and matches them to the working codeplug's
        /// profiles by profile name. The key is the codeplug profile's Uuid and the value is built
        /// from the DTO. Two DTOs that match the same codeplug profile make Add throw
        /// ArgumentException. Only the notifier is told, not NewASTROOtarProfileCache.
        /// </summary>
        public void RefreshASTROOtarProfilesForOneRadioFromDB(APXRadio aPXRadio)
        {
            APXCodeplug checkoutCodeplug = (APXCodeplug)aPXRadio.WorkingCodeplug;
            IList<APXOtarProfileDTO> aPXOtarProfileDTOs = ServerAccessor.GetInstance(true).GetAPXOtarProfilesByRadio(aPXRadio.Uuid);
            Dictionary<Guid, ASTROOtarProfile> updatedOtarProfiles = new Dictionary<Guid, ASTROOtarProfile>();

            foreach (var otarProfile in aPXOtarProfileDTOs)
            {
                var aPXOtarProfile = checkoutCodeplug.APXOtarProfiles.Where(op => op.Profile == otarProfile.OtarProfileName).FirstOrDefault();
                if (aPXOtarProfile != null)
                {
                    updatedOtarProfiles.Add(aPXOtarProfile.Uuid, ModelConverter.ToUiModel(otarProfile, false));
                }
            }
            ViewCacheNotifier.Instance.NotifyViewCacheReplaceItems(updatedOtarProfiles);
        }

        /// <summary>
        /// Same matching as RefreshASTROOtarProfilesForOneRadioFromDB, but against the
        /// CurrentCodeplug, and the results are also added to NewASTROOtarProfileCache.
        /// </summary>
        public void RefreshASTROOtarProfilesForRadio(APXRadio aPXRadio)
        {
            APXCodeplug checkoutCodeplug = (APXCodeplug)aPXRadio.CurrentCodeplug;
            IList<APXOtarProfileDTO> aPXOtarProfileDTOs = ServerAccessor.GetInstance(true).GetAPXOtarProfilesByRadio(aPXRadio.Uuid);
            Dictionary<Guid, ASTROOtarProfile> addedOtarProfiles = new Dictionary<Guid, ASTROOtarProfile>();

            foreach (var op in aPXOtarProfileDTOs)
            {
                var aPXOtarProfile = checkoutCodeplug.APXOtarProfiles.Where(rc => rc.Profile == op.OtarProfileName).FirstOrDefault();
                if (aPXOtarProfile != null)
                {
                    addedOtarProfiles.Add(aPXOtarProfile.Uuid, ModelConverter.ToUiModel(op, false));
                }
            }

            ViewCacheNotifier.Instance.NotifyViewCacheReplaceItems(addedOtarProfiles);
            NewASTROOtarProfileCache.Instance.Add(addedOtarProfiles);
        }

        /// <summary>
        /// Visits every radio in RadioCache. A radio's template name comes from the first selected
        /// item carrying its RadioID. It is null when none of the selected items belongs to that
        /// radio, and then the converted models keep their own template name.
        /// </summary>
        public override void RefreshASTROOtarProfilesForFillUpDown(ObservableCollection<ASTROOtarProfile> selectedItems)
        {
            foreach (APXRadio cachedRadio in RadioCache.Instance.GetRadioList())
            {
                string templateName = selectedItems.Where(p => p.RadioID == cachedRadio.Uuid).Select(p => (p.TemplateName)).FirstOrDefault();
                RefreshASTROOtarProfilesForOneRadioNoDB(cachedRadio, templateName);
            }
        }

        /// <summary>
        /// Profiles whose IndependentList is true are left out; a null value counts as false, so
        /// those profiles are included. Models without an ID are dropped because they cannot be
        /// keyed, and the notifier is called only when at least one model remains.
        /// </summary>
        private void RefreshASTROOtarProfilesForOneRadioNoDB(APXRadio aPXRadio, string templateName)
        {
            var aPXOtarProfiles = ((APXCodeplug)aPXRadio.WorkingCodeplug).APXOtarProfiles.Where(x => !x.IndependentList.GetValueOrDefault());
            Dictionary<Guid, ASTROOtarProfile> updatedOtarProfiles = new Dictionary<Guid, ASTROOtarProfile>();

            foreach (var op in aPXOtarProfiles)
            {
                var uiOp = ModelConverter.ToUiModel(op, aPXRadio);
                if (templateName != null)
                {
                    uiOp.TemplateName = templateName;
                }
                if (uiOp.ID.HasValue)
                {
                    Guid id = uiOp.ID.Value;
                    updatedOtarProfiles.Add(id, uiOp);
                }
            }

            if (updatedOtarProfiles.Count() > 0)
            {
                ViewCacheNotifier.Instance.NotifyViewCacheReplaceItems(updatedOtarProfiles);
            }
        }

        
        /// <summary>
        /// Same null-or-list contract as ListSystemsByRadio, here for the working codeplug's OTAR
        /// profiles.
        /// </summary>
        public List<ASTROOtarProfile> ListASTROOtarProfilesByRadioWorkingCP(Radio rawRadio)
        {
            List<ASTROOtarProfile> otarProfiles = null;
            APXCodeplug codeplug = rawRadio.WorkingCodeplug as APXCodeplug;
            if (codeplug != null && codeplug.APXOtarProfiles != null)
            {
                otarProfiles = new List<ASTROOtarProfile>();
                foreach (APXOtarProfile op in codeplug.APXOtarProfiles)
                {
                    ASTROOtarProfile info = ModelConverter.ToUiModel(op, rawRadio as APXRadio);
                    otarProfiles.Add(info);
                }
            }
            return otarProfiles;
        }

        /// <summary>
        /// Matches on OTAR profile name alone, case-sensitive; the first match wins and no match
        /// gives null.
        /// </summary>
        private ASTROOtarProfile GetMatchedOtarProfile(List<ASTROOtarProfile> copiedOtarProfiles, ASTROOtarProfile profileToPaste)
        {
            ASTROOtarProfile existOP = copiedOtarProfiles.FirstOrDefault(p => p.OtarProfileName.Equals(profileToPaste.OtarProfileName));

            return existOP;
        }

        /// <summary>
        /// Capacity and used count are turned into text in the current culture; the fourth
        /// FeatureInfo argument is passed as null.
        /// </summary>
        public override List<FeatureInfo> ListAppLicenses()
        {
            List<FeatureInfo> uiFeatures = new List<FeatureInfo>();
            foreach (var feature in ServiceContainer.Instance.AppLicenseService.GetRadioMgmtFeature())
            {
                FeatureInfo uiFeature = new FeatureInfo(feature.FeatureName, feature.RadioCapacity.ToString(System.Globalization.CultureInfo.CurrentCulture), feature.UsedRadioCount.ToString(System.Globalization.CultureInfo.CurrentCulture), null, feature.AppFeatureSummary, feature.FeatureType, feature.Region);
                uiFeatures.Add(uiFeature);
            }

            return uiFeatures;
        }

        public override ObservableCollection<Firmware> GetFirmwarePackages()
        {
            return new FirmwareViewCache();
        }

        /// <summary>
        /// The base call fills the identity pairs and the radio to validate; when that radio is
        /// null, the output list stays empty. Otherwise the base pairs are kept, and a Uuid and
        /// timestamp pair is added for each data profile, then for each system, of the working
        /// codeplug. PasteRadioRelatedRecords looks up pairs of this shape by record ID to compare
        /// timestamps.
        /// </summary>
        public override void CopyRadioIdentity(RadioBase radioToCopy, out List<KeyValuePair<Guid, byte[]>> copyRadioIdentityInfo, out Radio validateRadio)
        {
            //Get Radio identity from base
            copyRadioIdentityInfo = new List<KeyValuePair<Guid, byte[]>>();
            List<KeyValuePair<Guid, byte[]>> baseCopyRadioIdentityInfo;
            base.CopyRadioIdentity(radioToCopy, out baseCopyRadioIdentityInfo, out validateRadio);
            if (validateRadio != null)
            {
                copyRadioIdentityInfo.AddRange(baseCopyRadioIdentityInfo);
                var workingCodeplug = validateRadio.WorkingCodeplug as APXCodeplug;
                if (workingCodeplug != null)
                {
                    var dataProfileRecords = workingCodeplug.APXDataProfiles;
                    var systemRecords = workingCodeplug.APXRadioSystems;

                    foreach (var dataProfileRecord in dataProfileRecords)
                    {
                        ModelConverter.ToUiModel(dataProfileRecord, validateRadio as APXRadio);
                        copyRadioIdentityInfo.Add(new KeyValuePair<Guid, byte[]>(dataProfileRecord.Uuid, dataProfileRecord.Timestamp));
                    }

                    foreach (var systemRecord in systemRecords)
                    {
                        ModelConverter.ToUiModel(systemRecord, validateRadio as APXRadio);
                        copyRadioIdentityInfo.Add(new KeyValuePair<Guid, byte[]>(systemRecord.Uuid, systemRecord.Timestamp));
                    }
                }
            }
        }

        public bool CheckAstroPop25Enabled()
        {
            return ServiceContainer.Instance.RadioService.ValidatePop25Enabled();
        }

        public ObservableCollection<ASTROSystemKey> ListSystemKeys()
        {
            return new ObservableCollection<ASTROSystemKey>(ServiceContainer.Instance.ASTROSystemKeyService.ListSystemKeys().Select(key => new ASTROSystemKey(key)));
        }

        /// <summary>
        /// SetCodeplugVersions takes the first entry of the returned list as the maximum codeplug
        /// version, so the order of this list matters to the firmware context.
        /// </summary>
        public List<string> GetSupportedCodelugVersion(ProductFamily productFamily, string maxCodeplugVersionOfRadio)
        {
            return ServiceContainer.Instance.RadioService.GetSupportedCodelugVersion(productFamily, maxCodeplugVersionOfRadio);
        }

        public List<string> GetSupportedCodelugVersion_forUpgradeCPVersion(ProductFamily productFamily, string maxCodeplugVersionOfRadio)
        {
            return ServiceContainer.Instance.RadioService.GetSupportedCodelugVersion_forUpgradeCPVersion(productFamily, maxCodeplugVersionOfRadio);
        }

        /// <summary>
        /// The steps run in a fixed order: SetCodeplugVersions sets MaxCodeplugVersion before
        /// GetAvailableFirmwares reads it, so swapping them would read the value before it is set.
        /// When no firmware passes the filter, the context keeps its radios and codeplug lists but
        /// gets no firmware list, selection or validator.
        /// </summary>
        public override SelectFirmwareContext GenerateSelectFirmwareContext(IList<RadioBase> radios)
        {
            ProductFamily productFamily;            
            GetProductFamily(radios, out productFamily);

            SelectFirmwareContext firmwareContext = BuildFirmwareContext(radios);
            List<string> availableCodeplugVersions = GetAvailableCodeplugVersions(productFamily, radios);
            SetCodeplugVersions(firmwareContext, availableCodeplugVersions);

            // This can be null when no minimum firmware version is found, and is then treated as
            // an empty list.
            IEnumerable<Firmware> availableFWs = GetAvailableFirmwares(productFamily, radios, firmwareContext.MaxCodeplugVersion, true);
            
            List<Firmware> filteredFWs = FilterUpgradableFirmwares(availableFWs ?? Enumerable.Empty<Firmware>(), radios, false);
            if (filteredFWs.Any())
            {
                SetFirmwareContext(firmwareContext, filteredFWs);
            }
            return firmwareContext;
        }

        /// <summary>
        /// Both firmware properties get the same collection instance, and the first firmware
        /// becomes the selection. filteredFWs must not be empty, which
        /// GenerateSelectFirmwareContext checks before calling.
        /// </summary>
        public void SetFirmwareContext(SelectFirmwareContext firmwareContext, List<Firmware> filteredFWs)
        {
            ObservableCollection<Firmware> filteredFWOC = new ObservableCollection<Firmware>(filteredFWs);
            firmwareContext.FirmwaresForMaxCodeplugVersion = filteredFWOC;
            firmwareContext.Firmwares = filteredFWOC;
            firmwareContext.SelectedFirmware = filteredFWOC[0];
            firmwareContext.Validator = new SelectFirmwareContextValidator();
        }

        #region Private Method

        /// <summary>
        /// Radios without a product family are ignored. No family at all gives ASTRO, exactly one
        /// gives that family, and more than one gives NotDefined. Example: an ASTRO radio with an
        /// ASTROAMP radio gives NotDefined, while one ASTROAMP radio plus one without a family
        /// gives ASTROAMP.
        /// </summary>
        private void GetProductFamily(IList<RadioBase> radios, out ProductFamily productFamily)
        {
            List<ProductFamily> productFamilies = radios.Select(r => r.ProductFamily).Where(pf => pf.HasValue).Select(pf => pf.Value).Distinct().ToList();
            productFamily = ProductFamily.ASTRO;
            if (productFamilies.Count > 1)
            {
                productFamily = ProductFamily.NotDefined;
                return;
            }
            if (productFamilies.Count == 1)
            {
                productFamily = productFamilies[0];
            }
        }

        /// <summary>
        /// The context starts as a refresh with the ASK dialog hidden, and holds its own collection
        /// built from the radio list.
        /// </summary>
        private SelectFirmwareContext BuildFirmwareContext(IList<RadioBase> radios)
        {
            return new SelectFirmwareContext
            {
                IsRefresh = true,
                Radios = new ObservableCollection<RadioBase>(radios),
                IsASKDialogVisible = false
            };
        }

        /// <summary>
        /// The highest working codeplug version among the radios sets the upper bound for the
        /// supported versions returned.
        /// </summary>
        public List<string> GetAvailableCodeplugVersions(ProductFamily productFamily, IList<RadioBase> radios)
        {
            string maxCodeplugVer = LocalServiceUtility.GetMaximumCpWorkingVer(radios);
            return GetSupportedCodelugVersion(productFamily, maxCodeplugVer);
        }

        /// <summary>
        /// The head of the list is read as MaxCodeplugVersion before the text entry is inserted in
        /// front. So the maximum is a real version, while the default selection is the inserted
        /// entry. The caller's list is changed in place. Example: ["B", "A"] gives
        /// MaxCodeplugVersion "B" and choices ["Always latest version", "B", "A"]. A null or empty
        /// list leaves the context unchanged.
        /// </summary>
        public void SetCodeplugVersions(SelectFirmwareContext context, List<string> availableCodeplugVersions)
        {
            if (availableCodeplugVersions?.Count > 0)
            {
                context.MaxCodeplugVersion = availableCodeplugVersions[0];
                availableCodeplugVersions.Insert(0, "Always latest version");

                context.Codeplugs = new ObservableCollection<string>(availableCodeplugVersions);
                context.SelectedCodeplug = availableCodeplugVersions[0];
            }
        }

        /// <summary>
        /// ASTROAMP uses the AMP package loader, NotDefined (radios from more than one family)
        /// loads single firmwares, and every other family uses the ASTRO package loader. The ASTRO
        /// and single loaders can return null; the AMP loader returns an empty sequence instead.
        /// </summary>
        public IEnumerable<Firmware> GetAvailableFirmwares(ProductFamily productFamily, IList<RadioBase> radios, string maxSupportedCodeplugVersion, bool isRefresh)
        {
            if (productFamily == ProductFamily.ASTROAMP)
            {
                return LoadAvailableFWPackagesForAMPUpgrade(radios, isRefresh, maxSupportedCodeplugVersion);
            }
            if (productFamily == ProductFamily.NotDefined)
            {
                return LoadAvailableSingleFirmwares(radios, maxSupportedCodeplugVersion);
            }
            return LoadAvailableFWPackagesForASTROUpgrade(radios, isRefresh, maxSupportedCodeplugVersion);
        }

        /// <summary>
        /// Each firmware is looked up on the server by Uuid, and one that is not found or is not an
        /// ASTROFirmware is dropped. For a flash port the package must be at least the current
        /// version on every radio; otherwise it must be newer than the current version on at least
        /// one radio. Input order is kept.
        /// </summary>
        public List<Firmware> FilterUpgradableFirmwares(IEnumerable<Firmware> availableFWs, IList<RadioBase> radios, bool isFlashPort)
        {
            List<Firmware> filteredFWs = new List<Firmware>();
            foreach (Firmware firmware in availableFWs)
            {
                ASTROFirmware dbFirmware = GetASTROFirmware(firmware);
                if (dbFirmware != null)
                {
                    if (isFlashPort)
                    {
                        if (IsFirmwareRefreshable(dbFirmware, radios))
                        {
                            filteredFWs.Add(firmware);
                        }
                    }
                    else if (IsFirmwareUpgradable(dbFirmware, radios))
                    {
                        filteredFWs.Add(firmware);
                    }
                }
            }
            return filteredFWs;
        }

        private ASTROFirmware GetASTROFirmware(Firmware fw)
        {
            return ServerAccessor.GetInstance(true).GetPackage(fw.Uuid) as ASTROFirmware;
        }

        /// <summary>
        /// A standalone package needs one radio of its target model running an older version. A
        /// package with sub firmwares needs one sub firmware that is newer for some radio of that
        /// sub's target model. A package flagged as a sub firmware but listing none finds nothing
        /// and returns false.
        /// </summary>
        private bool IsFirmwareUpgradable(ASTROFirmware firmware, IList<RadioBase> radios)
        {
            if (!firmware.IsSubFirmware && !firmware.SubFirmwares.Any())
            {
                return radios.Any(radio => IsVersionHigher(firmware.TargetModel, firmware.PackageVersion, radio, false));
            }
            
            return firmware.SubFirmwares.Any(subFw =>
                radios.Any(
                    radio =>
                    subFw.TargetModel == FirmwareUtility.GetTargetModel(radio.ModelNumber) &&
                    IsVersionHigher(subFw.TargetModel, subFw.PackageVersion, radio, false)));
        }

        /// <summary>
        /// The refresh variant requires every radio, not just one, and accepts equal versions. With
        /// sub firmwares, one sub must suit all radios at once, so radios of two different target
        /// models never pass that branch.
        /// </summary>
        private bool IsFirmwareRefreshable(ASTROFirmware firmware, IList<RadioBase> radios)
        {
            if (!firmware.IsSubFirmware && !firmware.SubFirmwares.Any())
            {
                return radios.All(radio => IsVersionHigher(firmware.TargetModel, firmware.PackageVersion, radio, true));
            }
            
            return firmware.SubFirmwares.Any(subFw =>
                radios.All(
                    radio =>
                    subFw.TargetModel == FirmwareUtility.GetTargetModel(radio.ModelNumber) &&
                    IsVersionHigher(subFw.TargetModel, subFw.PackageVersion, radio, true)));
        }

        /// <summary>
        /// Returns false when the radio's target model differs, or when either version cannot be
        /// parsed after its prefix letter is removed. Example: package "R2.1.0" against radio
        /// "R2.0.5" compares 2.1.0 with 2.0.5 and returns true; equal versions pass only with
        /// orEqual. A bare "R7" strips to "7", which Version.TryParse rejects, so the result is
        /// false.
        /// </summary>
        private bool IsVersionHigher(string targetModel, string packageVersion, RadioBase radio, bool orEqual)
        {
            if (FirmwareUtility.GetTargetModel(radio.ModelNumber) != targetModel)
            {
                return false;
            }

            string firmwareVersionToBeCompared = StripVersionPrefix(packageVersion);
            string currentFirmware = StripVersionPrefix(radio.FirmwareVersion);
            Version remoteFirmwareVersion, radioFirmwareVersion;
            if (Version.TryParse(firmwareVersionToBeCompared, out remoteFirmwareVersion) &&
                Version.TryParse(currentFirmware, out radioFirmwareVersion))
            {
                if (orEqual)
                {
                    return remoteFirmwareVersion >= radioFirmwareVersion;
                }
                else
                {
                    return remoteFirmwareVersion > radioFirmwareVersion;
                }
            }
            return false;
        }

        /// <summary>
        /// Drops one leading non-digit character when there is more than one character: "R1.2"
        /// becomes "1.2", while "R" and "1.2" are returned as they are. A null version throws.
        /// </summary>
        private string StripVersionPrefix(string version)
        {
            return (version.Length > 1 && !Char.IsDigit(version[0])) ? version.Substring(1) : version;
        }

        #endregion

        public override bool CheckFirmwareAfterReadRadio(SelectFirmwareContext selectFirmwareContext)
        {
            // The first radio's serial number is used to read that radio again through the radio
            // service. The result replaces the context's radio list with that single radio.
            ASTRORadio radio =
                ModelConverter.ToUiModel(
                    ServiceContainer.Instance.RadioService.GetRadioByDeviceID(selectFirmwareContext.Radios[0].SerialNumber, false) as
                    APXRadio, true) as ASTRORadio;

            selectFirmwareContext.Radios = new ObservableCollection<RadioBase> { radio };
            // Equal versions are allowed only when every radio has bit 0 of ExtendedFlags clear;
            // see IsEqualVersionValid.
            bool equalFirmwareVersionValid = IsEqualVersionValid(new List<ASTRORadio> { radio });

            // Indexing the first character throws on an empty version string. A version without a
            // prefix letter is compared as is.
            char firstCharOfSelectedRadioVersion = radio.FirmwareVersion[0];
            string stripSelectedRadioFirmwareVersion = radio.FirmwareVersion;

            char firstCharOfSelectedFirmware = selectFirmwareContext.SelectedFirmware.Version[0];
            string stripSelectedFirmwareVersion = selectFirmwareContext.SelectedFirmware.Version;

            if (!Char.IsDigit(firstCharOfSelectedRadioVersion))
            {
                stripSelectedRadioFirmwareVersion = radio.FirmwareVersion.Substring(1);
            }

            if (!Char.IsDigit(firstCharOfSelectedFirmware))
            {
                stripSelectedFirmwareVersion = selectFirmwareContext.SelectedFirmware.Version.Substring(1);
            }

            // Returns false only when equal versions are not allowed and the stripped radio and
            // firmware versions are the same text; "R1.0" against "1.0" counts as the same. Any
            // other case returns true.
            if (!equalFirmwareVersionValid && string.Equals(stripSelectedRadioFirmwareVersion, stripSelectedFirmwareVersion))
            {
                return false;
            }                                              

            return true;
        }

        /// <summary>
        /// The radios are compared on their lowest firmware version, and an empty radio list or a
        /// null or empty lowest version returns null. Only radios at that lowest version decide
        /// whether equal versions are verified, and the cast makes each of them an ASTRORadio or
        /// throws InvalidCastException. The first radio's model number sets the IsFreon result and
        /// drives the package query for the whole selection.
        /// </summary>
        public IEnumerable<Firmware> LoadAvailableFWPackagesForASTROUpgrade(IList<RadioBase> radioList, bool isRefresh, string codeplugVersion = null)
        {
            List<string> firmwareList = radioList.Select(r => r.FirmwareVersion).Distinct().ToList();

            string minVer = GetMinimumFWVer(firmwareList);
            if (string.IsNullOrEmpty(minVer))
            {
                return null;
            }

            List<ASTRORadio> radios =
                radioList.Where(s => s.FirmwareVersion == minVer).Cast<ASTRORadio>().ToList();

            bool verifyEqualVersions = !isRefresh || IsEqualVersionValid(radios);

            bool isFreon = (ServiceContainer.Instance.RadioService as IASTRORadioService).IsFreon(ProductFamily.ASTRO, radioList[0].ModelNumber);

            ObservableCollection<Package> packages = (ServiceContainer.Instance.PackageManagementService as IASTROFirmwarePackageService).LoadAvailablePackages(radioList[0].ModelNumber, minVer, isFreon, verifyEqualVersions, codeplugVersion);
            return FilterAvailableFirmware(radioList, packages);
        }

        /// <summary>
        /// Versions count as mixed when the radios differ in firmware version. When they all agree,
        /// the server's IsFirmwareVersionModified check on their serial numbers decides instead.
        /// That server call happens before the empty-version check, which returns an empty sequence
        /// rather than null. The first radio's mapped target model drives the package query, and a
        /// bundle version is passed only when versions are not mixed and every radio shares one
        /// non-null bundle version.
        /// </summary>
        public IEnumerable<Firmware> LoadAvailableFWPackagesForAMPUpgrade(IList<RadioBase> radioList, bool isRefresh, string maxSupportedCodeplugVersion)
        {
            var firmwareList = radioList.Select(r => r.FirmwareVersion).Distinct().ToList();
            bool multipleVersionsSelected;
            string minFwVer = GetMinimumFWVerWithMultipleCheck(firmwareList, out multipleVersionsSelected);

            if (!multipleVersionsSelected)
            {
                var uniqueSerialNumbers = radioList.Select(r => r.SerialNumber).ToList();
                multipleVersionsSelected = ServerAccessor.GetInstance(true).IsFirmwareVersionModified(uniqueSerialNumbers);
            }

            if (string.IsNullOrEmpty(minFwVer))
            {
                return Enumerable.Empty<Firmware>();
            }

            var modelNumbers = radioList.Select(radio => radio.ModelNumber).Select(modelNumber => TargetModelMap.ModelNumber.GetValueOrDefault(modelNumber)).ToList();

            List<ASTRORadio> radios = radioList.Where(s => s.FirmwareVersion == minFwVer).Cast<ASTRORadio>().ToList();
            bool verifyEqualVersions = !isRefresh || IsEqualVersionValid(radios);

            IAstroAmpFirmwarePackageService packageService = ServiceContainer.Instance.GetPackageManagementService(ProductFamily.ASTROAMP) as IAstroAmpFirmwarePackageService;

            // A missing AMP package service, or one of another type, throws CommonException with
            // CPS_SHARED_SERVICE_INTERNAL_ERROR.
            if (packageService == null)
            {
                throw new CommonException(CommonErrorCode.CPS_SHARED_SERVICE_INTERNAL_ERROR);
            }

            var firstModelNumber = modelNumbers.First();

            string bundleVersion = (!multipleVersionsSelected && (SingleBPSoftwareVersionsSelected(radioList))) ? radioList.First().BBFBundleVersion : null;

            ObservableCollection<Package> packages = packageService.LoadAvailablePackages(minFwVer, firstModelNumber, bundleVersion, multipleVersionsSelected, maxSupportedCodeplugVersion, verifyEqualVersions);
            return FilterAvailableFirmware(radioList, packages);
        }

        /// <summary>
        /// Used for mixed families: only the lowest firmware version and the codeplug version reach
        /// the package service, with no model number. An empty list or an empty lowest version
        /// returns null.
        /// </summary>
        public IEnumerable<Firmware> LoadAvailableSingleFirmwares(IList<RadioBase> radioList, string codeplugVersion)
        {
            List<string> firmwareList = radioList.Select(r => r.FirmwareVersion).Distinct().ToList();

            string minVer = GetMinimumFWVer(firmwareList);
            if (string.IsNullOrEmpty(minVer))
            {
                return null;
            }

            ObservableCollection<Package> packages = (ServiceContainer.Instance.PackageManagementService as IASTROFirmwarePackageService).LoadAvailableSingleFirmwares(minVer, codeplugVersion);
            return FilterAvailableFirmware(radioList, packages);
        }

        /// <summary>
        /// Keeps only firmwares whose major version is not above the major of the highest version
        /// the radios support, then sorts them by name. Example: with a highest supported version
        /// of 7.4, firmware 7.9 stays and 8.0 is dropped, because minor versions play no part.
        /// </summary>
        private List<Firmware> FilterAvailableFirmware(IList<RadioBase> radioList, Collection<Package> packages)
        {
            Version highestSupportedFWVersion = FirmwareUtility.GetLastSupportedFWVersion(radioList);
            return packages.ToUimFirmwares().Where(x => FirmwareUtility.ConvertFirmwareVersion(x.Version).Major <= highestSupportedFWVersion.Major).OrderBy(x=> x.Name).ToList();
        }

        /// <summary>
        /// Converts each selected radio to its server model and lets the ASTRO radio service set
        /// both out values; nothing else is checked here.
        /// </summary>
        public void CheckDevicesIsMatchFlashKey(IList<RadioBase> selectedRadios, out string newFlashCode, out string warning)
        {
            IList<Radio> checkedOutRadios = new List<Radio>();
            foreach (RadioBase radioBase in selectedRadios)
            {
                Radio radio = radioBase.ToServerModel();
                checkedOutRadios.Add(radio);
            }
            (ServiceContainer.Instance.RadioService as IASTRORadioService).CheckDevicesIsMatchFlashKey(checkedOutRadios, out newFlashCode, out warning);
        }
                
        public bool IsRadioSupportWriteLPWhenUpgrade(Guid radioUuid, string packageVersion)
        {
            return (ServiceContainer.Instance.RadioService as IASTRORadioService).IsRadioSupportWriteLPWhenUpgrade(radioUuid, packageVersion);
        }

        public bool AstroCheckAskEnable(string flashcode, string modelNumber)
        {
            return (ServiceContainer.Instance.RadioService as IASTRORadioService).AstroCheckAskEnable(flashcode, modelNumber);
        }

        /// <summary>
        /// A device that is not conventional only gets the key type, the write protect flag and a
        /// system key for its owner system ID. That key is then either selected from AllSystemKeys
        /// or added to it. Any exception, such as OwnerSystemId having no value, ends up in
        /// StrProcStatus as the failure text plus the message, possibly after some context fields
        /// have already been set.
        /// </summary>
        public void GetRadioDataForQueryRadioOperation(ASTRORadio astroDevice, UpdateRadioContext context)
        {
            ISystemKeyData tempSystemKey = null;
            try
            {
                //check whether the ASTRO device is conventional only performing DPMR.
                //there is no owner ID setting for such kind ASTRO devices. we need to skip get owner ID for such ASTRO device.

                bool isCnvOnly = RadioFeatureOperationFactory.GetInstance().AstroCheckIsConvOnly(astroDevice.ModelNumber, astroDevice.AstroPurchasedFlashCode);

                if (!isCnvOnly)
                {
                    //ownerAdvKeyType of 0 means standard depending on the definition in ISystemKeyData 
                    context.SelectedkeyType = ((astroDevice.OwnerAdvKeyType == 0) ? KeyType.Standard : KeyType.Enhance);
                    // Only an explicit true in DisableWriteProtect turns WriteProtect on; null and
                    // false both give false.
                    context.WriteProtect = (astroDevice.DisableWriteProtect != null && astroDevice.DisableWriteProtect.Value == true);

                    int oSystemIdValue = 0;

                    // Both branches build the same read-write key from the owner system ID and
                    // differ only in key type, so the key type set above decides which one is
                    // used.
                    if (context.SelectedkeyType == KeyType.Standard)
                    {
                        oSystemIdValue = astroDevice.OwnerSystemId.Value;
                        tempSystemKey = new SystemKeyData(KeyAccessLevelType.RW, "0",false, KeySource.File, oSystemIdValue, KeyType.Standard, "0",false);
                    }
                    else if (context.SelectedkeyType == KeyType.Enhance)
                    {
                        oSystemIdValue = astroDevice.OwnerSystemId.Value;
                        tempSystemKey = new SystemKeyData(KeyAccessLevelType.RW, "0",false, KeySource.File, oSystemIdValue, KeyType.Enhance, "0", false);
                    }

                    context.SystemKeyFormRadio = tempSystemKey;

                    bool contain = false;
                    ISystemKeyData tempKeyInvalid = new SystemKeyData(KeyAccessLevelType.RW, "0",false, KeySource.File, oSystemIdValue, KeyType.Invalid, "0", false);
                    // Looks for a loaded key with the same type and system ID. When one exists it
                    // is selected in place of the key built above, so AllSystemKeys gains no
                    // duplicate; otherwise the built key is appended and selected.
                    foreach (ISystemKeyData d in context.AllSystemKeys)
                    {
                        if (d.Type == tempSystemKey.Type && d.SystemID == tempSystemKey.SystemID)
                        {
                            contain = true;
                            tempKeyInvalid = d;
                            break;
                        }
                    }

                    if (!contain)
                    {
                        context.AllSystemKeys.Add(tempSystemKey);
                        context.SelectSystemKeyData = tempSystemKey;
                    }
                    else
                    {
                        context.SelectSystemKeyData = tempKeyInvalid;
                    }
                }
                else
                {
                    context.StrProcStatus = RFResources.Cnv_check_for_owner_system_ID;
                }
            }
            catch (Exception ex)
            {
                context.StrProcStatus = RFResources.Query_Radio_Failed + "  " + ex.Message;
            }
        }

        /// <summary>
        /// Prepares the context before a radio query. Key types come in the order Invalid,
        /// Standard, Enhance, and the system key list holds three placeholder keys followed by the
        /// loaded keys. The placeholders are inserted at index 0 in reverse, so the final order is
        /// Invalid, Standard, Enhanced, then the loaded keys. Both selections default to the first
        /// entry, which is the Invalid type and its placeholder.
        /// </summary>
        public void InitialQueryUpdateRadio(UpdateRadioContext context)
        {
            context.KeyTypes = new ObservableCollection<KeyType>();
            context.KeyTypes.Add(KeyType.Invalid);
            context.KeyTypes.Add(KeyType.Standard);
            context.KeyTypes.Add(KeyType.Enhance);

            context.AllSystemKeys = new ObservableCollection<ISystemKeyData>();

            // AttachedKeys is assigned before the count check, so it is already set when the
            // method throws for a null or empty list.
            ObservableCollection<ISystemKeyData> originalKeyList = ServiceContainer.Instance.DeviceOperation.GetLoadedASKWithDefault(true);
            context.AttachedKeys = originalKeyList;

            if (originalKeyList != null && originalKeyList.Count > 0)
            {
                                                
                context.AllSystemKeys?.Clear();

                foreach (ISystemKeyData d in originalKeyList)
                {
                    context.AllSystemKeys.Add(d);
                }

                //group some selections in system key list 
                ISystemKeyData inValidKey = new SystemKeyData(KeyAccessLevelType.RW, "0", false, KeySource.File, 0, KeyType.Invalid, String.Empty, false);
                ISystemKeyData standardKey = new SystemKeyData(KeyAccessLevelType.RW, "0", false, KeySource.File, 1, KeyType.Standard, String.Empty, false);
                ISystemKeyData enhancedKey = new SystemKeyData(KeyAccessLevelType.RW, "0", false, KeySource.File, 0, KeyType.Enhance, String.Empty, false);

                context.AllSystemKeys.Insert(0, enhancedKey);
                context.AllSystemKeys.Insert(0, standardKey);
                context.AllSystemKeys.Insert(0, inValidKey);


                context.SelectedkeyType = context.KeyTypes[0];
                context.SelectSystemKeyData = context.AllSystemKeys[0];

                context.WriteProtect = false;
            }
            else
            {
                // Having no loaded system keys is an error:
                // CPS_SHARED_SERVICE_NO_SYSTEM_KEY_WHEN_READ is thrown, and AllSystemKeys stays
                // empty.
                throw new CommonException(CommonErrorCode.CPS_SHARED_SERVICE_NO_SYSTEM_KEY_WHEN_READ);
            }
        } 

        /// <summary>
        /// Trims four text fields of the codeplug in place. The codeplug must be an APXCodeplug and
        /// all four strings must be non-null, or a NullReferenceException is thrown.
        /// </summary>
        public override void TrimCodeplug(Codeplug cp)
        {
            (cp as APXCodeplug).UserLoginUnitID = (cp as APXCodeplug).UserLoginUnitID.Trim();
            (cp as APXCodeplug).UserName = (cp as APXCodeplug).UserName.Trim();
            (cp as APXCodeplug).BluetoothFriendlyName = (cp as APXCodeplug).BluetoothFriendlyName.Trim();
            (cp as APXCodeplug).RadioAlias = (cp as APXCodeplug).RadioAlias.Trim();
        }

        /// <summary>
        /// Three resources are always listed. ASTROAMP adds system keys; any other family adds DVRS
        /// files and language packs, plus system keys only in Astro mode. So ASTROAMP lists four
        /// entries, another family in Astro mode lists six, and any other mode lists five.
        /// </summary>
        public override ObservableCollection<RMResource> LoadRMResources()
        {
            ObservableCollection<RMResource> resources = new ObservableCollection<RMResource>()
            {
                new RMResource() { Name = Resources.General_Firmware },
                new RMResource() { Name = Resources.General_VoiceAnnouncements },
                new RMResource() { Name = Resources.General_CACertificates }
            };

            if (RuntimeInfo.ProductFamily == ProductFamily.ASTROAMP)
            { 
                resources.Add(new RMResource() { Name = Resources.General_SystemKeys });
            }
            else
            {
                resources.Add(new RMResource() { Name = Resources.General_DVRS_Files });
                resources.Add(new RMResource() { Name = Resources.General_LanguagePacks });

                #region Astro

                if (RuntimeInfo.ModeIdentifier == ModeIdentifier.Astro)
                {
                    resources.Add(new RMResource() { Name = Resources.General_SystemKeys });
                }

                #endregion
            }

            return resources;

        }

        /// <summary>
        /// Joins the application base directory with Help\&lt;culture&gt;\index.html, using
        /// whatever GetCurrentCulture returns. AppDomain.BaseDirectory normally ends with a
        /// separator, so the parts are simply concatenated. With culture en-US the path ends in
        /// Help\en-US\index.html.
        /// </summary>
        public override string GetHelpFilePathForTemplate()
        {
            string culture = GetCurrentCulture();
            string htmlFileName = "index.html";
            string helpFolder = "Help\\" + culture + "\\";
            return AppDomain.CurrentDomain.BaseDirectory + helpFolder + htmlFileName;
        }

        /// <summary>
        /// Runs the base checks first. Only when they pass are the radio, then its systems, then
        /// its data profiles compared with their pasted records, stopping at the first conflict.
        /// ASK checks run whatever that outcome: a failed check adds a warning, removes that field
        /// from the server list and drops a record left with no fields. The return value reflects
        /// only the base result and data conflicts, not these warnings.
        /// </summary>
        protected override  bool ValidatePastedRecords(RadioBase pastedRadio, Radio validatePasteRadio,
            List<UIModelBase> needValidateRecords,
            List<KeyValuePair<UIModelBase, IList<KeyValuePair<int, object>>>> pasteRadioIdentityRecordsForServer,
            out List<FieldPasteWarningInfo> cannotPasteFieldsList)
        {
            cannotPasteFieldsList = new List<FieldPasteWarningInfo>();

            List<FieldPasteWarningInfo> baseCannotPasteFieldsList;
            var isValid = base.ValidatePastedRecords(pastedRadio, validatePasteRadio, needValidateRecords, pasteRadioIdentityRecordsForServer, out baseCannotPasteFieldsList);

            var causeDataConflictByPaste = false;

            if (isValid)
            {

                // validate the Paste radio
                var originalRadio = ModelConverter.ToUiModel(validatePasteRadio, true) as ASTRORadio;
                // Records are paired by ID; a radio, system or profile with no pasted record is
                // not checked.
                var radioRecord = needValidateRecords.FirstOrDefault(item => item.ID == originalRadio.ID);
                if (radioRecord != null)
                {
                    causeDataConflictByPaste = CauseInvalidFieldByPaste(originalRadio, radioRecord);
                }

                // validate the Paste systems
                if (!causeDataConflictByPaste)
                {
                    // The systems are listed again from the target radio's working codeplug; a
                    // null list means there is nothing to compare.
                    var systemsRecords = ListSystemsByRadio(validatePasteRadio);
                    if (systemsRecords != null)
                    {
                        foreach (var originalSystem in systemsRecords)
                        {
                            var systemRecord = needValidateRecords.FirstOrDefault(item => item.ID == originalSystem.ID);
                            if (systemRecord != null)
                            {
                                causeDataConflictByPaste = CauseInvalidFieldByPaste(originalSystem, systemRecord);
                                if (causeDataConflictByPaste)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }

                // validate the Paste data profiles
                if (!causeDataConflictByPaste)
                {
                    var dataProfilesRecords = ListProfilesByRadio(validatePasteRadio);
                    if (dataProfilesRecords != null)
                    {
                        foreach (var originalDataProfile in dataProfilesRecords)
                        {
                            var dpRecord = needValidateRecords.FirstOrDefault(item => item.ID == originalDataProfile.ID);
                            if (dpRecord != null)
                            {
                                causeDataConflictByPaste = CauseInvalidFieldByPaste(originalDataProfile, dpRecord);
                                if (causeDataConflictByPaste)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            bool isAskRequired = false;
            bool? askRequiredValue = null;
            // Finds the pasted radio's server field list; only its entry keyed 11 is checked, and
            // on failure only the first such entry is removed.
            var radioRecordInNeedPasteList = pasteRadioIdentityRecordsForServer.Where(item => item.Key.ID == pastedRadio.DeviceUuid);
            if (radioRecordInNeedPasteList != null && radioRecordInNeedPasteList.Count() > 0)
            {
                var pair = radioRecordInNeedPasteList.First();
                var listNeedPaste = pair.Value.Where(item => item.Key == 11);
                if (listNeedPaste != null && listNeedPaste.Count() > 0)
                {
                    // The value is converted with the invariant culture, so a string must read
                    // "True" or "False" in any letter case, or FormatException is thrown.
                    askRequiredValue = Convert.ToBoolean(listNeedPaste.First().Value, System.Globalization.CultureInfo.InvariantCulture);
                    // isAskRequired stays false when no entry keyed 11 exists, so the AskRequired
                    // value is then never copied to the codeplug below.
                    isAskRequired = ServiceContainer.Instance.DeviceOperation.ValidateAstroASKRequirement(validatePasteRadio as APXRadio, out var strErrorMessage);
                    if (!isAskRequired)
                    {
                        var fieldPasteWarning = new FieldPasteWarningInfo("AskRequired", strErrorMessage);
                        cannotPasteFieldsList.Add(fieldPasteWarning);
                        pair.Value.Remove(listNeedPaste.First());
                        if (pair.Value.Count == 0)
                        {
                            pasteRadioIdentityRecordsForServer.Remove(pair);
                        }
                    }
                }
            }

            // validatePasteRadio must be an APXRadio whose working codeplug is an APXCodeplug,
            // because the loop below reads its systems directly.
            var validatePasteRadioWCP = (validatePasteRadio as APXRadio).WorkingCodeplug as APXCodeplug;

            // Each pasted system that still has a field entry keyed 0 has its matching working
            // codeplug system, found by Uuid, take the pasted RadioID before validation.
            // ValidateRadioIdWithASK therefore checks the new value, not the old one.
            foreach (var systemPasteRecord in needValidateRecords)
            {
                if (systemPasteRecord is AstroSystem)
                {
                    var r = pasteRadioIdentityRecordsForServer.Where(item => item.Key.ID == systemPasteRecord.ID);
                    if (r != null && r.Count() > 0)
                    {
                        var pair = r.First();
                        var listNeedPaste = pair.Value.Where(item => item.Key == 0);
                        if (listNeedPaste != null && listNeedPaste.Count() > 0)
                        {
                            var systems = validatePasteRadioWCP.APXRadioSystems.Where(p => p.Uuid.Equals(systemPasteRecord.ID)).ToList();
                            if (systems != null && systems.Count > 0)
                            {
                                var systemtoPaste = systems[0];
                                systemtoPaste.RadioId = (systemPasteRecord as AstroSystem).RadioID;
                                if (isAskRequired)
                                {
                                    // Set inside the system loop, so AskRequired reaches the
                                    // codeplug only when at least one pasted system with an entry
                                    // keyed 0 has a matching codeplug system.
                                    validatePasteRadioWCP.AskRequired = askRequiredValue;
                                }

                                // Only trunked systems on a codeplug with a purchased flash code
                                // are checked. A failure removes the first entry keyed 0 and
                                // reports it under the system's name.
                                if (systemtoPaste.SystemType == AstroSystemType.Trunked && validatePasteRadioWCP.AstroPurchasedFlashCode != null)
                                {
                                    if (!ServiceContainer.Instance.DeviceOperation.ValidateRadioIdWithASK(systemtoPaste, validatePasteRadioWCP, pastedRadio.ModelNumber, out var strErrorMessage, true))
                                    {
                                        var systemName = systemtoPaste.SystemName;
                                        var fieldPasteWarning =
                                            new FieldPasteWarningInfo(Resources.General_RadioId + "(" + systemName + ")",
                                                strErrorMessage);
                                        cannotPasteFieldsList.Add(fieldPasteWarning);
                                        pair.Value.Remove(listNeedPaste.First());
                                        if (pair.Value.Count == 0)
                                        {
                                            pasteRadioIdentityRecordsForServer.Remove(pair);
                                        }
                                    }
                                }
                            }
                        }

                    }


                }
            }

            return isValid && !causeDataConflictByPaste;
        }

        /// <summary>
        /// Compares the pasted value with the current property value, which is read by reflection
        /// using fieldName; a name with no public property gives a null PropertyInfo and a
        /// NullReferenceException. Equal values, or two nulls, add nothing. Example: pasting "1234"
        /// over "1234" changes nothing, while "1234" over null goes on to the paste.
        /// </summary>
        protected override void PasteField(RadioBase radio, UIModelBase uiModelPaste, string fieldName, int? fieldTypeMappedToServer, object fieldNewValue, IList<KeyValuePair<int, object>> fieldValueListForServer)
        {
            // A null list is replaced so the Add calls below have a target.
            if (fieldValueListForServer == null)
            {
                fieldValueListForServer = new List<KeyValuePair<int, object>>();
            }

            PropertyInfo fieldPropertyInfo = uiModelPaste.GetType().GetProperty(fieldName);
            object pastedFieldValue = fieldNewValue;
            object selectFieldValue = fieldPropertyInfo.GetValue(uiModelPaste);
            if (pastedFieldValue == null && selectFieldValue == null)
            {
                return;
            }
            if ((pastedFieldValue == null && selectFieldValue != null)
                || (pastedFieldValue != null && !pastedFieldValue.Equals(selectFieldValue)))
            {

                // UserPIN goes into the server list, keyed 9, in the form AstroPINPasswordConvert
                // returns, while the UI model keeps the plain text. An empty PIN is converted only
                // on an integrated radio; otherwise null is sent.
                if (fieldName == "UserPIN")
                {
                    var pinText = pastedFieldValue != null ? pastedFieldValue.ToString() : null;
                    bool isIntegrate = LocalServiceUtility.IsIntegrated(radio);
                    string encryptPIN = null;
                    if (!string.IsNullOrEmpty(pinText) || isIntegrate)
                    {
                        encryptPIN = RadioFeatureOperationFactory.GetInstance().AstroPINPasswordConvert(pinText, true);
                    }
                    fieldValueListForServer.Add(new KeyValuePair<int, object>(9, encryptPIN));
                    fieldPropertyInfo.SetValue(uiModelPaste, pinText);
                }
                else
                {
                    // All other fields go through the base paste logic with the same arguments.
                    base.PasteField(radio, uiModelPaste, fieldName, fieldTypeMappedToServer, fieldNewValue, fieldValueListForServer);
                }

            }
        }

        /// <summary>
        /// Pairs each system and data profile of the target radio with a record of the copied
        /// radio, using GetMatchedSystem and GetMatchedDataProfile. A matched copy must appear in
        /// copiedRadioIdentityRecords with a timestamp that CompareTimeStamp accepts; a missing or
        /// differing one throws a concurrency error and aborts the whole paste. Records without a
        /// match are skipped, and the result is empty if either radio lacks a working codeplug.
        /// </summary>
        protected override List<KeyValuePair<UIModelBase, IList<KeyValuePair<int, object>>>> PasteRadioRelatedRecords(
            RadioBase copiedRadio, RadioBase radioToPaste,
            List<KeyValuePair<Guid, byte[]>> copiedRadioIdentityRecords, Radio validateCopyRadio,
            Radio validatePasteRadio, ref List<UIModelBase> needValidateRecords)
        {

            var pasteRadioIdentityRecordsForServer = new List<KeyValuePair<UIModelBase, IList<KeyValuePair<int, object>>>>();

            if (validateCopyRadio != null && validateCopyRadio.WorkingCodeplug != null && validatePasteRadio != null && validatePasteRadio.WorkingCodeplug != null)
            {
                // paste systems
                var systemsCopy = ListSystemsByRadio(validateCopyRadio);
                var paseteRadioSystems = ListSystemsByRadio(validatePasteRadio);

                // paste data profiles
                var profilesCopy = ListProfilesByRadio(validateCopyRadio);
                var pasteRadioDataProfiles = ListProfilesByRadio(validatePasteRadio);

                if (paseteRadioSystems != null)
                {
                    foreach (var systemtoPaste in paseteRadioSystems)
                    {
                        if (systemsCopy != null)
                        {
                            var matchedSystemRecord = GetMatchedSystem(systemsCopy, systemtoPaste);
                            if (matchedSystemRecord != null)
                            {
                                var systemInCopyIdentityRecordsCollection =
                                    copiedRadioIdentityRecords.Where(item => item.Key == matchedSystemRecord.ID);
                                if (systemInCopyIdentityRecordsCollection != null && systemInCopyIdentityRecordsCollection.Count() > 0)
                                {
                                    if (!Utility.CompareTimeStamp(matchedSystemRecord.RadioSystemTimestamp,
                                        systemInCopyIdentityRecordsCollection.First().Value))
                                    {
                                        throw new CommonException(CommonErrorCode.CPS_SHARED_SERVICE_CONCURRENCY_ERROR);
                                    }
                                }
                                else
                                {
                                    throw new CommonException(CommonErrorCode.CPS_SHARED_SERVICE_CONCURRENCY_ERROR);
                                }

                                // PasteRecordCommon builds the server field list for this pair and
                                // receives needValidateRecords by ref; a null result is left out.
                                var systemPasteRecordsForServer = PasteRecordCommon(radioToPaste, systemtoPaste,
                                    matchedSystemRecord, ref needValidateRecords);

                                if (systemPasteRecordsForServer != null && systemPasteRecordsForServer.HasValue)
                                {
                                    pasteRadioIdentityRecordsForServer.Add(systemPasteRecordsForServer.Value);
                                }
                            }
                        }

                    }
                }

                if (pasteRadioDataProfiles != null)
                {
                    foreach (var dpToPaste in pasteRadioDataProfiles)
                    {
                        if (profilesCopy != null)
                        {
                            var matchedDPRecord = GetMatchedDataProfile(profilesCopy, dpToPaste);
                            if (matchedDPRecord != null)
                            {
                                var dataProfileInCopyIdentityRecordsCollection =
                                    copiedRadioIdentityRecords.Where(item => item.Key == matchedDPRecord.ID);
                                if (dataProfileInCopyIdentityRecordsCollection != null && dataProfileInCopyIdentityRecordsCollection.Count() > 0)
                                {
                                    if (!Utility.CompareTimeStamp(matchedDPRecord.DataProfileTimestamp,
                                        dataProfileInCopyIdentityRecordsCollection.First().Value))
                                    {
                                        throw new CommonException(CommonErrorCode.CPS_SHARED_SERVICE_CONCURRENCY_ERROR);
                                    }
                                }
                                else
                                {
                                    throw new CommonException(CommonErrorCode.CPS_SHARED_SERVICE_CONCURRENCY_ERROR);
                                }

                                var dpPasteRecordsForServer = PasteRecordCommon(radioToPaste, dpToPaste,
                                    matchedDPRecord, ref needValidateRecords);

                                if (dpPasteRecordsForServer != null && dpPasteRecordsForServer.HasValue)
                                {
                                    pasteRadioIdentityRecordsForServer.Add(dpPasteRecordsForServer.Value);
                                }
                            }
                        }
                    }
                }
            }

            return pasteRadioIdentityRecordsForServer;
        }

        /// <summary>
        /// Returns the entry with the lowest parsed version, keeping the first one on ties. Entries
        /// that cannot be parsed never win, and if the first one cannot be parsed nothing replaces
        /// it. Example: ["R2.0", "R1.5", "X"] gives "R1.5", while ["bad", "R1.0"] gives "bad". A
        /// null or empty list gives an empty string.
        /// </summary>
        private string GetMinimumFWVer(IList<string> firmwareList)
        {
            if (firmwareList == null || firmwareList.Count == 0)
            {
                return string.Empty;
            }

            string minFwVersion = firmwareList.First();
            Version minVersion = ParseVersion(minFwVersion);

            for (int i = 1; i < firmwareList.Count; i++)
            {
                Version current = ParseVersion(firmwareList[i]);

                if (current != null && minVersion != null)
                {
                    if (current < minVersion)
                    {
                        minFwVersion = firmwareList[i];
                        minVersion = current;
                    }
                }
            }

            return minFwVersion;
        }

        /// <summary>
        /// Returns null for null, empty or unparseable text; a single leading non-digit is dropped
        /// first, as in StripVersionPrefix.
        /// </summary>
        private Version ParseVersion(string version)
        {
            if (string.IsNullOrEmpty(version))
            {
                return null;
            }

            string version2Parse = version.Length > 1 && !Char.IsDigit(version[0]) ? version.Substring(1) : version;

            if (!Version.TryParse(version2Parse, out var parsedVersion))
            {
                return null;
            }

            return parsedVersion;
        }

        // At least one can be flashed with a single bundle version
        private bool SingleBPSoftwareVersionsSelected(IList<RadioBase> radioList)
        {
            // Only consider single bundle version if all have one or more
            if (radioList.All(x => x.BBFBundleVersion != null))
            {
                // All radios must have a bundle version and all must be the same one. An empty
                // list passes All but has zero distinct values, so it returns false.
                return radioList.Select(x => x.BBFBundleVersion).Distinct().Count() == 1;
            }
            return false;
        }

        /// <summary>
        /// Versions count as mixed when any entry differs from the lowest one as exact text.
        /// Example: ["R1.0", "R2.0"] gives "R1.0" with the flag set. An empty list gives an empty
        /// string and no flag, since All is true for no entries; a null entry throws.
        /// </summary>
        private string GetMinimumFWVerWithMultipleCheck(IList<string> firmwareList, out bool multipleVersionsSelected)
        {
            var minFwVersion = GetMinimumFWVer(firmwareList);
            multipleVersionsSelected = (!firmwareList.All(x => x.Equals(minFwVersion)));
            return minFwVersion;
        }

        // If any firmware radio has these flags set, then the rewrite of equal
        // firmware versions will be skipped by the BF.  If the user wants only to
        // write codeplug, we need to enforce firmware can not be rewritten.
        private bool IsEqualVersionValid(IEnumerable<ASTRORadio> radioList)
        {
            // Tests only bit 0 of ExtendedFlags on each radio; an empty sequence returns true.
            return radioList.All(radio => (radio.ExtendedFlags & 0x01) == 0);
        }
    }

}
