/*
 * Fills reference fields in a tree with the records they point to. For each DBRefField that has a
 * value, the whole referenced set is read once per visitor, without recursion, and indexed by UUID
 * in cache. The field's children are then replaced by the matching cached record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using BL.Constructor.Interface;
using BL.Utility;

using Pritatro.CommonCPS.Server.EntityModel;

namespace DB.DataAdapter
{
    public class LoadRefSetVisitor : DBNodeVisitor
    {
        /// <summary>
        /// Maps set name to a UUID-to-record map; it is shared by every field visited, so each
        /// referenced set is read only once.
        /// </summary>
        private Dictionary<string, Dictionary<string, DBNode>> cache = new Dictionary<string, Dictionary<string, DBNode>>();
        private PACType curPac;
        public LoadRefSetVisitor(PACType pacType)
        {
            curPac = pacType;
        }

        public override object VisitField(DBNode node, object context)
        {
            DBRefField refField = node as DBRefField;
            if (refField != null && !string.IsNullOrEmpty(refField.Value))
            {
                FindRefRecord(node, refField.ReferSetName, new List<string> { refField.Value });
            }

            return null;
        }
        private void FindRefRecord(DBNode node, string refSetName, List<string> lstUUID)
        {
            if (!cache.Keys.Contains(refSetName))
            {
                DBNode schemaNode = DataAccessService.Instance(curPac).RetriveOneSet(refSetName, false);
                Dictionary<string, DBNode> tempRefRecord = new Dictionary<string, DBNode>();
                // Every child of the set node is cast to Record; records without a UUID are left
                // out, and a duplicate UUID makes Add throw.
                foreach (Record record in schemaNode.ChildNodesList)
                {
                    if (string.IsNullOrEmpty(record.UUID))
                    {
                        continue;
                    }
                    tempRefRecord.Add(record.UUID, record);
                }
                cache.Add(refSetName, tempRefRecord);
            }
            // Clearing first leaves the field with one child per listed UUID, even if it already
            // had children.
            node.ChildNodesList.Clear();
            foreach (string uuid in lstUUID)
            {
                if (cache[refSetName].ContainsKey(uuid))
                {
                    node.ChildNodesList.Add(cache[refSetName][uuid]);
                }
                else
                {
                    // An unknown UUID leaves the field without that child, and only a debug
                    // message records it.
                    Debug.WriteLine("Reference error!!!!!!!!");
                }
            }
        }
    }
}
