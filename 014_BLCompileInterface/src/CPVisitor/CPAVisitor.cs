using System;

namespace BL.Compile.Interface.CPVisitor
{
    /// <summary>
    /// Base of the CP document visitors. Each call gets the context its parent call returned and
    /// returns the context for the children; by default the context passes on unchanged.
    /// </summary>
    public abstract class CPAVisitor : IDisposable
    {
        public virtual object VisitDocument(ICPDocument cPDocument, object context)
        {
            return context;
        }

        public virtual object EndVisitDocument(ICPDocument cPDocument, object context)
        {
            return context;
        }

        public virtual object VisitBlockType(ICPBlockType blk, object context)
        {
            return context;
        }

        public virtual object EndVisitBlockType(ICPBlockType blk, object context)
        {
            return context;
        }

        public virtual object BeginVisitRecord(ICPRecord record, object context)
        {
            return context;
        }

        public virtual object VisitRecord(ICPRecord record, object context)
        {
            return context;
        }

        public virtual object EndVisitRecordFields(ICPRecord record, object context)
        {
            return context;
        }

        public virtual object EndVisitRecord(ICPRecord record, object context)
        {
            return context;
        }

        public virtual object BeginVisitListEntry(ICPListEntry entry, object context)
        {
            return context;
        }

        public virtual object VisitListEntry(ICPListEntry entry, object context)
        {
            return context;
        }

        public virtual object EndVisitListEntry(ICPListEntry entry, object context)
        {
            return context;
        }

        public virtual object VisitField(ICPField field, object context)
        {
            return context;
        }

        public virtual void Dispose()
        {
        }
    }
}
