/*
 * Prism event delivering an UpdateRadioContext instance to its subscribers as payload.
 */
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    public class ShowUpdateRadioDataRequsetedEvent : CompositePresentationEvent<UpdateRadioContext> { }
}
