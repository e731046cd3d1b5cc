/*
 * Collects, in visit order, each visited record set whose definition record has a direct child
 * with the given field name.
 */
using System.Collections.Generic;
using BL.Core.Interface;

namespace BL.Compile.Service.Visitors
{
    class FindRecsetByFieldVisitor : Visitor
    {
        private List<IRecSet> _foundRS = new List<IRecSet>();

        private string _fieldName = string.Empty;

        internal FindRecsetByFieldVisitor(string fieldName)
        {
            _fieldName = fieldName;
        }

        public List<IRecSet> FoundRS
        {
            get { return _foundRS; }
        }

        public override void VisitRecSetHeader(IRecSet set)
        {
            if ((set as IRecSetInternal).DefRecord.GetChild(_fieldName) != null)
            {
                _foundRS.Add(set);
            }
        }
    }
}
