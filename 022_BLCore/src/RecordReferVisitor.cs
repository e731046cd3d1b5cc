/*
 * Visitor that collects into Result each reference field whose InternalValue equals the given UUID
 * string.
 */
using System.Collections;
using System.Collections.Generic ;
using BL.Core.Interface ;
namespace BL.Core
{
	class RecordReferVisitor : BL.Core.Interface.SameOperationVisitor 
	{
        public IList <IRefField >Result { get { return refFieldList ; } }
	    IList <IRefField > refFieldList= new List <IRefField >();
	    string _foundUUID;
        internal RecordReferVisitor( string recordUUID) 
		{
            _foundUUID = recordUUID;
		}

        protected override void SameOperation(INode node)
		{ 
			if (node is IRefField)
			{
                BLRefField refFieldNode = node as BLRefField;
                // String equality is ordinal and case-sensitive, so a UUID differing only in
                // letter case is not matched.
                if (refFieldNode.InternalValue == _foundUUID)
                {
                    refFieldList.Add(node as IRefField);
                }
			}
		}
	}
}
