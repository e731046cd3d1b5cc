using Pritatro.CommonCPS.RadioManagement.SharedServices;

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
        /// Replaces the held service with a new ASTROLocalService; callers holding the old
        /// reference keep it.
        /// </summary>
        public void UpdateLocalService()
        {
            LocalService = new ASTROLocalService();
        }
    }
}
