namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    /// <summary>
    /// Names this assembly: the bootstrapper adds its exports (the region behaviour, the
    /// interactions service) to the container's catalog through typeof(RadioManagementInfrastructure).
    /// </summary>
    public class RadioManagementInfrastructure
    {
    }
}
