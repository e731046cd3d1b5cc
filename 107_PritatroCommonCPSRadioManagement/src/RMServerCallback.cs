/*
 * Receives server events through a WCF callback and raises ServerEventArrived on the
 * SynchronizationContext given to the constructor. CallbackBehavior disables WCF's own context
 * use, so the Post call is what moves each handler onto that context. A null context drops events.
 */
using Pritatro.CommonCPS.ServerCallbackContract;
using Pritatro.CommonCPS.Server.EntityModel.CallBacks;
using System.Threading;
using System;
using System.ServiceModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [CallbackBehavior(UseSynchronizationContext = false)]
    public class RMServerCallback : IServerCallback
    {
        public ServerEventHandler ServerEventArrived;

        private SynchronizationContext synchronizationContext;

        public RMServerCallback(SynchronizationContext synchronizationContext)
        {
            this.synchronizationContext = synchronizationContext;
        }

        public void OnServerEvent(ClientEventInfo e)
        {
            if (synchronizationContext != null)
            {
                synchronizationContext.Post(delegate (object d)
                {
                    // Subscribers are read when the posted delegate runs, not when the event
                    // arrives.
                    if (ServerEventArrived != null)
                    {
                        ServerEventArrived(e);
                    }
                }, null);
            }
        }

        public void OnRMServerEvent(Server.ServiceModel.CallBack.ServerEventInfo e)
        {
            throw new NotImplementedException();
        }
    }
}
