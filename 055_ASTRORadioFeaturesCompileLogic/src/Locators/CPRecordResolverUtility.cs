using System;
using System.Collections.Generic;
using System.Linq;
using BL.Compile.Interface;
using BL.Core.Interface;
using ASTRO.RadioFeatures.CompileLogic.Consts;

namespace ASTRO.RadioFeatures.CompileLogic.Locators
{
    /// <summary>
    /// Places BL records of poly sets in the CP blocks. A poly set is one of several BL sets whose
    /// records one CP array holds one after the other (the ASTRO 25 systems, then the Type II
    /// ones); an embedded set's records are the list entries of the CP record of the record that
    /// holds them.
    /// </summary>
    public static class CPRecordResolverUtility
    {
        private const int InvalidIndex = -1;

        public static int IndexOf(string setName, string[] polySets)
        {
            return Array.IndexOf(polySets, setName);
        }

        /// <summary>
        /// The record's index in the CP array of its poly sets: the records of the sets before its
        /// own come first.
        /// </summary>
        public static int GetCPIndexOffsetForPolySet(IRecord record, string[] polySets)
        {
            int offset = 0;
            for (int i = 0; i < IndexOf(record.Parent.Name, polySets); i++)
            {
                IRecSet set = record.Document.Root.GetRecSetOfTopLevel(polySets[i]);
                offset += set == null ? 0 : set.Count();
            }

            return offset + record.RecNum;
        }

        /// <summary>
        /// The CP records of the record in each block, its set's records starting at the offset.
        /// </summary>
        public static List<CPRecordDescriptor> FindMappedCPStructureForBLRecord_PolySet(IRecord blRec, ICPDocument cpDoc, string[] blockNames, int offset = 0)
        {
            return blockNames.Select(blockName => new CPRecordDescriptor { BlockType = cpDoc[blockName], RecIndex = offset + blRec.RecNum, IsListEntry = false, EntryIndex = InvalidIndex }).ToList();
        }

        /// <summary>
        /// The entries of the record in each alias list block, whose one CP record lists the
        /// aliases of all the records, its set's starting at the offset.
        /// </summary>
        public static List<CPRecordDescriptor> FindMappedCPStructureForBLRecord_PolySetAlias(IRecord blRec, ICPDocument cpDoc, string[] blockNames, int offset = 0)
        {
            return blockNames.Select(blockName => new CPRecordDescriptor { BlockType = cpDoc[blockName], RecIndex = 0, IsListEntry = true, EntryIndex = offset + blRec.RecNum }).ToList();
        }

        /// <summary>
        /// The entry of an embedded record in the CP list record of its container: the CP record at
        /// the given index, or else at the index of the container (the record that holds the
        /// embedded set when none is given).
        /// </summary>
        public static List<CPRecordDescriptor> FindMappedCPStructureForBLRecord_Embedded_PolySet(IRecord blRec, ICPDocument cpDoc, string blockName, int containerIndex = InvalidIndex, IRecord container = null)
        {
            if (containerIndex == InvalidIndex)
            {
                containerIndex = (container ?? blRec.Parent.Parent as IRecord).RecNum;
            }

            return new List<CPRecordDescriptor> { new CPRecordDescriptor { BlockType = cpDoc[blockName], RecIndex = containerIndex, IsListEntry = true, EntryIndex = blRec.RecNum } };
        }

        /// <summary>
        /// An FNE's data stands in the CP record of every trunking system that refers to it; the
        /// systems of the set start at the offset.
        /// </summary>
        public static List<CPRecordDescriptor> FindMappedCPStructureForBLRecord_TrkFNE(IRecord blRec, ICPDocument cpDoc, int offset, string trunkingSystemSet)
        {
            return blRec.ListAllReferFieldsInSet(trunkingSystemSet)
                .SelectMany(refField => FindMappedCPStructureForBLRecord_PolySet(refField.Parent as IRecord, cpDoc, new[] { CPBlockNames.TRK_SYS_CDA }, offset))
                .ToList();
        }

        /// <summary>
        /// The records of an FNE's embedded set stand in the CP lists of every trunking system that
        /// refers to the FNE.
        /// </summary>
        public static List<CPRecordDescriptor> FindMappedCPStructureForBLRecord_TrkFNE_EmbeddedSet(IRecord blRec, ICPDocument cpDoc, string[] blockNames)
        {
            IRecord fne = blRec.Parent.Parent as IRecord;
            string trunkingSystemSet = PolySetArray.TrunkingSystem[IndexOf(fne.Parent.Name, PolySetArray.TrunkingFNE)];
            List<CPRecordDescriptor> records = new List<CPRecordDescriptor>();
            foreach (IField refField in fne.ListAllReferFieldsInSet(trunkingSystemSet))
            {
                IRecord trunkingSystem = refField.Parent as IRecord;
                int systemIndex = GetCPIndexOffsetForPolySet(trunkingSystem, PolySetArray.TrunkingSystem);
                foreach (string blockName in blockNames)
                {
                    records.AddRange(FindMappedCPStructureForBLRecord_Embedded_PolySet(blRec, cpDoc, blockName, systemIndex, trunkingSystem));
                }
            }

            return records;
        }

        /// <summary>
        /// The records of a trunking personality's embedded set stand in the CP lists of the
        /// personality.
        /// </summary>
        public static List<CPRecordDescriptor> FindMappedCPStructureForBLRecord_TrkPer_EmbeddedSet(IRecord blRec, ICPDocument cpDoc, string[] blockNames)
        {
            IRecord personality = blRec.Parent.Parent as IRecord;
            int personalityIndex = GetCPIndexOffsetForPolySet(personality, PolySetArray.TrunkingPersonality);
            return blockNames.SelectMany(blockName => FindMappedCPStructureForBLRecord_Embedded_PolySet(blRec, cpDoc, blockName, personalityIndex, personality)).ToList();
        }

        /// <summary>
        /// Each contact's record in the master contact list, by the contact's index.
        /// </summary>
        public static Dictionary<IRecord, CPRecordDescriptor> BuildUpMapForUCLContact(IRecSet contacts, ICPDocument cpDoc)
        {
            ICPBlockType masterList = cpDoc["UCL_CONTACT_MASTER_LIST Layout"];
            return contacts.Cast<IRecord>().ToDictionary(contact => contact, contact => new CPRecordDescriptor { BlockType = masterList, RecIndex = contact.RecNum, IsListEntry = false, EntryIndex = InvalidIndex });
        }
    }
}
