/*
 * Prism event with a string payload, the same shape as LeavingSetCancelledEvent.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    public class LeavingHomeSetCancelledEvent : CompositePresentationEvent<string>
    {
    }
}
