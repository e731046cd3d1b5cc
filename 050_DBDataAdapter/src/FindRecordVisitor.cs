/*
 * Collects every Record whose UUID appears in the given list into lstDBNodes during a traversal,
 * for the caller to read once the walk is done.
 */
using System.Collections.Generic;

using BL.Constructor.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace DB.DataAdapter
{
    public class FindRecordVisitor : DBNodeVisitor
    {
        public string _setName;
        public IList<string> _lstUUID;

        public List<DBNode> lstDBNodes = new List<DBNode>();

        public FindRecordVisitor(string setName, IList<string> lstUUID)
        {
            _setName = setName;
            _lstUUID = lstUUID;
        }

        public override object VisitRecord(DBNode node, object context)
        {
            if (node is Record)
            {
                // A UUID listed twice adds the same node twice; matches keep accumulating across
                // all nodes visited.
                foreach (string uuid in _lstUUID)
                {
                    if ((node as Record).UUID == uuid)
                    {
                        lstDBNodes.Add(node);
                    }
                }
            }

            return null;
        }
    }
}
