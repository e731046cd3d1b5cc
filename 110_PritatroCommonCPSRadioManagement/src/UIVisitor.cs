/*
 * Defines a visitor base with empty, overridable hooks for fields, sets, set categories and
 * configurations, each receiving a caller-supplied context object. Dispose() calls Dispose(true)
 * and suppresses finalization, while the finalizer calls Dispose(false), so subclasses put their
 * cleanup in Dispose(bool).
 */
using System;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public abstract class UIVisitor : IDisposable
    {
        ~UIVisitor()
        {
            Dispose(false);
        }

        public virtual void VisitField(FieldBase fieldBase, object context)
        {
        }

        public virtual void VisitSet(Set set, object context)
        {
        }
        public virtual void VisitSetCategory(SetCategory setCategory, object context)
        {
        }

        public virtual void VisitConfiguration(Configuration configuration, object context)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

    }
}
