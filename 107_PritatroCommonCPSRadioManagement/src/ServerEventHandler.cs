/*
 * Callback signature that takes a single ClientEventInfo and returns nothing.
 */
using Pritatro.CommonCPS.Server.EntityModel.CallBacks;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public delegate void ServerEventHandler(ClientEventInfo e);
}
