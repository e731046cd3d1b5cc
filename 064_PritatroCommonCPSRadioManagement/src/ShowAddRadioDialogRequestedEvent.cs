/*
 * Prism event whose subscribers receive an AddRadioContext object as the payload.
 */
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{

    public class ShowAddRadioDialogRequestedEvent : CompositePresentationEvent<AddRadioContext> { }
}
