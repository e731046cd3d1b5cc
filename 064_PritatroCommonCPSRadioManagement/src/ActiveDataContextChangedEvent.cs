/*
 * Prism event that hands any object to its subscribers as the payload.
 */
using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    public class ActiveDataContextChangedEvent : CompositePresentationEvent<object> { }
}
