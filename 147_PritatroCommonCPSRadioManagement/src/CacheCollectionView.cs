/*
 * Wraps a source collection in a WPF CollectionView and disposes that source when the view is
 * disposed.
 */
namespace Pritatro.CommonCPS.RadioManagement.ViewCache
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Data;
    public sealed class CacheCollectionView : CollectionView, IDisposable
    {
        public CacheCollectionView(IEnumerable viewCacheObj)
            : base(viewCacheObj)
        {
        }

        public void Dispose()
        {
            // The source must implement IDisposable, or the cast throws InvalidCastException,
            // which the catch rethrows unchanged.
            try
            {
                ((IDisposable)this.SourceCollection).Dispose();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
