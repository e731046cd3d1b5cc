using System.ComponentModel.Composition;
using Pritatro.CommonCPS.RadioManagement.LocalService;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    /// <summary>
    /// What the view models reach the client's services through: the command handler that runs
    /// their commands, and the local service (and its PCR and configuration editor sides) that
    /// reads and writes the data.
    /// </summary>
    [Export]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public partial class ServiceProxy
    {
        private static ServiceProxy instance;

        public static ServiceProxy GetInstance()
        {
            if (instance == null)
            {
                instance = new ServiceProxy();
            }
            return instance;
        }

        /// <summary>
        /// Read on each use: the local service proxy may replace its service.
        /// </summary>
        public ILocalService LocalService
        {
            get { return LocalServiceProxy.GetInstance().LocalService; }
        }

        public IPCRLocalService PCRLocalService
        {
            get { return LocalService as IPCRLocalService; }
        }
    }
}
