/*
 * Prism event delivering a ShowLanguagePacksContext instance to its subscribers as the payload.
 */
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{

    public class ShowLanguagePacksDialogRequestedEvent : CompositePresentationEvent<ShowLanguagePacksContext> { }
}
