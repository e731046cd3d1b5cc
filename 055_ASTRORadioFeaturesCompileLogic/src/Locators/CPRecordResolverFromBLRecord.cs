/*
 * Maps each ASTRO business-logic record to the codeplug structures that hold its data: a block
 * type, a record index and, where relevant, a list entry. Each static resolver serves the
 * record-set names given in its CPStructureResolver attributes. Most resolvers hand fixed table
 * names to CPRecordResolverUtility, after working out an array offset from the record's place in
 * the business-logic tree or from parallel name arrays in PolySetArray and UCLBlockNameMap.
 * Several resolvers follow reference fields backwards to find the records that point at the one
 * being resolved. The contact resolvers share a lookup map cached on the Tag of the UCL master
 * list block type, and only the Contact resolver builds that map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Core.Interface;
using BL.Compile.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.ResourceRepository;
using ASTRO.RadioFeatures.CompileLogic.Consts;

namespace ASTRO.RadioFeatures.CompileLogic.Locators
{
    /// <summary>
    /// The class-level attribute carries only the product family; the record-set names sit on the
    /// individual methods.
    /// </summary>
    [CPStructureResolver(ProductFamily.ASTRO)]

    public static class CPRecordResolverFromBLRecord
    {
        #region GLOBAL-RESOURCES

        /// <summary>
        /// The radio-wide record fills the radio configuration record and the password record.
        /// </summary>
        [CPStructureResolver("RadioWide", ProductFamily.ASTRO)]
        public static List<CPRecordDescriptor> FindMappedCPStructureForBLRecord_RadioWide(IRecord blRec, ICPDocument cpDoc)
        {
            // Both tables are resolved from the same record, with no array index passed, unlike
            // the Type II resolvers further down.
            return CPRecordResolverUtility.FindMappedCPStructureForBLRecord_PolySet(blRec, cpDoc, new string[] { "RAD_CFG_CDA", "READ_WRITE_PASSWORD_CDA" });
        }

        /// <summary>
        /// The model and the flashcode of its options fill the radio application record, from which
        /// the compile manager reads an image's model and flashcode, with the radio's serial number
        /// and secure partition version.
        /// </summary>
        [CPStructureResolver("Radios", ProductFamily.ASTRO)]
        [CPStructureResolver("ExtendedFields", ProductFamily.ASTRO)]
        [CPStructureResolver("VirtualRadioModel", ProductFamily.ASTRO)]
        [CPStructureResolver("VirtualRadioOptions", ProductFamily.ASTRO)]
        public static List<CPRecordDescriptor> FindMappedCPStructureForBLRecord_RadioInfo(IRecord blRec, ICPDocument cpDoc)
        {
            // Four different record sets share this resolver, so each of them lands in the same
            // radio application info table.
            return CPRecordResolverUtility.FindMappedCPStructureForBLRecord_PolySet(blRec, cpDoc, new string[] { "RAD_APP_INFO_CDA" });
        }

        [CPStructureResolver("ASTRO25TrunkingSystem", ProductFamily.ASTRO)]
        public static List<CPRecordDescriptor> FindMappedCPStructureForBLRecord_ASTRO25TrkSys(IRecord blRec, ICPDocument cpDoc)
        {
            // The system's own entry in the trunking system table comes first, then its compressed
            // alias text entries; no offset is passed, so ASTRO 25 systems use the helpers'
            // default array index.
            List<CPRecordDescriptor> records = CPRecordResolverUtility.FindMappedCPStructureForBLRecord_PolySet(blRec, cpDoc, new string[] { "TRK_SYS_CDA" });

            records.AddRange(CPRecordResolverUtility.FindMappedCPStructureForBLRecord_PolySetAlias(blRec, cpDoc, new string[] { "TRK_SYS_CMP_ALS_TXT_LST_LIST" }));
            return records;
        }

        [CPStructureResolver("CommonTypeIITrunkingSystem", ProductFamily.ASTRO)]
        public static List<CPRecordDescriptor> FindMappedCPStructureForBLRecord_TypeIITrkSys(IRecord blRec, ICPDocument cpDoc)
        {
            // Type II systems share TRK_SYS_CDA with ASTRO 25 systems and come after them: the
            // offset is the number of top-level ASTRO 25 trunking systems, so with 3 such systems
            // the index passed is 3.
            int arrayIndex = blRec.Document.Root.GetRecSetOfTopLevel("ASTRO25TrunkingSystem").Count();
            List<CPRecordDescriptor> records = CPRecordResolverUtility.FindMappedCPStructureForBLRecord_PolySet(blRec, cpDoc, new string[] { "TRK_SYS_CDA" }, arrayIndex);
            
            // The alias text list gets the same offset, keeping it aligned with the system entry
            // resolved just above.
            records.AddRange(CPRecordResolverUtility.FindMappedCPStructureForBLRecord_PolySetAlias(blRec, cpDoc, new string[] { "TRK_SYS_CMP_ALS_TXT_LST_LIST" }, arrayIndex)); 
            return records;
        }
        #endregion
        #region TIER2-RESOURCES

        [CPStructureResolver("ASTRO25FixedNetworkEquipment", ProductFamily.ASTRO)]
        public static List<CPRecordDescriptor> FindMappedCPStructureForBLRecord_ASTRO25FNE(IRecord blRec, ICPDocument cpDoc)
        {
            // ASTRO 25 FNE records start at array index 0 and are tied to the ASTRO 25 trunking
            // system set.
            return CPRecordResolverUtility.FindMappedCPStructureForBLRecord_TrkFNE(blRec, cpDoc, 
                    0, "ASTRO25TrunkingSystem");
        }

        [CPStructureResolver("CommonTypeIIFixedNetworkEquipment", ProductFamily.ASTRO)]
        public static List<CPRecordDescriptor> FindMappedCPStructureForBLRecord_TypeIIFNE(IRecord blRec, ICPDocument cpDoc)
        {
            // Same offset rule as the Type II trunking system, the count of ASTRO 25 trunking
            // systems, so Type II FNE entries follow the ASTRO 25 ones.
            int arrayIndex = blRec.Document.Root.GetRecSetOfTopLevel("ASTRO25TrunkingSystem").Count();
            return CPRecordResolverUtility.FindMappedCPStructureForBLRecord_TrkFNE(blRec, cpDoc, 
                arrayIndex, "CommonTypeIITrunkingSystem");
        }


        [CPStructureResolver("ASTRO25TrunkingOneTouch", ProductFamily.ASTRO)]
        [CPStructureResolver("CommonTypeIITrunkingOneTouch", ProductFamily.ASTRO)]
        public static List<CPRecordDescriptor> FindMappedCPStructureForBLRecord_TrkSys_OneTouch(IRecord blRec, ICPDocument cpDoc)
        {
            // The one-touch record's grandparent is the trunking system that owns it, and that
            // system's position among trunking systems gives the offset into the one-touch list
            // table.
            return CPRecordResolverUtility.FindMappedCPStructureForBLRecord_Embedded_PolySet(blRec, cpDoc, "TRK_SYS_ONE_TOUCH_LIST",
                            CPRecordResolverUtility.GetCPIndexOffsetForPolySet((blRec.Parent.Parent as IRecord),
                                PolySetArray.TrunkingSystem));
        }

        [CPStructureResolver("ASTRO25FNEControlChannel", ProductFamily.ASTRO)]
        [CPStructureResolver("CommonTypeIIFNEControlChannel", ProductFamily.ASTRO)]
        public static List<CPRecordDescriptor> FindMappedCPStructureForBLRecord_TrkSys_CC(IRecord blRec, ICPDocument cpDoc)
        {
            // The FNE embedded-set helper is given only the table name, so finding the owning FNE
            // is left to it.
            return CPRecordResolverUtility.FindMappedCPStructureForBLRecord_TrkFNE_EmbeddedSet(blRec, cpDoc, 
                new string[] { "TRK_SYS_CC_LIST" });
        }

        [CPStructureResolver("ASTRO25FNEChannelID", ProductFamily.ASTRO)]
        [CPStructureResolver("CommonTypeIIFNEChannelID", ProductFamily.ASTRO)]
        public static List<CPRecordDescriptor> FindMappedCPStructureForBLRecord_TrkSys_ChannelID(IRecord blRec, ICPDocument cpDoc)
        {
            return CPRecordResolverUtility.FindMappedCPStructureForBLRecord_TrkFNE_EmbeddedSet(blRec, cpDoc, 
                new string[] { "TRK_SYS_APCO_CHAN_ID_LIST" });
        }

        [CPStructureResolver("CommonTypeIIFNESiteAlias", ProductFamily.ASTRO)]
        public static List<CPRecordDescriptor> FindMappedCPStructureForBLRecord_TypeIITrkSys_SiteAlias(IRecord blRec, ICPDocument cpDoc)
        {
            // Site aliases fill two tables side by side, the alias list and its text list.
            return CPRecordResolverUtility.FindMappedCPStructureForBLRecord_TrkFNE_EmbeddedSet(blRec, cpDoc,
                new string[] { "TRK_SYS_SITE_ALS_LIST", "TRK_SYS_SITE_ALS_TXT_LIST" });
        }

        [CPStructureResolver("ASTRO25FNESiteAlias", ProductFamily.ASTRO)]
        public static List<CPRecordDescriptor> FindMappedCPStructureForBLRecord_ASTRO25TrkSys_SiteAlias(IRecord blRec, ICPDocument cpDoc)
        {
            List<CPRecordDescriptor> records = new List<CPRecordDescriptor>();
            // These are the same two site alias tables as in the Type II resolver; the ASTRO 25
            // variant then also reaches the preferred-site status entries.
            records = CPRecordResolverUtility.FindMappedCPStructureForBLRecord_TrkFNE_EmbeddedSet(blRec, cpDoc,
                new string[] { "TRK_SYS_SITE_ALS_LIST", "TRK_SYS_SITE_ALS_TXT_LIST" });

            // Each ASTRO 25 preferred-site record that refers to this site alias adds a status
            // entry; with no referrers the loop adds nothing.
            foreach (var refField in blRec.ListAllReferFieldsInSet("ASTRO25TrkPreferredSite"))
            {
                var prefSite = refField.Parent as IRecord;
                // The preferred site's grandparent is the trunking personality that owns it, and
                // the personality's position among personalities sets the array offset.
                var per = prefSite.Parent.Parent as IRecord;
                int arrIndexPerPrefSite;                

                arrIndexPerPrefSite = CPRecordResolverUtility.GetCPIndexOffsetForPolySet(per, PolySetArray.TrunkingPersonality);

                // The status entry is resolved from the preferred-site record, not from the site
                // alias, using the personality's offset and record.
                records.AddRange(CPRecordResolverUtility.FindMappedCPStructureForBLRecord_Embedded_PolySet(prefSite, cpDoc, "TRK_PER_PREF_SITE_STS_LIST",
                    arrIndexPerPrefSite, per));
            }
            return records;
        }


        [CPStructureResolver("ASTRO25FNEStatusAlias", ProductFamily.ASTRO)]
        [CPStructureResolver("CommonTypeIIFNEStatusAlias", ProductFamily.ASTRO)]
        public static List<CPRecordDescriptor> FindMappedCPStructureForBLRecord_TrkSys_StutasAlias(IRecord blRec, ICPDocument cpDoc)
        {
            string[] polyTAblenames = new string[] { "TRK_SYS_STS_ALS_LIST", "TRK_SYS_STS_ALS_TXT_LIST" };
            List<CPRecordDescriptor> records = new List<CPRecordDescriptor>();

            // PolySetArray.TrunkingFNE and PolySetArray.TrunkingSystem are parallel arrays: the
            // name of the FNE record set (the status alias's great-grandparent) picks the trunking
            // system set name at the same position.
            string ali = PolySetArray.TrunkingSystem[CPRecordResolverUtility.IndexOf(blRec.Parent.Parent.Parent.Name, PolySetArray.TrunkingFNE)];
            // The status alias's grandparent is the FNE record, and each trunking system that
            // refers to it gets its own status alias entries. An FNE shared by two systems yields
            // entries for both, and an FNE no system refers to yields an empty list.
            foreach (var refField in (blRec.Parent.Parent as IRecord).ListAllReferFieldsInSet(ali))
            {
                var trkSys = refField.Parent as IRecord;
                // The referring system's position among trunking systems gives the offset used for
                // both alias tables.
                int arrayIndex = CPRecordResolverUtility.GetCPIndexOffsetForPolySet(trkSys, PolySetArray.TrunkingSystem);

                foreach (string embeddedTable in polyTAblenames)
                {
                    records.AddRange(CPRecordResolverUtility.FindMappedCPStructureForBLRecord_Embedded_PolySet(blRec, cpDoc, embeddedTable, arrayIndex, 
                        trkSys));
                }
            }
            return records;
        }

        [CPStructureResolver("CommonTypeIIFNEMessageAlias", ProductFamily.ASTRO)]
        [CPStructureResolver("ASTRO25FNEMessageAlias", ProductFamily.ASTRO)]
        public static List<CPRecordDescriptor> FindMappedCPStructureForBLRecord_TrkSys_MessageAlias(IRecord blRec, ICPDocument cpDoc)
        {
            string[] polyTAblenames = new string[] { "TRK_SYS_MSG_ALS_LIST", "TRK_SYS_MSG_ALS_TXT_LIST" };
            List<CPRecordDescriptor> records = new List<CPRecordDescriptor>();

            // This is the same parallel-array lookup as in the status alias resolver, from the FNE
            // record set name to the trunking system set name.
            string ali = PolySetArray.TrunkingSystem[CPRecordResolverUtility.IndexOf(blRec.Parent.Parent.Parent.Name, PolySetArray.TrunkingFNE)];
            // One pair of message alias entries is added per trunking system that refers to the
            // owning FNE.
            foreach (var refField in (blRec.Parent.Parent as IRecord).ListAllReferFieldsInSet(ali))
            {
                var trkSys = refField.Parent as IRecord;

                int arrayIndex = CPRecordResolverUtility.GetCPIndexOffsetForPolySet(trkSys, PolySetArray.TrunkingSystem);
                foreach (string embeddedTable in polyTAblenames)
                {
                    records.AddRange(CPRecordResolverUtility.FindMappedCPStructureForBLRecord_Embedded_PolySet(blRec, cpDoc, embeddedTable, arrayIndex,
                        trkSys));
                }
            }
            return records;
        }

        [CPStructureResolver("CommonTypeIIFNEOBTChanAssign", ProductFamily.ASTRO)]
        [CPStructureResolver("ASTRO25FNEOBTChanAssign", ProductFamily.ASTRO)]
        public static List<CPRecordDescriptor> FindMappedCPStructureForBLRecord_TrkSys_OBTChannelAssign(IRecord blRec, ICPDocument cpDoc)
        {
            // Resolved like control channels and channel IDs, through the FNE embedded-set helper
            // with a single table.
            return CPRecordResolverUtility.FindMappedCPStructureForBLRecord_TrkFNE_EmbeddedSet(blRec, cpDoc,
                new string[] { "TRK_SYS_T2_OBT_CHAN_ASGN_LIST" });
        }

        [CPStructureResolver("Channel", ProductFamily.ASTRO)]
        public static List<CPRecordDescriptor> FindMappedCPStructureForBLRecord_Channel(IRecord blRec, ICPDocument cpDoc)
        {
            List<CPRecordDescriptor> records = new List<CPRecordDescriptor>();
            var ch = blRec;
            // A channel's grandparent is its zone, which is passed as the owning record for every
            // zone-channel table.
            var zone = blRec.Parent.Parent as IRecord;

            int arrayIndex;            

            // Every table here uses offset 0; only the zone record passed alongside varies from
            // one zone to another.
            arrayIndex = 0;
            records.AddRange(CPRecordResolverUtility.FindMappedCPStructureForBLRecord_Embedded_PolySet(ch, cpDoc,
            "ZN_CHAN_PER_ASGN_FRONT_DISPLAY_TXT_LIST", arrayIndex, zone));

            records.AddRange(CPRecordResolverUtility.FindMappedCPStructureForBLRecord_Embedded_PolySet(ch, cpDoc,
            "ZN_CHAN_PER_ASGN_LIST", arrayIndex, zone));

            records.AddRange(CPRecordResolverUtility.FindMappedCPStructureForBLRecord_Embedded_PolySet(ch, cpDoc,
            "ZN_CHAN_PER_ASGN_TOP_DISPLAY_TXT_LIST", arrayIndex, zone));

            try
            { 
                // The friendly-name table is resolved only for ASTRO codeplugs whose version
                // number, read from the two characters after the first, is at least 20.
                const int codeplugSupportVersionChangeNumber = 20;
                ProductFamily productFamilyChangeNumber =ProductFamily.ASTRO;

                // For example, if characters 1 and 2 of the version are "21", int.Parse gives 21
                // and the friendly-name table is added, while "19" skips it. A version shorter
                // than three characters, or one with non-digits there, throws.
                if (int.Parse(cpDoc.CodeplugVersion.Substring(1, 2)) >= codeplugSupportVersionChangeNumber && cpDoc.ProductFamily == productFamilyChangeNumber)
                {
                    records.AddRange(CPRecordResolverUtility.FindMappedCPStructureForBLRecord_Embedded_PolySet(ch, cpDoc,
                        "VC_ZONE_CHAN_FRIENDLY_NAME_LIST", arrayIndex, zone));
                }
            }
            catch (Exception e)
            {
                // Any failure in the version check or the friendly-name lookup is rethrown as an
                // operation-not-supported error, with the original kept as the inner exception.
                // The channel therefore gets no list at all rather than a partial one.
                throw new CommonException(CommonErrorCode.OperationNotSupportedInCodeplug, Resources.RMC_Write_Not_Supported_Codeplug_Version, e);
            }

            return records;
        }

        [CPStructureResolver("ASTRO25FNETalkgroup", ProductFamily.ASTRO)]
        [CPStructureResolver("CommonTypeIIFNETalkgroup", ProductFamily.ASTRO)]
        public static List<CPRecordDescriptor> FindMappedCPStructureForBLRecord_TrkTalkgroup(IRecord blRec, ICPDocument cpDoc)
        {
            List<CPRecordDescriptor> records = new List<CPRecordDescriptor>();
            // TrunkingFNETalkgroup and TrunkingTalkgroup are parallel arrays: the FNE talkgroup's
            // record set name picks the personality talkgroup set name at the same position.
            string tgFNEMap = PolySetArray.TrunkingTalkgroup[CPRecordResolverUtility.IndexOf(blRec.Parent.Name, PolySetArray.TrunkingFNETalkgroup)];

            // Each personality talkgroup that refers to this FNE talkgroup gets a fast-select
            // entry and an alias text entry; with no referrers the result is empty.
            foreach (var refField in blRec.ListAllReferFieldsInSet(tgFNEMap))
            {
                var tg = refField.Parent as IRecord;
                // The talkgroup's grandparent is its trunking personality, and the personality's
                // position among personalities is the array offset for both tables.
                var per = tg.Parent.Parent as IRecord;

                int arrayIndexForEmbeddedTable;

                arrayIndexForEmbeddedTable = CPRecordResolverUtility.GetCPIndexOffsetForPolySet(per, PolySetArray.TrunkingPersonality);

                records.AddRange(CPRecordResolverUtility.FindMappedCPStructureForBLRecord_Embedded_PolySet(tg, cpDoc,
                    "TRK_PER_AG_TG_FS_LIST", arrayIndexForEmbeddedTable, per));

                records.AddRange(CPRecordResolverUtility.FindMappedCPStructureForBLRecord_Embedded_PolySet(tg, cpDoc,
                "TRK_PER_TG_ALS_TXT_LST_LIST", arrayIndexForEmbeddedTable, per));
            }

            return records;
        }

        [CPStructureResolver("ASTRO25TrkPreferredSite", ProductFamily.ASTRO)]
        [CPStructureResolver("CommonTypeIITrkPreferredSite", ProductFamily.ASTRO)]
        public static List<CPRecordDescriptor> FindMappedCPStructureForBLRecord_TrkPer_PrefSite(IRecord blRec, ICPDocument cpDoc)
        {
            // Resolved through the personality embedded-set helper, which is given only the status
            // table name.
            return CPRecordResolverUtility.FindMappedCPStructureForBLRecord_TrkPer_EmbeddedSet(blRec, cpDoc,
                new string[] { "TRK_PER_PREF_SITE_STS_LIST" });
        }
        #endregion

        #region TIER3-RESOURCES

        #region TIER3-TALKGROUP LIST
        [CPStructureResolver("ASTROTalkgroupList", ProductFamily.ASTRO)]
        public static List<CPRecordDescriptor> FindMappedCPStructureForBLRecord_AstroTalkgroupList(IRecord blRec, ICPDocument cpDoc)
        {
            List<CPRecordDescriptor> records = new List<CPRecordDescriptor>();
			
			// A talkgroup list record fills the talkgroup list and its alias text list as a poly
			// set, then one entry in the embedded list-alias text table, resolved with the
			// helper's default arguments.
			records.AddRange(CPRecordResolverUtility.FindMappedCPStructureForBLRecord_PolySet(blRec, cpDoc, new string[] { "ASTRO_TG_LIST","ASTRO_TG_ALS_TXT_LIST" }));
            records.AddRange(CPRecordResolverUtility.FindMappedCPStructureForBLRecord_Embedded_PolySet(blRec, cpDoc, "ASTRO_TG_LST_ALS_TXT_LIST"));
            return records;
        }
        #endregion
        #region TIER3-VA

        public static List<CPRecordDescriptor> FindMappedCPStructureForBLRecord_GlobalVA(IRecord blRec, ICPDocument cpDoc)
        {
            List<CPRecordDescriptor> records = new List<CPRecordDescriptor>();
            // This resolves every voice announcement list record that refers to the given record,
            // rather than the record itself; each referrer maps to one voice announcement list
            // entry.
            foreach (var refField in blRec.ListAllReferFieldsInSet("VoiceAnnouncementList"))
            {
                var voiceAnn = refField.Parent as IRecord;
                records.AddRange(CPRecordResolverUtility.FindMappedCPStructureForBLRecord_PolySet(voiceAnn, cpDoc, new string[] { "VOICE_ANNOUNCEMENT_LIST" }));
            }
            return records;
        }
        [CPStructureResolver("VoiceAnnouncementList", ProductFamily.ASTRO)]
        public static List<CPRecordDescriptor> FindMappedCPStructureForBLRecord_VAList(IRecord blRec, ICPDocument cpDoc)
        {
            List<CPRecordDescriptor> records = new List<CPRecordDescriptor>();           
            // The list record itself maps to its own voice announcement list entry.
            records.AddRange(CPRecordResolverUtility.FindMappedCPStructureForBLRecord_PolySet(blRec, cpDoc, new string[] { "VOICE_ANNOUNCEMENT_LIST" }));
            return records;
        }
        #endregion TIER3-VA

        #region TIER3-UCL LIST

        /// <summary>
        /// Five ID-list kinds share this resolver; the record set name picks the codeplug block
        /// name.
        /// </summary>
        [CPStructureResolver("ASTROConventionalIDList", ProductFamily.ASTRO)]
        [CPStructureResolver("MDCConventionalIDList", ProductFamily.ASTRO)]
        [CPStructureResolver("PhoneNumberList", ProductFamily.ASTRO)]
        [CPStructureResolver("ASTRO25TrunkingIDList", ProductFamily.ASTRO)]
        [CPStructureResolver("TypeIITrunkingIDList", ProductFamily.ASTRO)]

        public static List<CPRecordDescriptor> FindMappedCPStructureForBLRecord_UCLIDList(IRecord blRec, ICPDocument cpDoc)
        {
            string bLblockName = string.Empty;
            string blUclRecListName = blRec.Parent.Name;

            List<CPRecordDescriptor> records = new List<CPRecordDescriptor>();
            // The contact map is read from the master list block's Tag, but only the Contact
            // resolver builds it. Contacts must therefore be resolved for this codeplug document
            // before their ID lists, or the lookup fails on a null map.
            var masterRecordDescriptor = cpDoc["UCL_CONTACT_MASTER_LIST Layout"].Tag as Dictionary<IRecord, CPRecordDescriptor>;          
            // An ID list record's grandparent is its contact. Contacts held in the master list
            // layout take their block name from UCLIDList_CP and others from UCLIDList_CPAPP; both
            // arrays are indexed in parallel with UCLIDList_BL by the ID list's record set name.
            if (masterRecordDescriptor[(blRec.Parent.Parent as IRecord)].BlockType.Name == "UCL_CONTACT_MASTER_LIST Layout")
            {
                bLblockName = UCLBlockNameMap.UCLIDList_CP[CPRecordResolverUtility.IndexOf(blUclRecListName, UCLBlockNameMap.UCLIDList_BL)];
            }
            else
            {
                bLblockName = UCLBlockNameMap.UCLIDList_CPAPP[CPRecordResolverUtility.IndexOf(blUclRecListName, UCLBlockNameMap.UCLIDList_BL)];
            }

            ICPBlockType uclIDListBlockType = cpDoc[bLblockName];

            // The ID list block type is marked as synced the first time it is resolved; later
            // calls leave the flag as it is.
            if (!(uclIDListBlockType.IsSynedRecord))
            {
                uclIDListBlockType.IsSynedRecord = true;
            }

            // The record index is the Id of the IshItem at the contact's record position in its
            // block, not that position itself, so the ID list entry is keyed by the contact's item
            // Id.
            int recIndex = masterRecordDescriptor[(blRec.Parent.Parent as IRecord)].BlockType[masterRecordDescriptor[(blRec.Parent.Parent as IRecord)].RecIndex].IshItem.Id;

            // EntryIndex is the ID list record's own number within its contact.
            records.Add(new CPRecordDescriptor { BlockType = uclIDListBlockType, RecIndex = recIndex, IsListEntry = true, EntryIndex = blRec.RecNum });
            return records;
        }

        [CPStructureResolver("ContactRef", ProductFamily.ASTRO)]
        public static List<CPRecordDescriptor> FindMappedCPStructureForBLRecord_UCLContactRef(IRecord blRec, ICPDocument cpDoc)
        {
            List<CPRecordDescriptor> records = new List<CPRecordDescriptor>();
            
            // This reads the same cached contact map as the ID list resolver, with the same
            // precondition that contacts were resolved first.
            var masterRecordDescriptor = cpDoc["UCL_CONTACT_MASTER_LIST Layout"].Tag as Dictionary<IRecord, CPRecordDescriptor>;          

            // A contact reference is an entry, numbered by its record number, inside the block and
            // record of its owning contact, which is the reference's grandparent.
            records.Add(new CPRecordDescriptor { BlockType = masterRecordDescriptor[(blRec.Parent.Parent as IRecord)].BlockType, RecIndex = masterRecordDescriptor[(blRec.Parent.Parent as IRecord)].RecIndex, IsListEntry = true, EntryIndex = blRec.RecNum });
            return records;
        }

        [CPStructureResolver("Contact", ProductFamily.ASTRO)]
        public static List<CPRecordDescriptor> FindMappedCPStructureForBLRecord_UCLContact(IRecord blRec, ICPDocument cpDoc)
        {
            List<CPRecordDescriptor> records = new List<CPRecordDescriptor>();
            
            ICPBlockType uclMasterListBlockType =cpDoc["UCL_CONTACT_MASTER_LIST Layout"];
            
            //Build up a dictionary <RecordItem, CPRecordPosition> for faster locating
            if (uclMasterListBlockType.Tag == null)
            {
                // The map covering every contact in the record set is built once, on the first
                // contact resolved, and stored on the block type's Tag. Later contacts reuse it,
                // so it reflects the contacts present when it was built.
                uclMasterListBlockType.Tag = CPRecordResolverUtility.BuildUpMapForUCLContact(blRec.Parent as IRecSet, cpDoc);
            }

            Dictionary<IRecord, CPRecordDescriptor> masterRecordDescriptor = uclMasterListBlockType.Tag as Dictionary<IRecord, CPRecordDescriptor>;  

            // A contact missing from the map throws KeyNotFoundException from the dictionary
            // indexer.
            records.Add(masterRecordDescriptor[blRec]);
            return records;
        }
        #endregion TIER3-UCL LIST        

        #region TIER3-Personnel Accountability
        [CPStructureResolver("PersonnelAccountability", ProductFamily.ASTRO, "15.00.00")]
        public static List<CPRecordDescriptor> FindMappedCPStructureForBLRecord_PersonnelAccountability(IRecord blRec, ICPDocument cpDoc)
        {
            List<CPRecordDescriptor> records = new List<CPRecordDescriptor>();

            ICPBlockType blockType1 = cpDoc["PA_LST_ALS_LIST"];
            ICPBlockType blockType2 = cpDoc["PERS_ACCOUNT_ALERT_LST_ALS_LIST"];

            // A personnel accountability record occupies the record at its own number in
            // PA_LST_ALS_LIST, and the entry at that same number inside record 0 of the alert list
            // alias table. For example, record 2 maps to record 2 and to entry 2 of record 0.
            records.Add(new CPRecordDescriptor { BlockType = blockType1, RecIndex = blRec.RecNum});
            records.Add(new CPRecordDescriptor { BlockType = blockType2, RecIndex = 0, IsListEntry = true, EntryIndex = blRec.RecNum});
            return records;
        }

        #endregion TIER3-Personnel Accountability
        #region TIER3-ENHANCE DATA PORT
        [CPStructureResolver("EnhancedDataPortList", ProductFamily.ASTRO, "12.00.00")]
        public static List<CPRecordDescriptor> FindMappedCPStructureForBLRecord_EnhancedDataPortList(IRecord blRec, ICPDocument cpDoc)
        {
            List<CPRecordDescriptor> records = new List<CPRecordDescriptor>();

            ICPBlockType blockType1 = cpDoc["DATA_PORT_CFG_LIST"];
            ICPBlockType blockType2 = cpDoc["DATA_PORT_CFG_LST_ALS_TXT_LIST"];

            // This follows the personnel accountability pattern: record N of the data port
            // configuration list and entry N of record 0 of its alias text list.
            records.Add(new CPRecordDescriptor { BlockType = blockType1, RecIndex = blRec.RecNum });
            records.Add(new CPRecordDescriptor { BlockType = blockType2, RecIndex = 0, IsListEntry = true, EntryIndex = blRec.RecNum });
            return records;
        }
        #endregion TIER3-ENHANCE DATA PORT
        #endregion
    }
}
