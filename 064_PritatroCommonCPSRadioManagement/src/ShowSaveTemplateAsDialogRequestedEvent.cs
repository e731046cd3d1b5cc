/*
 * Prism event whose subscribers receive a SaveTemplateAsContext object as the payload.
 */
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    public class ShowSaveTemplateAsDialogRequestedEvent : CompositePresentationEvent<SaveTemplateAsContext> { }
}
