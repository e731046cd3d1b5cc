using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class LocalServiceProxy
    {
        private static LocalServiceProxy instance = null;
        private LocalServiceProxy()
        {
            UpdateLocalService();
        }

        public ILocalService LocalService { get; private set; }
        /// <summary>
        /// Lazy singleton without locking; concurrent first calls may each construct a proxy.
        /// </summary>
        public static LocalServiceProxy GetInstance()
        {
            if (instance == null)
            {
                instance = new LocalServiceProxy();
            }
            return instance;
        }

        /// <summary>
        /// Replaces the held service with a new one of the running product family (TELTERA,
        /// Denali for converged radios, PCR for MOTOTRBO, else ASTRO); callers holding the old
        /// reference keep it.
        /// </summary>
        public void UpdateLocalService()
        {
            switch (RuntimeInfo.ProductFamily)
            {
                case ProductFamily.TELTERA:
                    LocalService = new TELTERALocalService();
                    break;
                case ProductFamily.Converged:
                    LocalService = new DenaliLocalService();
                    break;
                case ProductFamily.MOTOTRBO:
                    LocalService = new PCRLocalService();
                    break;
                default:
                    LocalService = new ASTROLocalService();
                    break;
            }
        }
    }
}
