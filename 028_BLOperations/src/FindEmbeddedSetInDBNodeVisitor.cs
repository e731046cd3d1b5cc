/*
 * Adds the name of each DBNode visited as a record set or an S record set to EmbeddedSets, keeping
 * duplicates; no further check filters the sets.
 */
using BL.Constructor.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;

namespace BL.Operations
{
    public class FindEmbeddedSetInDBNodeVisitor : DBNodeVisitor
    {

        private List<string> embeddedSets = new List<string>();

        public List<string> EmbeddedSets
        {
            get { return embeddedSets; }
        }

        public override object VisitRecSet(DBNode node, object context)
        {
            embeddedSets.Add(node.Name);
            return null;
        }

        public override object VisitSRecSet(DBNode node, object context)
        {
            embeddedSets.Add(node.Name);
            return null; 
        }
    }
}
