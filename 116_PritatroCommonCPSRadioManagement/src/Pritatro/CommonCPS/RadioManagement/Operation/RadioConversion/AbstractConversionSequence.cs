/*
 * Base class for the conversion sequences. It holds the server accessor and migration utility that
 * subclasses call: the parameterless constructor takes the process-wide instances, and the other
 * constructor takes injected ones. Disposing deletes the files in the shared archive download
 * folder.
 */
using System;
using System.Windows.Threading;

using Pritatro.CommonCPS.RadioManagement.SharedServices;

namespace Pritatro.CommonCPS.RadioManagement.Operation.RadioConversion
{

    /// <summary>
    /// AbstractConversionSequence
    /// </summary>
    public abstract class AbstractConversionSequence : IDisposable
    {
        /// <summary>
        /// Set after the first cleanup, so calling Dispose again leaves the folder alone.
        /// </summary>
        private bool _disposed;
        protected readonly IServerAccessor _serverAccessor;
        protected readonly IMigrationOpUtility _migrationOpUtility;

        protected AbstractConversionSequence()
        {
            _serverAccessor = ServerAccessor.GetInstance();
            _migrationOpUtility = MigrationOpUtility.Instance;
        }

        // using for unit testing
        protected AbstractConversionSequence(IServerAccessor serverAccessor, IMigrationOpUtility migrationOpUtility)
        {
            _serverAccessor = serverAccessor;
            _migrationOpUtility = migrationOpUtility;
        }

        /// <summary>
        /// Finalizer
        /// </summary>
        ~AbstractConversionSequence()
        {
            Dispose(false);
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            Dispose(true);

            // The cleanup has already run, so the finalizer is suppressed and will not run it a
            // second time.
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// virtual function for dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // Only archive files are cleared here; files in the PBA folder stay until something
            // clears that type.
            if (!_disposed)
            {
                // clear file folder
                _migrationOpUtility.ClearLocalFolder(Server.CommonDBConstants.FileType.ArchiveFile);

                _disposed = true;
            }
        }
    }
}
