/*
 * Shows the wait cursor for the lifetime of an instance, typically inside a using block. The
 * constructor saves the current Mouse.OverrideCursor and replaces it, and Dispose restores the
 * saved value once.
 */
using System;
using System.Windows.Input;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    public class WaitCursor : IDisposable
    {
        /// <summary>
        /// Captured before the override so nested instances restore in reverse order.
        /// </summary>
        private Cursor _previousCursor;

        public WaitCursor()
        {
            _previousCursor = Mouse.OverrideCursor;

            Mouse.OverrideCursor = Cursors.Wait;
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
                return;

            // Restored only on explicit disposal; the finalizer passes false, so an undisposed
            // instance never resets the cursor.
            if (disposing)
                Mouse.OverrideCursor = _previousCursor;

            disposed = true;
        }

        #endregion

        #region Destructor

        ~WaitCursor()
        {
            Dispose(false);
        }

        #endregion

        private bool disposed;
    }
}
