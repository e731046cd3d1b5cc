namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// An application (APK) that a configuration installs on the radio.
    /// </summary>
    public class ApkApplicationDesc
    {
    }
}
