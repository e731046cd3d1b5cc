/*
 * Visitor that appends every visited field to the list supplied by the caller, which therefore
 * accumulates across visits.
 */
using System.Collections.Generic ;

namespace BL.Core
{
    class GetSubFieldListVisitor : BL.Core.Interface.Visitor
	{
		IList<BL.Core.Interface.IField> fieldList = null;
        internal GetSubFieldListVisitor(IList<BL.Core.Interface.IField> fieldLst)
		{
            fieldList = fieldLst;
		}

        public override void VisitField(BL.Core.Interface.IField a)
		{
            fieldList.Add(a);
		}
	}
}
