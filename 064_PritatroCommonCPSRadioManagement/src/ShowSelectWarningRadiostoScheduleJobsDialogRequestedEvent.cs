/*
 * Prism event whose subscribers receive a SelectWarningRadiostoScheduleJobContext object as the
 * payload.
 */
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    public class ShowSelectWarningRadiostoScheduleJobsDialogRequestedEvent : CompositePresentationEvent<SelectWarningRadiostoScheduleJobContext> { }
}
