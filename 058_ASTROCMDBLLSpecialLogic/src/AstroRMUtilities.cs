/*
 * Builds XML text from record sets held in a business-layer document. One method reads data group
 * IDs from a data profile record, the other reads Advanced System Key log rows from the first
 * Radios record. Each fills the matching serializable holder and returns its ToXML output. When
 * the source is absent, the result is the XML of an empty version-1 holder rather than null. A
 * plain class of record-set counters sits alongside.
 */
using System;
using System.Xml.Serialization;
using BL.Core.Interface;
using BL.Core.Service;

namespace ASTRO.CMDBLL.SpecialLogic
{
    public class AstroRecSetCountsItem
    {
        public int _count;
        public int _maxPool;
        public int _counterToMaxPool;
        public int _recSetInstanceNo;
        public String _recSetName;

        /// <summary>
        /// Assigns each argument to its matching public field without any checks.
        /// </summary>
        public AstroRecSetCountsItem(String recsetName, Int32 instance, Int32 count, Int32 maxpool, Int32 countToMaxPool)
        {
            _recSetName = recsetName;
            _recSetInstanceNo = instance;
            _count = count;
            _maxPool = maxpool;
            _counterToMaxPool = countToMaxPool;
        }
    }

    public static class RMUtilities
    {
        /// <summary>
        /// Convert the TrunkingGroupID(datagroupID) list to XML string.
        /// </summary>
        /// <returns></returns>
        public static String PopulateTrunkingGroupIDs(IRecord RefDataProfileRecord)
        {
            // populate a AstroDataProfTrunkingGroupgIDs struct
            AstroDataProfTrunkingGroupgIDs structure = new AstroDataProfTrunkingGroupgIDs();
            // IDs are collected only when the data profile type field is applicable; a null record
            // or an inapplicable type gives an empty list.
            if (RefDataProfileRecord != null && RefDataProfileRecord.GetField("DataProfGeneralDataProfileType_A21320").Applicable)
            {
                IRecSet TrunkingGroupIDSet = RefDataProfileRecord.GetRecSetFromSelf("TrunkingGroupIDList");
                if (TrunkingGroupIDSet != null)
                {
                    foreach (IRecord record in TrunkingGroupIDSet)
                    {
                        Astro25DataGroupID item = new Astro25DataGroupID();
                        // Each record must hold an integer field under this name, since its value
                        // is read straight after the as cast.
                        item.DataGroupID = (record.GetField("DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204") as IIntegerField).Value;
                        structure.Recset.Add(item);

                    }
                }
            }

            // Example: records holding IDs 5 and 7 give a Version of 1 and two Node elements whose
            // DataGroupID attributes are 5 and 7.
            return structure.ToXML();
        }

        public static String PopulateAstroSysKeyLog(IBLDocument doc)
        {
            // populate a AstroASKProgrammingHistory struct
            AstroASKProgrammingHistory structure = new AstroASKProgrammingHistory();

            // Only the first record of the top-level Radios set is read.
            IRecord RadiosRecord = doc.Root.GetRecSetOfTopLevel("Radios")[0];

            if (RadiosRecord != null)
            {
                IRecSet ASKLogRecSet = RadiosRecord.GetRecSetFromSelf("AdvancedSystemKeyInfo");
                if (ASKLogRecSet != null)
                {
                    foreach (IRecord record in ASKLogRecSet)
                    {
                        ASKProgrammingHistoryItem item = new ASKProgrammingHistoryItem();
                        // Both values are copied as strings; the date is not parsed.
                        item.LastProgramDateTime = (record.GetField("RadInfoAdvancedSystemKeyInfoAdvancedSystemKeyLastProgramDateCP_A7410") as IStrField).Value;
                        item.SerialNumber = (record.GetField("RadInfoAdvancedSystemKeyInfoAdvancedSystemKeySerialNumber_A7411") as IStrField).Value;
                        structure.Recset.Add(item);
                    }
                }
            }

            // serialize to xml string
            return structure.ToXML();
        }
    }
}
