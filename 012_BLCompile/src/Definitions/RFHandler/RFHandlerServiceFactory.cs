/*
 * A process-wide singleton that hands out one RFHandlerService per product family, creating it on
 * the first request and returning the same instance after that. The shared state is the dictionary
 * from family to service, guarded by one static lock object. The factory instance itself comes
 * from the static field initializer, so it exists before Instance is first read.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Compile.Definitions.RFHandler
{
    public sealed class RFHandlerServiceFactory
    {

        /// <summary>
        /// Owned by the single factory instance; it is read or written only while myLock is held.
        /// </summary>
        private Dictionary<ProductFamily, IRFHandlerService> _dictRFHandlerService = new Dictionary<ProductFamily, IRFHandlerService>();

        private static RFHandlerServiceFactory _rfHandlerServiceFactory = new RFHandlerServiceFactory();
        public static RFHandlerServiceFactory Instance
        {
            get { return _rfHandlerServiceFactory; }
        }
        /// <summary>
        /// Because the lock is static and C# monitor locks are reentrant, the same thread can take
        /// it again in the nested lock without blocking itself.
        /// </summary>
        private static Object myLock = new Object();

        public IRFHandlerService GetRFHandlerService(ProductFamily productFamily)
        {
            IRFHandlerService rfHandlerService = null;
            // Every read and write of the dictionary is made under the lock. The check is repeated
            // inside the inner lock so that two threads cannot both add the same family.
            lock (myLock)
            {
                if (_dictRFHandlerService.Keys.Contains(productFamily) == false)
                {
                    lock (myLock)
                    {
                        if (_dictRFHandlerService.Keys.Contains(productFamily) == false)
                        {
                            rfHandlerService = AddRFHandlerService(productFamily);
                        }
                        else
                        {
                            rfHandlerService = _dictRFHandlerService[productFamily];
                        }
                    }
                }
                else
                {
                    rfHandlerService = _dictRFHandlerService[productFamily];
                }
            }
            return rfHandlerService;
        }

        /// <summary>
        /// Writes the dictionary without locking, so it must only be called while myLock is held,
        /// as GetRFHandlerService does.
        /// </summary>
        private IRFHandlerService AddRFHandlerService(ProductFamily productFamily)
        {
            _dictRFHandlerService[productFamily] = new RFHandlerService(productFamily);
            return _dictRFHandlerService[productFamily];
        }
    }
}
