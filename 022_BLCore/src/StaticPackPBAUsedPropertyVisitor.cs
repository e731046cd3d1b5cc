/*
 * Reports whether every visited record set and record has IsPackPBAUsed set. Result starts true
 * and becomes false at the first node where the flag is false, and never turns back. Ext record
 * sets are skipped; records are checked without that filter.
 */
namespace BL.Core
{
    using BL.Core.Interface;
    using Pritatro.CommonCPS.Server.EntityModel;

    internal class StaticPackPBAUsedPropertyVisitor : Visitor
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

            if (!(set as BLNode).IsPackPBAUsed)
            {
                _used = false;
            }
        }

        public override void VisitRecord(IRecord set)
        {
            if (!(set as BLNode).IsPackPBAUsed)
            {
                _used = false;
            }
        }
    }
}
