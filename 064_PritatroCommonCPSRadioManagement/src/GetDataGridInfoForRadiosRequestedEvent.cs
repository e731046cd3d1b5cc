/*
 * Wraps RMDataGridInfo in a ResultPayload that subscribers fill and the publisher then reads.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    public class GetDataGridInfoForRadiosRequestedEvent : CompositePresentationEvent<ResultPayload<RMDataGridInfo>> { }
}
