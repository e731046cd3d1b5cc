using System;
using BL.Core.Interface;
using BL.Compile.Interface;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using ASTRO.RadioFeatures.CompileLogic.Consts;
using System.Linq;

namespace ASTRO.RadioFeatures.CompileLogic.Locators {
    [BLRecsetResolverAttribute(ProductFamily.ASTRO, "")]
    public static class BLRecsetResolverFromCPListEntry
    {
        /// <summary>
        /// The radio application record fills the radio record (its serial number) and its extended
        /// fields (the secure partition version); the model and flashcode it holds make the image's
        /// MVO, which the unpack applies to the virtual model and option records. The radio's
        /// device information and the configuration's language and voice announcement records,
        /// which no block fills, start with it, as the import reads them (058).
        /// </summary>
        [BLRecsetResolver("RAD_APP_INFO_CDA", true, ProductFamily.ASTRO, "")]
        public static List<BLRecordDescriptor> FindMappedBLRecsetForCPRecord_RadioInfo(ICPRecord cpRec, IBLDocument blDoc)
        {
            List<BLRecordDescriptor> records = new List<BLRecordDescriptor>
            {
                new BLRecordDescriptor { RecsetPath = "/Configs[0]/Language[0]/LanguageList", Index = 0 },
                new BLRecordDescriptor { RecsetPath = "/Configs[0]/VoiceAnnouncementWide", Index = 0 }
            };
            // Only a radio's read or import (028 ParsePBA) starts with a radio record to fill; a
            // configuration reopened from its image has none.
            if (blDoc.CurRadio != null)
            {
                records.Add(new BLRecordDescriptor { RecsetPath = "/Radios", Index = 0 });
                records.Add(new BLRecordDescriptor { RecsetPath = "/Radios[0]/ExtendedFields", Index = 0 });
                records.Add(new BLRecordDescriptor { RecsetPath = "/Radios[0]/DeviceInfo", Index = 0 });
            }
            return records;
        }

        /// <summary>
        /// this acts as an example for Pattern 0MP(CPS), SP(RPF). Usually all the Component Alias resolver should be like this, if we want to MapSequence(). 
        /// but before we can utilize this resolver, we have to add one delegate that help us to decide whether the RecSet meets requirement. For example,
        ///  ASTRO and OTS both have the same Alias RecSet, we need to src with a different name. So we have to check the RecSet's parent(personality or system)'s name
        ///  to see whether it matches or not. 
        /// </summary>
        /// <param name="cpLstEntry"></param>
        /// <param name="blDoc"></param>
        /// <returns></returns>
        [BLRecsetResolverAttribute(RecsetNames.TRK_PER_CMP_ALS_TXT_LST_LIST, ProductId = ProductFamily.ASTRO)]
        public static List<BLRecordDescriptor> FindMappedBLRecsetForCPListEntry_forTrkPerAlias(ICPListEntry cpLstEntry, IBLDocument blDoc)
        {
            return FindMappedBLRecsetForCPListEntry_forAlias(cpLstEntry, blDoc, CPBlockNames.TRK_PER_CDA, 
                (name) => ((name == "ASTRO25TrunkingPersonality") || 
                                    (name == "CommonTypeIITrunkingPersonality")) );
        }

        [BLRecsetResolverAttribute(RecsetNames.TRK_SYS_CMP_ALS_TXT_LST_LIST, ProductId = ProductFamily.ASTRO)]
        public static List<BLRecordDescriptor> FindMappedBLRecsetForCPListEntry_forTrkSysAlias(ICPListEntry cpLstEntry, IBLDocument blDoc)
        {
            return FindMappedBLRecsetForCPListEntry_forAlias(cpLstEntry, blDoc, CPBlockNames.TRK_SYS_CDA, 
                (name) => ((name == "ASTRO25TrunkingSystem") 
                                || (name == "CommonTypeIITrunkingSystem")));
        }

        public static List<BLRecordDescriptor> FindMappedBLRecsetForCPListEntry_forAlias(ICPListEntry cpLstEntry, IBLDocument blDoc, 
            string blockName, SetNameChecker checker)
        {
            // The list entry sits under a record, a block and then the document, so three Parent
            // steps reach the CP document.
            ICPDocument cpDoc = cpLstEntry.Parent.Parent.Parent as ICPDocument;
            List<BLRecordDescriptor> blDescriptors = new List<BLRecordDescriptor>();
            // The alias list entry's index is used directly as the record index in the CDA block,
            // so the two must line up one to one.
            ICPRecord cdaRec = cpDoc[blockName][cpLstEntry.Index];
            if (cdaRec != null)
            {
                foreach (IRecord blRec in cdaRec.MappedBLRecords)
                {
                    // The same alias recset can be mapped under several parent sets. The checker
                    // keeps only the parents whose names are accepted, and the first match wins.
                    // If nothing matches, the list is empty.
                    if (checker(blRec.Parent.Name))
                    {
                        // found
                        blDescriptors.Add(new BLRecordDescriptor
                        {
                            Recset = blRec.Parent as IRecSet,
                            Index = blRec.RecNum
                        });
                        break;
                    }
                }
            }
            return blDescriptors;
        }
        #region Trunking 

        /// <summary>
        /// This resolver will find the BLRecSet for Trunking RF Site Alias List. It is not a enhancement feature, but it is a good example for dealing with FNE located CP EmbeddedSet.  
        /// Every CP Embedded set will edit one field element in some BLRecSets which mirror the CDA set FNE RFSite ref list data.
        /// CS CONFIG indicates that for in the orignal design the system RF site list can not be modified. It is a bug, but in 4.x, we need to map this to BL.
        /// TrkSys.RFSiteAliasList[x].alias mirror CommonTypeIITrunkingSystem.Sites.fneRadioSites.fneRadioSite[x].alias. The source of data is CDA.TrunkingSystemList[y].TrunkingSystemSiteAliasList
        ///     where system List[y] can be pointed by fneRadioSites.referenceTrunkingSystemItemId. 
        /// </summary>
        /// <param name="cpLstEntry"></param>
        /// <param name="blDoc"></param>
        /// <returns></returns>
        [BLRecsetResolver(RecsetNames.TRK_SYS_SITE_ALS_LIST, ProductId = ProductFamily.ASTRO)]
        public static List<BLRecordDescriptor> FindMappedBLRecset_forTrkFNEEmbeddedSet_SiteAlias(ICPListEntry cpLstEntry, IBLDocument blDoc)
        {
            ICPRecord cpEmbeddedSetRec = cpLstEntry.Parent as ICPRecord;
            ICPDocument cpDoc = cpEmbeddedSetRec.Parent.Parent as ICPDocument;
            List<BLRecordDescriptor> blDescriptors = new List<BLRecordDescriptor>();
            string embeddedSetName = CompileUtility.RemoveLastIndex(cpEmbeddedSetRec.Name);
            string refTrkSysField = "TrkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971";
            bool foundFlag = false;

            foreach (ICPRecord sysRec in cpDoc[CPBlockNames.TRK_SYS_CDA])
            {
                // Selects the trunking system whose site-alias labtool field points, by item id,
                // at this embedded-set record.
                if (((IshItemName)sysRec[refTrkSysField].CPValue).Id == cpEmbeddedSetRec.IshItem.Id)
                {
                    foreach (IRecord blSysRec in sysRec.MappedBLRecords)
                    {
                        // Only BL records whose parent is a trunking FNE set are used. The
                        // position in PolySetArray.TrunkingFNE selects the matching site-alias
                        // child name at the same position.
                        int idx = CPRecordResolverUtility.IndexOf(blSysRec.Parent.Name, PolySetArray.TrunkingFNE);
                        if (idx >= 0)
                        {
                            string siteAliasName = PolySetArray.TrunkingFNESiteAlias[idx];
                            IRecSet blRecSet = blSysRec.GetChild(siteAliasName) as IRecSet;
                            blDescriptors.Add(new BLRecordDescriptor
                            {
                                Recset = blRecSet,
                                Index = cpLstEntry.Index 
                            });
                            foundFlag = true;
                            break;
                        }
                    }
                }
                // Stops at the first system that yields a descriptor, so at most one descriptor is
                // returned.
                if (foundFlag)
                {
                    break;
                }
            }
            return blDescriptors;
        }

        /// <summary>
        /// TrkPerPrefSite it is only a simple ItemID stored in PERSONALITY/TrunkingRFSiteRefList, it does not duplicate content with anything else. It is only a simple context ref, so simply
        /// return BLRecord descripror by reference.
        /// For some simple scenarios we don't need to implement a BLRecordPrivoder, we only need to fill the BLRecordDescriptors with "Recordset" properties and the index info, BL will
        /// resolve the data based on the value in "CPValue" field.
        /// </summary>
        /// <param name="cpLstEntry"></param>
        /// <param name="blDoc"></param>
        /// <returns></returns>
        [BLRecsetResolver(RecsetNames.TRK_PER_PREF_SITE_STS_LIST, ProductId = ProductFamily.ASTRO)]
        public static List<BLRecordDescriptor> FindMappedBLRecset_forTrkPerEmbeddedSet_PrefSiteAlias(ICPListEntry cpLstEntry, IBLDocument blDoc)
        {
            ICPRecord cpEmbeddedSetRec = cpLstEntry.Parent as ICPRecord;
            ICPDocument cpDoc = cpEmbeddedSetRec.Parent.Parent as ICPDocument;
            List<BLRecordDescriptor> blDescriptors = new List<BLRecordDescriptor>();
            string embeddedSetName = CompileUtility.RemoveLastIndex(cpEmbeddedSetRec.Name);
            string refTrkPerField = "TrkPerLabtoolTrunkingPersonalityPreferredSiteStatusListItemID_A19962";
            bool foundFlag = false;

            foreach (ICPRecord sysRec in cpDoc[CPBlockNames.TRK_PER_CDA])
            {
                if (((IshItemName)sysRec[refTrkPerField].CPValue).Id == cpEmbeddedSetRec.IshItem.Id)
                {
                    foreach (IRecord blPerRec in sysRec.MappedBLRecords)
                    {
                        // The personality set's position in PolySetArray.TrunkingPersonality picks
                        // the preferred-site child name at the same position. The two arrays must
                        // stay aligned.
                        int idx = CPRecordResolverUtility.IndexOf(blPerRec.Parent.Name, PolySetArray.TrunkingPersonality);
                        if (idx >= 0)
                        {
                            string preferredSiteName = PolySetArray.TrunkingPerPrefSite[idx];
                            IRecSet blRecSet = blPerRec.GetChild(preferredSiteName) as IRecSet;
                            blDescriptors.Add(new BLRecordDescriptor
                            {
                                Recset = blRecSet,
                                Index = cpLstEntry.Index
                            });
                            foundFlag = true;
                            break;
                        }
                    }
                }

                if (foundFlag)
                {
                    break;
                }
            }
            return blDescriptors;
        }

        /// <summary>
        /// In this method, we need to find out where the referenced Talkgroup is located. If it is personality TGFS or Talkgroup, just return the BLRecordDescriptor with the proper index and paths. 
        /// and special case is if it is a FNE TG, we need to get it's previous Talkgroup list lenght. 
        /// </summary>
        /// <param name="cpLstEntry"></param>
        /// <param name="blDoc"></param>
        /// <returns></returns>
        [BLRecsetResolver(RecsetNames.TRK_PER_AG_TG_FS_LIST, ProductId = ProductFamily.ASTRO)]
        [BLRecsetResolver(RecsetNames.TRK_PER_TG_ALS_TXT_LST_LIST, ProductId = ProductFamily.ASTRO)]
        public static List<BLRecordDescriptor> FindMappedBLRecset_forTrkPerEmbeddedSet_TG(ICPListEntry cpLstEntry, IBLDocument blDoc)
        {
            ICPRecord cpEmbeddedSetRec = cpLstEntry.Parent as ICPRecord;
            ICPBlockType embeddedSetBlock = cpEmbeddedSetRec.Parent as ICPBlockType;
            ICPDocument cpDoc = cpEmbeddedSetRec.Parent.Parent as ICPDocument;
            List<BLRecordDescriptor> blDescriptors = new List<BLRecordDescriptor>();
            string embeddedSetName = CompileUtility.RemoveLastIndex(cpEmbeddedSetRec.Name);
            string blockName = string.Empty;
            string refTrkPerField = string.Empty;
            // Each of the two handled set names is matched with the labtool field in the
            // personality CDA that holds its item id. Any other name leaves the field name empty.
            if(embeddedSetName == RecsetNames.TRK_PER_AG_TG_FS_LIST)
            {
                refTrkPerField = "TrkPerLabtoolTrunkingPersonalityAGTGFSListItemID_A21508";
            }
            else if(embeddedSetName == RecsetNames.TRK_PER_TG_ALS_TXT_LST_LIST)
            {
                refTrkPerField = "TrkPerLabtoolTrunkingPersonalityTalkGroupAliasListItemID_A19960";
            }
            bool foundFlag = false;

            foreach (ICPRecord perRec in cpDoc[CPBlockNames.TRK_PER_CDA])
            {
                // Finds the personality CDA record whose labtool field refers to this embedded-set
                // record by item id.
                if (((IshItemName)perRec[refTrkPerField].CPValue).Id == cpEmbeddedSetRec.IshItem.Id)
                {
                    foreach (IRecord blPerRec in perRec.MappedBLRecords)
                    {
                        int idx = CPRecordResolverUtility.IndexOf(blPerRec.Parent.Name, PolySetArray.TrunkingPersonality);
                        if (idx >= 0)
                        {
                            string preferredSiteName = PolySetArray.TrunkingTalkgroup[idx];
                            IRecSet blRecSet = blPerRec.GetChild(preferredSiteName) as IRecSet;
                            // Keeps the system reference as a string key. The FNE offset table
                            // below uses it to separate running positions per system.
                            blockName = perRec[CPFieldNames.TrkPerGeneralSystem_A9237].CPValue.ToString();
                            blDescriptors.Add(new BLRecordDescriptor
                            {
                                Recset = blRecSet,
                                Index = cpLstEntry.Index
                            });
                            foundFlag = true;
                            break;
                        }
                    }

                    // After the personality recset, the resolver also follows the personality's
                    // general-system reference to the system record. From there it adds a
                    // descriptor in that system's FNE talkgroup recset.
                    IshItemName refName = (IshItemName)perRec[CPFieldNames.TrkPerGeneralSystem_A9237].CPValue;
                    ICPRecord referredSysRec = cpDoc[refName.Type][refName.Id];
                    foreach(IRecord blSysRec in referredSysRec.MappedBLRecords)
                    {
                        int idx = CPRecordResolverUtility.IndexOf(blSysRec.Parent.Name, PolySetArray.TrunkingFNE);
                        if(idx >= 0)
                        {
                            string tgREcsetName = PolySetArray.TrunkingFNETalkgroup[idx];
                            IRecSet blRecSet = blSysRec.GetChild(tgREcsetName) as IRecSet;
                            int index = 0;
                            // The offset table is computed once per embedded-set record, on the
                            // first list entry resolved for it. Note the argument order: the
                            // embedded-set name goes in as blockName and the system reference
                            // value goes in as the per-system key.
                            if(cpEmbeddedSetRec.Tag == null)
                            {
                                GetFNETgStartPos_Enhancement(embeddedSetName, blockName, cpEmbeddedSetRec);
                            }
                            // The start offset for this record is the end offset stored on the
                            // previous record's Tag. This relies on the previous record having
                            // been tagged already. For index 0 the offset stays 0.
                            if(cpEmbeddedSetRec.Index > 0)
                            {
                                Dictionary<string, Dictionary<string, int>> startPosDict = embeddedSetBlock[cpEmbeddedSetRec.Index - 1].Tag as Dictionary<string, Dictionary<string, int>>;
                                Dictionary<string, int> sysDicts = new Dictionary<string, int>();
                                if (startPosDict.ContainsKey(embeddedSetName))
                                {
                                    sysDicts = startPosDict[embeddedSetName];
                                }
                                if (sysDicts.ContainsKey(blockName))
                                {
                                    index = sysDicts[blockName];
                                }
                            }
                            

                            blDescriptors.Add(new BLRecordDescriptor
                            {
                                Recset = blRecSet,
                                Index = (index + cpLstEntry.Index)
                            });
                            foundFlag = true;
                            break;
                        }
                    }
                }
                if (foundFlag)
                {
                    break;
                }
            }
            return blDescriptors;
        }

        /// <summary>
        /// Builds a running start offset per trunking system for the FNE talkgroup list, so that
        /// the talkgroup lists of several personalities that point to the same system can be laid
        /// end to end in one FNE recset. The result is stored in cpRec.Tag as embedded-set name →
        /// (system reference value → offset just past this record's entries). For example, if
        /// record 0 has 3 entries for system S, its Tag holds S:3; if record 1 has 2 entries for S,
        /// its Tag holds S:5, and entry 1 of record 1 lands at 3 + 1 = 4.
        /// </summary>
        private static void GetFNETgStartPos_Enhancement(string blockName, string currentRefTrkSysCPValue, ICPRecord cpRec)
        {
            Dictionary<string, int> resultDict = new Dictionary<string, int>();
            Dictionary<string, Dictionary<string, int>> resultDict_Sys = new Dictionary<string, Dictionary<string, int>>();


            // The offset carries forward only from the record directly before this one, so the
            // records must be tagged in index order. A record with index 0 always starts at 0.
            int recIndex = cpRec.Index;
            int startIndex = 0;
            if (recIndex > 0)
            {
                ICPRecord prevFGTGRec = (cpRec.Parent as ICPBlockType)[recIndex - 1];
                // A previous record with no list entries is never resolved, so tag it here to keep the chain.
                if (prevFGTGRec.Tag == null)
                {
                    GetFNETgStartPos_Enhancement(blockName, currentRefTrkSysCPValue, prevFGTGRec);
                }
                if (prevFGTGRec.Tag != null)
                {
                    Dictionary<string, Dictionary<string, int>> fGTGRecDicts = prevFGTGRec.Tag as Dictionary<string, Dictionary<string, int>>;
                    Dictionary<string, int> prevRecDicts = new Dictionary<string, int>();
                    if (fGTGRecDicts.ContainsKey(blockName))
                    {
                        prevRecDicts = fGTGRecDicts[blockName];
                    }
                    // Copies the other embedded-set entries from the previous Tag, so this
                    // record's Tag keeps the offsets of the set kinds it does not touch.
                    foreach (string key in fGTGRecDicts.Keys)
                    {
                        if (key != blockName
                            && !resultDict_Sys.ContainsKey(blockName))
                        {
                            resultDict_Sys.Add(key, fGTGRecDicts[key]);
                        }
                    }
                    // This system's start is the end position recorded by the previous record. A
                    // system the previous record never saw starts at 0.
                    if (prevRecDicts.ContainsKey(currentRefTrkSysCPValue))
                    {
                        startIndex = prevRecDicts[currentRefTrkSysCPValue];
                    }
                    // Carries the offsets of the other systems forward unchanged, so a later
                    // record for one of those systems still continues from the right place.
                    foreach (string key in prevRecDicts.Keys)
                    {
                        if (key != currentRefTrkSysCPValue
                            && !resultDict.ContainsKey(key))
                        {
                            resultDict.Add(key, prevRecDicts[key]);
                        }
                    }

                }
            }
            // Records where this record's entries end for its own system. That value becomes the
            // start for the next record that refers to the same system.
            if (!resultDict.ContainsKey(currentRefTrkSysCPValue))
            {
                resultDict.Add(currentRefTrkSysCPValue, (startIndex + cpRec.CPListEntries.Count));
            }
            if (!resultDict_Sys.ContainsKey(blockName))
            {
                resultDict_Sys.Add(blockName, resultDict);
            }

            // Later list entries of the same record see a non-null Tag and skip recomputing it.
            cpRec.Tag = resultDict_Sys;
        }

        /// <summary>
        /// Finds the FNE message alias recset of the trunking system that references this embedded set.
        /// </summary>
        /// <param name="cpLstEntry"></param>
        /// <param name="blDoc"></param>
        /// <returns></returns>
        [BLRecsetResolver(RecsetNames.TRK_SYS_MSG_ALS_LIST, ProductId = ProductFamily.ASTRO)]
        [BLRecsetResolver(RecsetNames.TRK_SYS_MSG_ALS_TXT_LIST, ProductId = ProductFamily.ASTRO)]
        public static List<BLRecordDescriptor> FindMappedBLRecset_forTrkSysEmbeddedSet_MsgAlias(ICPListEntry cpLstEntry, IBLDocument blDoc)
        {
            ICPRecord cpEmbeddedSetRec = cpLstEntry.Parent as ICPRecord;
            ICPDocument cpDoc = cpEmbeddedSetRec.Parent.Parent as ICPDocument;
            List<BLRecordDescriptor> blDescriptors = new List<BLRecordDescriptor>();
            string embeddedSetName = CompileUtility.RemoveLastIndex(cpEmbeddedSetRec.Name);
            string refTrkSysField = string.Empty;
            // Each of the two message-alias set names is matched with its own labtool field.
            // Either one resolves into the same FNE message-alias recset.
            if(embeddedSetName == RecsetNames.TRK_SYS_MSG_ALS_LIST)
            {
                refTrkSysField = "TrkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969";
            }
            else if(embeddedSetName == RecsetNames.TRK_SYS_MSG_ALS_TXT_LIST)
            {
                refTrkSysField = "TrkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970";
            }
            bool foundFlag = false;

            foreach (ICPRecord sysRec in cpDoc[CPBlockNames.TRK_SYS_CDA])
            {
                if (((IshItemName)sysRec[refTrkSysField].CPValue).Id == cpEmbeddedSetRec.IshItem.Id)
                {
                    foreach (IRecord blSysRec in sysRec.MappedBLRecords)
                    {
                        int idx = CPRecordResolverUtility.IndexOf(blSysRec.Parent.Name, PolySetArray.TrunkingFNE);
                        if (idx >= 0)
                        {
                            string msgAliasName = PolySetArray.TrunkingFNEMsgAlias[idx];
                            IRecSet blRecSet = blSysRec.GetChild(msgAliasName) as IRecSet;
                            blDescriptors.Add(new BLRecordDescriptor
                            {
                                RecsetPath = blRecSet.FullName,
                                Index = cpLstEntry.Index
                            });
                            foundFlag = true;
                            break;
                        }
                    }
                }
                if (foundFlag)
                {
                    break;
                }
            }
            return blDescriptors;
        }

        /// <summary>
        /// The TrkSys.OBTChannelAssignmentList[x].ObtChannelAssignment is a duplicate content of the FNE[x].OBTChanAssign info. 
        /// </summary>
        /// <param name="cpLstEntry"></param>
        /// <param name="blDoc"></param>
        /// <returns></returns>
        [BLRecsetResolver(RecsetNames.TRK_SYS_T2_OBT_CHAN_ASGN_LIST, ProductId = ProductFamily.ASTRO)]
        public static List<BLRecordDescriptor> FindMappedBLRecset_forTrkSysEmbeddedSet_OBTCh(ICPListEntry cpLstEntry, IBLDocument blDoc)
        {
            // Tries the CommonTypeII FNE container first and falls back to ASTRO25 only when that
            // finds nothing.
            var result = BLRecsetResolverUtility.FindMappedBLRecset_forEmbeddedPolySet_SingleContainer_FromCPListEntry(cpLstEntry, blDoc,
                "TrkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966", "CommonTypeIIFixedNetworkEquipment", "CommonTypeIIFNEOBTChanAssign");

            if (Enumerable.Count(result) == 0)
            {
                result = BLRecsetResolverUtility.FindMappedBLRecset_forEmbeddedPolySet_SingleContainer_FromCPListEntry(cpLstEntry, blDoc,
                "TrkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966", "ASTRO25FixedNetworkEquipment", "ASTRO25FNEOBTChanAssign");
            }

            return result;
        }

        /// <summary>
        /// The TrkSys.ApcoIdList[x].ChannelIdentifier is a duplicate content of the FNE[x].ChannelId info.
        /// </summary>
        /// <param name="cpLstEntry"></param>
        /// <param name="blDoc"></param>
        /// <returns></returns>
        [BLRecsetResolver(RecsetNames.TRK_SYS_APCO_CHAN_ID_LIST, ProductId = ProductFamily.ASTRO)]
        public static List<BLRecordDescriptor> FindMappedBLRecset_forTrkSysEmbeddedSet_APCOChannelID(ICPListEntry cpLstEntry, IBLDocument blDoc)
        {
            // Tries the ASTRO25 container first here, the reverse of the OBT lookup, and falls
            // back to CommonTypeII only when that finds nothing.
            var result = BLRecsetResolverUtility.FindMappedBLRecset_forEmbeddedPolySet_SingleContainer_FromCPListEntry(cpLstEntry, blDoc,
                "TrkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965", "ASTRO25FixedNetworkEquipment", "ASTRO25FNEChannelID");

            if (Enumerable.Count(result) == 0)
            {
                result = BLRecsetResolverUtility.FindMappedBLRecset_forEmbeddedPolySet_SingleContainer_FromCPListEntry(cpLstEntry, blDoc,
                    "TrkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965", "CommonTypeIIFixedNetworkEquipment", "CommonTypeIIFNEChannelID");
            }

            return result;
        }

        /// <summary>
        /// The CNV.Personality.ChannelOptionsList[x].ChannelInformation is a duplicate content of the Conventinal Extened Channel Settings info.
        /// If the Mode = Traffic and Sub-Mode = Conventional, then the ConventionalExtenedChannelSettings.ChannelInformation if a valid point, otherwise we might get a empty BL record descriptor.
        /// </summary>
        /// <param name="cpLstEntry"></param>
        /// <param name="blDoc"></param>
        /// <returns></returns>
        [BLRecsetResolverAttribute(RecsetNames.CNV_PER_CHAN_OPTN_LIST, ProductId = ProductFamily.ASTRO)]
        [BLRecsetResolverAttribute(RecsetNames.CNV_PER_CHAN_OPTN_ALS_TXT_LST_LIST, ProductId = ProductFamily.ASTRO)]
        public static List<BLRecordDescriptor> FindMappedBLRecset_forCnvPerEmbeddedSet_Global(ICPListEntry cpLstEntry, IBLDocument blDoc)
        {
            ICPDocument cpDoc = cpLstEntry.Parent.Parent.Parent as ICPDocument;
            // The index of the personality record in the embedded set also selects the record in
            // the channel-options list block.
            int perIndex = ((cpLstEntry.Parent as ICPRecord).Index);
            int channelOptionIndex = cpLstEntry.Index;
            var channelOptionCPListEntry = cpDoc["CNV_PER_CHAN_OPTN_LIST"][perIndex].CPListEntries[channelOptionIndex];
            List<BLRecordDescriptor> blDescriptors = new List<BLRecordDescriptor>();
            string embeddedSetName = CompileUtility.RemoveLastIndex(cpLstEntry.Parent.Name);
            string refTrkPerField = "CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474";
            bool foundFlag = false;

            foreach (ICPRecord perRec in cpDoc[CPBlockNames.CNV_PER_CDA])
            {
                if (((IshItemName)perRec[refTrkPerField].CPValue).Id == (cpLstEntry.Parent as ICPRecord).IshItem.Id)
                {
                    // Only the first mapped BL record is examined. If it has no
                    // ConventionalFreqOptions child, the search still stops and the result is
                    // empty.
                    foreach (IRecord blPerRec in perRec.MappedBLRecords)
                    {
                        var name = "ConventionalFreqOptions";
                        IRecSet blRecSet = blPerRec.GetChild(name) as IRecSet;
                        if (blRecSet != null)
                        {
                            blDescriptors.Add(new BLRecordDescriptor
                            {
                                Recset = blRecSet,
                                Index = channelOptionIndex
                            });
                        }
                        foundFlag = true;
                        break;
                    }
                }

                if (foundFlag)
                {
                    break;
                }
            }

            return blDescriptors;
        }
        #endregion

        #region Conventional 
        /// <summary>
        /// This resolver will return BLRecordDescriptor for the CP recordset (just a single entry of a CP ListEntry) to which the BLRecord need to be mapped. 
        /// The BLDocument's structure is not beyond a single <SCHEMANS>/<DDUname>/<codePlugName> pair, so the RecSet.RecNum is the sequential index of the RepeatableItem. 
        /// Just the methods to find out where every RepeatableItem comes from. Every ChanAsgn CP.ListEntry, we use it's Parent to find out the Zone CP Entry(it's id)
        /// then we can get the Zone BLRecSet from BLDocument, next we need to check whether any of the Zone BLRecSet's children has the ItemId. 
        /// </summary>
        /// <param name="channelLstEntry"></param>
        /// <param name="blDoc"></param>
        /// <returns></returns>
        [BLRecsetResolverAttribute(RecsetNames.ZN_CHAN_PER_ASGN_LIST, ProductId = ProductFamily.ASTRO)]
        [BLRecsetResolverAttribute(RecsetNames.ZN_CHAN_PER_ASGN_FRONT_DISPLAY_TXT_LIST, ProductId = ProductFamily.ASTRO)]
        [BLRecsetResolverAttribute(RecsetNames.ZN_CHAN_PER_ASGN_TOP_DISPLAY_TXT_LIST, ProductId = ProductFamily.ASTRO)]
        public static List<BLRecordDescriptor> FindMappedBLRecset_forZCA(ICPListEntry channelLstEntry, IBLDocument blDoc)
        {
            ICPRecord cpEmbeddedSetRec = channelLstEntry.Parent as ICPRecord;
            ICPDocument cpDoc = cpEmbeddedSetRec.Parent.Parent as ICPDocument;
            List<BLRecordDescriptor> blDescriptors = new List<BLRecordDescriptor>();
            string embeddedSetName = CompileUtility.RemoveLastIndex(cpEmbeddedSetRec.Name);

            // The zone is chosen by the embedded-set record's own index among the top-level Zones,
            // not by item id. This keeps a newly added entry in its local zone, where a Channel
            // child exists.
            IRecSet recSet = (blDoc.Root.GetRecSetOfTopLevel("Zones")[cpEmbeddedSetRec.Index]).GetRecSetFromSelf("Channel"); // we don't want a newly added CP Embedded Set entry to be self located to a remote Zone, because we can't find the Channel.
            blDescriptors.Add(new BLRecordDescriptor
            {
                Recset = recSet,
                Index = channelLstEntry.Index
            });

            return blDescriptors;
        }
        public static List<BLRecordDescriptor> FindMappedBLRecset_forVAData(ICPListEntry vaEntry, IBLDocument blDoc)
        {
            ICPDocument cpDoc = vaEntry.Parent.Parent.Parent as ICPDocument;
            IRecSet blRecSet = null;
            List<BLRecordDescriptor> blDescriptors = new List<BLRecordDescriptor>();
            string embeddedSetName = CompileUtility.RemoveLastIndex(vaEntry.Parent.Name);
            var record = (vaEntry.Parent as ICPRecord);
            int recIndex = record.Index;
            // The voice-announcement record index picks the matching GlobalVoiceAnnouncement
            // entry. Its VAData child must exist, otherwise an exception is thrown.
            blRecSet = (blDoc.Root.GetRecSetOfTopLevel("GlobalVoiceAnnouncement")[recIndex]).GetRecSetFromSelf("VAData");
            if (blRecSet == null)
            {
                throw new Exception("invalid recset path. ");
            }
            blDescriptors.Add(new BLRecordDescriptor
            {
                Recset = blRecSet,
                Index = vaEntry.Index
            });

            return blDescriptors;
        }
        #endregion 

        #region UCL 
        
        [BLRecsetResolverAttribute("UCL_CONTACT_MASTER_LIST Layout", ProductId = ProductFamily.ASTRO)]
        public static List<BLRecordDescriptor> FindMappedBLRecset_forUCLContactEntry(ICPListEntry contactEntry, IBLDocument blDoc)
        {
            ICPDocument cpDoc = contactEntry.Parent.Parent.Parent as ICPDocument;
            ICPRecord contactEntryRecord = contactEntry.Parent as ICPRecord;
            IRecSet blRecSet = null;
            List<BLRecordDescriptor> blDescriptors = new List<BLRecordDescriptor>();
            string embeddedSetName = CompileUtility.RemoveLastIndex(contactEntry.Parent.Name);
            // Contact master-list records line up by index with the top-level Contact entries in
            // the BL document.
            blRecSet = (blDoc.Root.GetRecSetOfTopLevel("Contact")[contactEntryRecord.Index]).GetRecSetFromSelf("ContactRef");
            blDescriptors.Add(new BLRecordDescriptor
            {
                Recset = blRecSet,
                Index = contactEntry.Index
            });

            return blDescriptors;
        }
        [BLRecsetResolverAttribute("UCL_CONTACT_CNV_TRK_A25_LIST Layout", ProductId = ProductFamily.ASTRO)]
        [BLRecsetResolverAttribute("UCL_CONTACT_CNV_ASTRO_ID_LIST Layout", ProductId = ProductFamily.ASTRO)]
        [BLRecsetResolverAttribute("UCL_CONTACT_TRK_T2_LIST Layout", ProductId = ProductFamily.ASTRO)]
        [BLRecsetResolverAttribute("UCL_CONTACT_CNV_MDC_ID_LIST Layout", ProductId = ProductFamily.ASTRO)]
        [BLRecsetResolverAttribute("UCL_CONTACT_PHONE_NUM_LIST Layout", ProductId = ProductFamily.ASTRO)]
        [BLRecsetResolverAttribute("CPS_PART_UCL_CONTACT_CNV_TRK_A25_LIST Layout", ProductId = ProductFamily.ASTRO)]
        [BLRecsetResolverAttribute("CPS_PART_UCL_CONTACT_CNV_ASTRO_ID_LIST Layout", ProductId = ProductFamily.ASTRO)]
        [BLRecsetResolverAttribute("CPS_PART_UCL_CONTACT_TRK_T2_LIST Layout", ProductId = ProductFamily.ASTRO)]
        [BLRecsetResolverAttribute("CPS_PART_UCL_CONTACT_CNV_MDC_ID_LIST Layout", ProductId = ProductFamily.ASTRO)]
        [BLRecsetResolverAttribute("CPS_PART_UCL_CONTACT_PHONE_NUM_LIST Layout", ProductId = ProductFamily.ASTRO)]
        public static List<BLRecordDescriptor> FindMappedBLRecset_forUCLContactSignallingEntry(ICPListEntry signallingEntry, IBLDocument blDoc)
        {
            ICPDocument cpDoc = signallingEntry.Parent.Parent.Parent as ICPDocument;
            ICPRecord signallingRecord = signallingEntry.Parent as ICPRecord;
            
            List<BLRecordDescriptor> blDescriptors = new List<BLRecordDescriptor>();
            string signallingCP = CompileUtility.RemoveLastIndex(signallingEntry.Parent.Name);
            //Find the contact index in master list.
            int contactIndex = -1;
            // The signalling record carries no contact index of its own, so the master list is
            // scanned for the entry whose reference matches both item type and id. The master
            // record that contains it gives the contact index.
            foreach (ICPRecord masterEntry in cpDoc["UCL_CONTACT_MASTER_LIST Layout"])
            {
                foreach (ICPListEntry listEntry in masterEntry.CPListEntries)
                {
                    IshItemName contactRefID = (IshItemName)(listEntry["List Entry"] as ICPRefField).CPValue;
                    if (contactRefID.Type == signallingRecord.IshItem.Type && contactRefID.Id == signallingRecord.IshItem.Id)
                    {
                        contactIndex = masterEntry.Index;
                        break;
                    }
                }
                if (contactIndex != -1)
                    break;
            }
            // A signalling list that no master-list entry refers to cannot be placed, so an
            // exception is thrown instead of returning an empty result.
            if (contactIndex == -1)
                throw new Exception("something wrong in PBA.");
            //Find the signallingBlock in BL Doc.
            string blockNameInBLDoc = string.Empty;
            // Lists with the CPS_PART_ prefix share the same BL block as their unprefixed names,
            // so the prefix is stripped before the lookup.
            if (signallingCP.StartsWith("CPS_PART_", StringComparison.OrdinalIgnoreCase))
                signallingCP = signallingCP.Substring("CPS_PART_".Length);
            //BL block order will be different as CP, need convert here.
            blockNameInBLDoc = UCLBlockNameMap.UCLIDList_BL[CPRecordResolverUtility.IndexOf(signallingCP, UCLBlockNameMap.UCLIDList_CP)];
            // Builds the path to the contact's entry, for example Contact with index 2 appended,
            // and then the signalling block beneath it.
            string recSetPath = CompileUtility.AddLastIndex(blDoc.Root.GetRecSetOfTopLevel("Contact").FullName, contactIndex);
            recSetPath = CompileUtility.CombineBLPath(recSetPath, blockNameInBLDoc);
            blDescriptors.Add(new BLRecordDescriptor
            {
                RecsetPath = recSetPath,
                Index = signallingEntry.Index
            });
            return blDescriptors;
        }
        #endregion 
    }
}
