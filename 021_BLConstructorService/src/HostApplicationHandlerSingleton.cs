using BL.Constructor.Interface;
using BL.Constructor.ModelTiering;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;

namespace BL.Constructor.Service
{
    /// <summary>
    /// this is for host application to sets some singleton's values
    /// Some singletons like MVOHandlerFactory are only initialized once for a application.
    /// So these settings ca be configured once for an app runtime
    /// </summary>
    public static class HostApplicationHandlerSingleton
    {
        /// <summary>
        /// it can only be called once the host app is launched
        /// </summary>
        /// <param name="appLicensesID">the license ids of the host application</param>
        public static void SetApplicationLicenses(IList<string> appLicensesID)
        {
            // This overwrites a static value with no guard, so a later call replaces the licenses
            // for the whole process.
            ModelTieringApp.CurAppLicenses = appLicensesID;
        }
    }
}
