/*
 * Prism event delivering a SelectCodeplugVersionContext object to every subscriber as the payload.
 */
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    public class ShowCodeplugVersionRequestedEvent : CompositePresentationEvent<SelectCodeplugVersionContext> { }
}
