/*
 * Prism pub-sub event; subscribers receive whatever object the publisher passes.
 */
using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    public class EndQueryGrouplistEditModeRequestedEvent : CompositePresentationEvent<object> { }
}
