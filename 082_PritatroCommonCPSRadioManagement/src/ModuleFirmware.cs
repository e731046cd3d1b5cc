namespace Pritatro.CommonCPS.RadioManagement.Firmware
{
    /// <summary>
    /// Empty class; the bootstrapper (Core) puts this module's assembly into its catalog through
    /// it, and the module's parts are supplied through MEF exports.
    /// </summary>
    public class ModuleFirmware
    {
    }
}
