/*
 * Prism event carrying a string payload, shaped like LeavingHomeSetCancelledEvent.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    public class LeavingSetCancelledEvent : CompositePresentationEvent<string> 
    {
    }
}
