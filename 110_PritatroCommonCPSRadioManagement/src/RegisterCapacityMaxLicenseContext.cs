namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the dialog that registers a capacity licence.
    /// </summary>
    public class RegisterCapacityMaxLicenseContext : ContextBase
    {
    }
}
