using System.ServiceModel;
using Pritatro.CommonCPS.Server.EntityModel.CallBacks;
using Pritatro.CommonCPS.Server.ServiceModel.CallBack;

namespace Pritatro.CommonCPS.ServerCallbackContract
{
    /// <summary>
    /// What the Radio Management server calls back on a client that holds a session: the changes
    /// of entities, and events of the server itself. The server does not wait for the client.
    /// </summary>
    public interface IServerCallback
    {
        [OperationContract(IsOneWay = true)]
        void OnServerEvent(ClientEventInfo e);

        [OperationContract(IsOneWay = true)]
        void OnRMServerEvent(ServerEventInfo e);
    }
}
