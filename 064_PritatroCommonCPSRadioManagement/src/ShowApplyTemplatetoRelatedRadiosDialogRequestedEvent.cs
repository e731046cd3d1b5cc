/*
 * Prism event passing an ApplyTemplatetoRelatedRadiosContext object from the publisher to its
 * subscribers.
 */
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    public class ShowApplyTemplatetoRelatedRadiosDialogRequestedEvent : CompositePresentationEvent<ApplyTemplatetoRelatedRadiosContext> { }
}
