/*
 * Prism event with a ProgressContext payload, the same type ShowProgressDialogRequestedEvent
 * carries.
 */
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    public class ShowSTAProgressWindow:CompositePresentationEvent<ProgressContext>
    {
    }
}
