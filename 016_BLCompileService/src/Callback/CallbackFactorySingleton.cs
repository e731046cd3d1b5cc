/*
 * Keeps one CallbackFactory per product family for the whole process, created on first request.
 * GetCallbackFacotry looks the family up under a shared lock. If the family is absent, it builds
 * the factory with the CP version of that first request. Later calls for the same family get the
 * cached factory whatever CP version they pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Compile.Service.Callback
{
    internal sealed class CallbackFactorySingleton
    {
        /// <summary>
        /// Created by the static initializer, so Instance never returns null.
        /// </summary>
        private static CallbackFactorySingleton _callbackFactoryInstance = new CallbackFactorySingleton();
        private static Object myLock = new Object();

        internal static CallbackFactorySingleton Instance
        {
            get
            {
                return _callbackFactoryInstance;
            }
        }

        private Dictionary<ProductFamily, CallbackFactory> _callbackFactoryByPAC = new Dictionary<ProductFamily, CallbackFactory>();

        internal ICallbackFactory GetCallbackFacotry(ProductFamily productFamily, string CPVersion)
        {
            ICallbackFactory callbackFactory = null;
            // Lookup and insert both run under the lock, so no thread reads the Dictionary
            // while another writes it; the key is rechecked inside the inner lock.
            lock (myLock)
            {
            if (!_callbackFactoryByPAC.Keys.Contains(productFamily))
            {
                lock (myLock)
                {
                    if (!_callbackFactoryByPAC.Keys.Contains(productFamily))
                    {
                        callbackFactory = AddCallbackFactory(productFamily, CPVersion);

                    }
                    else
                    {
                        callbackFactory = _callbackFactoryByPAC[productFamily];
                    }
                }
            }
            else
            {
                callbackFactory = _callbackFactoryByPAC[productFamily];
            }
            }
            return callbackFactory;
        }

        #region Helper
        /// <summary>
        /// Stores the new factory before returning it, so the caller gets the same instance that
        /// later lookups will find.
        /// </summary>
        private CallbackFactory AddCallbackFactory(ProductFamily productFamily, string CPVersion)
        {
            _callbackFactoryByPAC[productFamily] = new CallbackFactory(productFamily, CPVersion);
            return _callbackFactoryByPAC[productFamily];
        }
 
        #endregion
    }
}
