/*
 * Callback signature that hands one radio to an import handler.
 */
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public delegate void ImportDevicesToRMCDelegate(Radio device);
}
