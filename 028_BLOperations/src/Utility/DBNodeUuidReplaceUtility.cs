using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Operations.Utility
{
    /// <summary>
    /// This utility will generate new guid for all of records in this node.
    /// </summary>
    public class DBNodeUuidReplaceUtility
    {
        /// <summary>
        /// Replace node's records and all records under the node. Both record's uuid and DBRefField's target record uuid will be replaced.
        /// </summary>
        /// <param name="root">Record node.</param>
        /// <returns>Guid map.</returns>
        public static IDictionary<Guid, Guid> ReplaceGuid(DBNode root)
        {
            // The map is keyed by old UUID, so a record reached twice in the subtree gets the same
            // new UUID both times.
            ConcurrentDictionary<Guid, Guid> guidMapDic = new ConcurrentDictionary<Guid, Guid>(); 
            if (root.ChildNodesList != null && root.ChildNodesList.Count > 0)
            {
                // Only direct Record children are walked; other node kinds under the root are left
                // unchanged.
                IEnumerable<Record> rs = root.ChildNodesList.Where(child => child is Record).Cast<Record>();

                foreach (Record r in rs)
                {
                    MapGuidForRecord(r, guidMapDic);
                }

                foreach (Record r in rs)
                {
                    ReplaceGuidForRecord(r, guidMapDic);
                }
            }
            else
            {
                // An empty root is rejected rather than returning an empty map.
                throw new Exception("Root child nodes cannot be null or empty!");
            }

            return guidMapDic;
        }

        /// <summary>
        /// Assign new guids for the record and all records under it, without changing them.
        /// </summary>
        /// <param name="record">Record to map</param>
        /// <param name="guidMapDic">Guid map</param>
        private static void MapGuidForRecord(Record record, ConcurrentDictionary<Guid, Guid> guidMapDic)
        {
            if (record != null)
            {
                guidMapDic.GetOrAdd(Guid.Parse(record.UUID), UuidOP.NewSqeuentialGuid());

                if (record.ChildNodesList != null)
                {
                    foreach (DBNode recSet in record.ChildNodesList.Where(child => child is RefSet))
                    {
                        if (recSet.ChildNodesList != null)
                        {
                            foreach (DBNode r in recSet.ChildNodesList.Where(child => child is Record))
                            {
                                MapGuidForRecord(r as Record, guidMapDic);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replace node's records and all records under the node.
        /// </summary>
        /// <param name="record">Record to replace</param>
        /// <param name="guidMapDic">Guid map</param>
        private static void ReplaceGuidForRecord(Record record, ConcurrentDictionary<Guid, Guid> guidMapDic)
        {
            if (record != null)
            {
                // GetOrAdd reuses an existing mapping for this UUID; Guid.Parse throws if the
                // record's UUID is not a valid Guid.
                record.UUID = guidMapDic.GetOrAdd(Guid.Parse(record.UUID), UuidOP.NewSqeuentialGuid()).ToString();

                if (record.ChildNodesList != null && record.ChildNodesList.Count > 0)
                {
                    IEnumerable<DBNode> recSets = record.ChildNodesList.Where(child => child is RefSet);
                    IEnumerable<DBNode> dbRefFields = record.ChildNodesList.Where(child => child is DBRefField);

                    // Child records are all renamed before reference fields are rewritten, so a
                    // field pointing into this record's own subtree finds its target already
                    // mapped.
                    foreach (DBNode recSet in recSets)
                    {
                        if (recSet.ChildNodesList != null && recSet.ChildNodesList.Count > 0)
                        {
                            IEnumerable<DBNode> recs = recSet.ChildNodesList.Where(child => child is Record);

                            foreach (DBNode r in recs)
                            {
                                ReplaceGuidForRecord(r as Record, guidMapDic);
                            }
                        }
                    }
                    
                    // A reference is rewritten only if its target was mapped before the walk
                    // began; a target outside the walked records keeps its old UUID.
                    foreach (DBNode dbRefField in dbRefFields)
                    {
                        var dbr = dbRefField as DBRefField;
                        Guid oldval = Guid.Empty;

                        // Values that are not Guids are skipped silently.
                        if (dbr != null && Guid.TryParse(dbr.Value, out oldval))
                        {
                            if (guidMapDic.ContainsKey(oldval))
                            {
                                dbr.Value = guidMapDic[oldval].ToString();
                            }
                        }
                    }
                }
            }
        }
    }
}
