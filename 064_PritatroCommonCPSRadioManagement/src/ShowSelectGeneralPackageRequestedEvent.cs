/*
 * Prism event delivering a SelectGeneralPackageContext object to its subscribers as the payload.
 */
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    public class ShowSelectGeneralPackageRequestedEvent : CompositePresentationEvent<SelectGeneralPackageContext> { }
}
