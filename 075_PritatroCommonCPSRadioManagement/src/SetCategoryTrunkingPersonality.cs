/*
 * Adds and copies trunking personality sets, allowing the add only when a trunking system of the
 * reference type has its system key loaded. CanAddOneSet must run before AddOneSet. It resets the
 * two state fields, then stores the first top-level trunking system record whose key is loaded and
 * notes whether it has a nonzero RecNum. AddOneSet adds nothing when no record was found and uses
 * the base add when the record's RecNum is 0. Otherwise it adds the record itself, points the
 * reference field at that system and redirects the talkgroup reference to that system's FNE
 * talkgroup. CopySetFrom checks, through server queries, every trunking system the copied sets
 * refer to, while AddOneSetCopies checks only the referenced set's record.
 */
using BL.Constructor.Interface;
using BL.Core.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using ASTRO.ConfigurationEditor.SpecialOperations;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    class SetCategoryTrunkingPersonality : SetCategorNormal
    {
        /// <summary>
        /// Top-level trunking system type that new personalities refer to.
        /// </summary>
        private string _refSetType;
        private string _refFieldName;
        /// <summary>
        /// Set by CanAddOneSet to the first trunking system whose key is loaded. Null means none
        /// was found, and AddOneSet then adds nothing.
        /// </summary>
        private IRecord firstSystemKeyLoadedTrkSys = null;
        /// <summary>
        /// Stays true when the found record has RecNum 0. It is false when a later record had to be
        /// used, which selects the custom add path.
        /// </summary>
        private bool firstTrkSysIsASKAllowed = true;
        public SetCategoryTrunkingPersonality(IRecSet recSet, string refSetType, string refFieldName)
            : base(recSet)
        {
            _refSetType = refSetType;
            _refFieldName = refFieldName;
        }

        public string ForceRefFieldName
        {
            get
            {
                return _refFieldName;
            }
        }

        public override void AddOneSet(AddSetsContext context = null)
        {
            var backup = this.ActiveSet;
            if (firstSystemKeyLoadedTrkSys != null)
            {
                // Custom path used when the first trunking system with a loaded key is not at
                // RecNum 0.
                if (!firstTrkSysIsASKAllowed)
                {
                    RecSet.Document.SetModifyFlag();
                    // Adds the record and initialises the name of one added set, so the new record
                    // is the last child of RecSet.
                    this.AddRecords(context);
                    this.InitAddedSetName(this.RecSet, 1);

                    IRefField refFld = this.RecSet.Children.Last().GetField(_refFieldName) as IRefField;
                    // Stores the UUID of the found trunking system in the new record's reference
                    // field.
                    refFld.Value = firstSystemKeyLoadedTrkSys.UUID;

                    // Update the reference to TSG or FNE element
                    UpdateTalkgroupReference(firstSystemKeyLoadedTrkSys);

                    // Refresh runs before the last set is read, so that the new set is available
                    // and can become active.
                    this.Refresh();
                    this.ActiveSet = this.Sets.Last();
                }
                else
                    base.AddOneSet(context);
            }
        }

        public override bool CanAddOneSet(AddSetsContext context)
        {
            // Both fields are reset on every call, so a result from an earlier check cannot leak
            // into the next add.
            firstSystemKeyLoadedTrkSys = null;
            firstTrkSysIsASKAllowed = true;
            if (base.CanAddOneSet(context))
            {
                IASTROSpecialOperations aSTROOperations = ASTROOperationsFactory.GetASTROOperationsInstance();

                Configuration cfg = ConfigEditorUtility.GetConfiguration(this);
                IRecSet recSet = RecSet.GetRecSetOfTopLevel(_refSetType);
                // Stops at the first record with a loaded key. For example, if RecNum 0 has no key
                // and RecNum 1 has one, RecNum 1 is stored and the flag becomes false.
                foreach (IRecord record in recSet)
                {
                    if (aSTROOperations.CheckWhetherSystemKeyLoaded4SelectedRecord(record))
                    {
                        firstSystemKeyLoadedTrkSys = record;
                        if (record.RecNum > 0)
                            firstTrkSysIsASKAllowed = false;
                        break;
                    }
                }

                if (firstSystemKeyLoadedTrkSys == null)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            return false;
        }

        public override void CopySetFrom(SetCategory setCategor, IList<Set> selectSetList, Dictionary<Guid, byte[]> OriginalTimeStamp_Dic)
        {
            // The out parameter overwrites this initial value, so the thrown data comes from the
            // check.
            CommonExceptionData exceptionData = new CommonExceptionData(CommonErrorCode.ErrorLoadingSystemKey);
            if (CanCopySetFromWithASKCheck(setCategor, selectSetList, out exceptionData))
            {
                    base.CopySetFrom(setCategor, selectSetList, OriginalTimeStamp_Dic);
                
            }
            else
            {
                throw new CommonException(exceptionData);
            }
        }

        public override int AddOneSetCopies(AddSetCopiesContext context)
        {
            // Only the referenced set's own record is checked, not the trunking systems it refers
            // to.
            var referedSet = context.ReferencedSet;
            if (CanCopySetWithASKCheck(referedSet))
            {
                return base.AddOneSetCopies(context);
            }
            else
            {
                throw new CommonException(CommonErrorCode.ErrorLoadingSystemKey);
            }
        }

        /// <summary>
        /// Check whether reference local trunking systems' ASK while copy one trunking tem from IA or MD
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="type"></param>
        /// <param name="selectedRefTrkSysAliasNameList"></param>
        /// <param name="exceptionData"></param>
        /// <returns></returns>
        private bool CheckRefLocalTrkSysASKWhileCopySetFrom(IBLDocument doc, String type, IList<String> selectedRefTrkSysAliasNameList, out CommonExceptionData exceptionData)
        {
            // Returns false with ErrorIdentityInfoIDRef and the alias name at the first alias
            // whose matching trunking system lacks a loaded key. An alias with no match is judged
            // by the first trunking system record in the document instead.
            exceptionData = new CommonExceptionData(CommonErrorCode.ErrorLoadingSystemKey);
            IRecSet recSetOfTrkSys = doc.Root.GetRecSetOfTopLevel(_refSetType);
            IRecord firstTrkSysRecord = recSetOfTrkSys[0];
            IASTROSpecialOperations aSTROOperations = ASTROOperationsFactory.GetASTROOperationsInstance();
            // Carries across aliases and records, and is tested after every record visited.
            bool skAllowed = true;

            foreach (String aliasName in selectedRefTrkSysAliasNameList)
            {
                // Local flag that shadows the field of the same name. It stays true while no
                // record's alias name has matched.
                bool firstSystemKeyLoadedTrkSys = true;
                foreach (IRecord recordOfTrk in recSetOfTrkSys)
                {
                    String trkAliasName = ConfigEditorUtility.GetAliasName(recordOfTrk);
                    if (aliasName == trkAliasName)
                    {
                        firstSystemKeyLoadedTrkSys = false;
                        skAllowed = aSTROOperations.CheckWhetherSystemKeyLoaded4SelectedRecord(recordOfTrk);
                    }
                    if (!skAllowed)
                    {
                        exceptionData = new CommonExceptionData(CommonErrorCode.ErrorIdentityInfoIDRef,aliasName);
                        return skAllowed;
                    }

                }
                // If no local trunking system matches the alias name, check the first trunking system
                if (firstSystemKeyLoadedTrkSys)
                {
                    skAllowed = aSTROOperations.CheckWhetherSystemKeyLoaded4SelectedRecord(firstTrkSysRecord);

                }
                if (!skAllowed)
                {
                    exceptionData = new CommonExceptionData(CommonErrorCode.ErrorIdentityInfoIDRef, aliasName);
                    return skAllowed;
                }
            }

            return true;
        }

        /// <summary>
        /// Check whether reference local trunking systems' ASK while copy one trunking from IA or MD
        /// </summary>
        /// <param name="setCategor"></param>
        /// <param name="selectSetList"></param>
        /// <param name="exceptionData"></param>
        /// <returns></returns>
        private bool CanCopySetFromWithASKCheck(SetCategory setCategor, IList<Set> selectSetList, out CommonExceptionData exceptionData)
        {
            // Works in two server lookups: source set IDs give the trunking system GUIDs in
            // TrkPerGeneralSystem_A9237, and those GUIDs give alias names in
            // TrkSysGeneralKeyofTrunkingSystem_A12658. The alias names are then checked against
            // the trunking systems in setCategor's document.
            exceptionData = new CommonExceptionData(CommonErrorCode.ErrorLoadingSystemKey);
            List<String> referedTrkSysAliasNames = new List<String>();
            IASTROSpecialOperations aSTROOperations = ASTROOperationsFactory.GetASTROOperationsInstance();

           // get the source ids of the selctedlist
            List<Guid> uuids = new List<Guid>();
            foreach (Set set in selectSetList)
            {
                uuids.Add(set.ID.Value);

            }
            // to get the target uuids from the source ids 
            List<KeyValuePair<string, bool>> condition1 = new List<KeyValuePair<string, bool>>();
            condition1.Add(new KeyValuePair<string, bool>("TrkPerGeneralSystem_A9237", true));
            var queryResult1 = SharedServices.ServerAccessor.GetInstance(true).GetDBRecordsFieldsByUuids(uuids, condition1);

           
            List<Guid> uuids2 = new List<Guid>();

            foreach (var item in queryResult1)
            {
                
                // The first field value of each result is parsed as a GUID, and new Guid throws
                // FormatException if the value is malformed.
                uuids2.Add(new Guid(item.Value[0].Value));
            }

            List<KeyValuePair<string, bool>> condition2 = new List<KeyValuePair<string, bool>>();
            condition2.Add(new KeyValuePair<string, bool>("TrkSysGeneralKeyofTrunkingSystem_A12658", false));
            var queryResult2 = SharedServices.ServerAccessor.GetInstance(true).GetDBRecordsFieldsByUuids(uuids2, condition2);

            
            foreach (var item in queryResult2)
            {
                // The first field value of each second-query result is taken as an alias name.
                referedTrkSysAliasNames.Add(item.Value[0].Value);
            }

            // Check whether ref local trunking system's ASK are loaded
            IBLDocument doc = ConfigEditorUtility.GetBLDoc(setCategor);

            bool skAllowed= CheckRefLocalTrkSysASKWhileCopySetFrom(doc, setCategor.Name, referedTrkSysAliasNames,out exceptionData);

            if (!skAllowed)
            {
                return skAllowed;
            }
            return true;
        }

        /// <summary>
        /// Uses the ASTRO25 talkgroup types when _refSetType is "ASTRO25TrunkingSystem" and the
        /// CommonTypeII types otherwise. It takes the first trunking talkgroup record of the newly
        /// added set. If that record has a TrkPerTalkgroup_42163 reference, it is set to the UUID
        /// of the first FNE talkgroup under the FNE that the trunking system refers to.
        /// </summary>
        private void UpdateTalkgroupReference(IRecord trkSys)
        {
            string trkTgType = _refSetType == "ASTRO25TrunkingSystem" ? "ASTRO25TrunkingTalkgroup" : "CommonTypeIITrunkingTalkgroup";
            string fneTgType = _refSetType == "ASTRO25TrunkingSystem" ? "ASTRO25FNETalkgroup" : "CommonTypeIIFNETalkgroup";
            
            IRecSet msgRecSet = this.RecSet.Children.Last().GetRecSetFromSelf(trkTgType);
            IRecord refRecord = msgRecSet != null ? msgRecSet[0] : null;

            IRefField reference = refRecord != null ? refRecord.GetField("TrkPerTalkgroup_42163") as IRefField : null;
            if (reference != null)
            {
                // Follows the trunking system's FNE reference to the selected FNE record.
                IRecord fne = (trkSys.GetField("TrkSysFixedNetworkEquipment_42165") as IRefField).SelRecord;
                IRecSet fneTgRecSet = fne.GetRecSetFromSelf(fneTgType);
                IRecord fneTgRecord = fneTgRecSet != null ? fneTgRecSet[0] : null;

                if (fneTgRecord != null)
                {
                    reference.Value = fneTgRecord.UUID;
                }
            }
        }

        /// <summary>
        /// Returns true only when the set has a record and that record's system key is loaded.
        /// </summary>
        private bool CanCopySetWithASKCheck(Set set)
        {        
            IASTROSpecialOperations aSTROOperations = ASTROOperationsFactory.GetASTROOperationsInstance();
            IRecord  refRecord = set.BLRecord;
            
            if (refRecord != null && aSTROOperations.CheckWhetherSystemKeyLoaded4SelectedRecord(refRecord))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
