/*
 * Holds per-import lookup dictionaries for templates, configurations, copied radios, radio and
 * codeplug pairs, IP program systems and radio/configuration compatibility results, all keyed for
 * reuse across CSV rows. Every dictionary is created empty in the constructor, then cleared and
 * set to null by Dispose(true), so the cache must not be read after Dispose. Only Dispose()
 * releases them; the finalizer path marks the object disposed without touching the dictionaries.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public class ImportCSVCache : IDisposable
    {
        /// <summary>
        /// Once true, later Dispose calls skip the clearing step.
        /// </summary>
        private bool _disposed;

        /// <summary>
        /// Radio and configuration compatibility result cache.
        /// </summary>
        public Dictionary<KeyValuePair<string, string>, KeyValuePair<bool, CommonErrorCode>> RadioAndConfigCompatibleResultCahce;

        /// <summary>
        /// Constructor
        /// </summary>
        public ImportCSVCache()
        {
            TemplateCahce = new Dictionary<string, Template>();
            ConfigurationCahce = new Dictionary<string, ConfigurationViewSummary>();
            CopiedRadioCache = new Dictionary<string, Radio>();
            // Keyed by Radio instances, so lookups rely on Radio's own equality and hash code.
            // Each value pairs the Radio and Codeplug held for that key.
            RadioFromBLLCache = new Dictionary<Radio, KeyValuePair<Radio, Codeplug>>();
            IPProgramSystemCache = new Dictionary<string, IPProgramSystem>();
            RadioAndConfigCompatibleResultCahce = new Dictionary<KeyValuePair<string, string>, KeyValuePair<bool, CommonErrorCode>>();
        }

        /// <summary>
        /// The finalizer passes false, so nothing is cleared here and the dictionaries are left to
        /// the garbage collector.
        /// </summary>
        ~ImportCSVCache()
        {
            Dispose(false);
        }

        /// <summary>
        /// Gets the Templates from Name cache.
        /// </summary>
        public Dictionary<string, Template> TemplateCahce { get; private set; }

        /// <summary>
        /// Gets the Configuration cache.
        /// </summary>
        public Dictionary<string, ConfigurationViewSummary> ConfigurationCahce { get; private set; }

        /// <summary>
        /// Gets the copied from for CSV file cache.
        /// </summary>
        public Dictionary<string, Radio> CopiedRadioCache { get; private set; }

        /// <summary>
        /// Gets the radio from BLL cache.
        /// Format: <<radio as key>, <<Radio object from BLL>, <Codeplug object related to radio>>>
        /// </summary>
        public Dictionary<Radio, KeyValuePair<Radio, Codeplug>> RadioFromBLLCache { get; private set; }

        /// <summary>
        /// Gets the IP program from system cache.
        /// Format: <<IPProgramSetName, IPProgramSystemEntity>>
        /// </summary>
        public Dictionary<string, IPProgramSystem> IPProgramSystemCache { get; private set; }


        /// <summary>
        /// Disposes
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Suppresses the finalizer because the cleanup has already run.
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose method for IDispose
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    TemplateCahce?.Clear();
                    TemplateCahce = null;

                    ConfigurationCahce?.Clear();
                    ConfigurationCahce = null;

                    CopiedRadioCache?.Clear();
                    CopiedRadioCache = null;

                    RadioFromBLLCache?.Clear();
                    RadioFromBLLCache = null;

                    IPProgramSystemCache?.Clear();
                    IPProgramSystemCache = null;

                    RadioAndConfigCompatibleResultCahce?.Clear();
                    RadioAndConfigCompatibleResultCahce = null;
                }
            }
            // Set outside the check, so the flag also ends up true after the finalizer's
            // Dispose(false), even though nothing was cleared.
            _disposed = true;
        }
    }
}
