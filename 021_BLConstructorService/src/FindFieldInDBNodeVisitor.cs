/*
 * Searches a DBNode tree for a field with the given name. Each match overwrites Res, so after the
 * walk it holds the last matching field visited, or null if none matched.
 */
using BL.Constructor.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Constructor.Service
{
    public class FindFieldInDBNodeVisitor : DBNodeVisitor
    {
        private DBNode res = null;
        private string _fieldName;

        public DBNode Res
        {
            get { return res; }
        }

        public FindFieldInDBNodeVisitor(string fieldName)
        {
            _fieldName = fieldName;
        }

        public override object VisitField(DBNode node, object context)
        {
            if (node.Name == _fieldName)
            {
                res = node;
            }

            return null;
        }
    }
}
