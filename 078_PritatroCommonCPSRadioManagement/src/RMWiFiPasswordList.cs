namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// The grid that lists a template's WiFi passwords.
    /// </summary>
    public class RMWiFiPasswordList : RMDataGrid
    {
    }
}
