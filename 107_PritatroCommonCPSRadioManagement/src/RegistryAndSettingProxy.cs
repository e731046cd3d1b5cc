namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// The registry and settings of the hosting CPS (display language, folders, default region),
    /// which the host hands in when it starts the client.
    /// </summary>
    public class RegistryAndSettingProxy
    {
        private static readonly RegistryAndSettingProxy instance = new RegistryAndSettingProxy();

        public static RegistryAndSettingProxy GetInstance()
        {
            return instance;
        }

        public IRegistryAndSetting RegistryAndSetting { get; set; }
    }
}
