/*
 * Prism event passing a ShowTemplateLanguagePacksContext instance from the publisher to its
 * subscribers.
 */
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    public class ShowTemplateLanguagePacksDialogRequestedEvent : CompositePresentationEvent<ShowTemplateLanguagePacksContext> { }
}
