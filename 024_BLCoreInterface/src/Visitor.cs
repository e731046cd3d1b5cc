/*
 * Base visitor with a no-op method for each node kind, so subclasses override only the visits they
 * need; SameOperationVisitor funnels field, record and record-set visits into one abstract
 * operation.
 */
using System;

namespace BL.Core.Interface
{
    public abstract class Visitor : IDisposable
    {
        public virtual void VisitField(IField a)//double dispatching
        {
        }

        public virtual void VisitRootNode(INodeSet root)
        {
        }
        public virtual void VisitRootNodeHeader(INodeSet root)
        {
        }

        public virtual void VisitRecord(IRecord set)
        {
        }

        public virtual void VisitRecordHeader(IRecord set)
        {
        }

        public virtual void VisitRecSet(IRecSet set)
        {
        }

        public virtual void VisitRecSetHeader(IRecSet set)
        {
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Subclasses override this to release resources; the base does nothing for either flag,
        /// and Dispose passes true while the finalizer passes false.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {

            if (disposing)
            {
            }
        }
        ~Visitor()
        {
            Dispose(false);
        }

        #endregion
    }

    public abstract class SameOperationVisitor : Visitor
    {
        /// <summary>
        /// Header and root visits are not routed here and stay no-ops.
        /// </summary>
        protected abstract void SameOperation(INode node);
        public override void VisitField(IField a)//double dispatching
        {
            SameOperation(a);
        }

        public override void VisitRecord(IRecord set)
        {
            SameOperation(set);
        }

        public override void VisitRecSet(IRecSet set)
        {
            SameOperation(set);
        }
    }
}
