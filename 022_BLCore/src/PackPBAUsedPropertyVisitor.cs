/*
 * Reports whether every visited record set and record is used by the current document. Result
 * starts true and becomes false at the first node whose IsCurDocumentUsed is false, and never
 * turns back. Ext record sets are skipped; records are checked without that filter.
 */
namespace BL.Core
{
    using BL.Core.Interface;
    using Pritatro.CommonCPS.Server.EntityModel;

    internal class PackPBAUsedPropertyVisitor : Visitor
    {
        public bool Result 
        {
            get
            {
                return _used;
            }
        }

        private bool _used = true;

        public override void VisitRecSet(IRecSet set)
        {
            if (set.RecSetType == SetType.Ext)
            {
                return;
            }

            if (!(set as BLNode).IsCurDocumentUsed)
            {
                _used = false;
            }
        }

        public override void VisitRecord(IRecord set)
        {
            if (!(set as BLNode).IsCurDocumentUsed)
            {
                _used = false;
            }
        }
    }
}
