/*
 * Carries a ResultPayload whose Result field a subscriber sets to RMDataGridInfo for the
 * publisher.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{   
    public class GetDataGridForASTROSystemRequestedEvent:CompositePresentationEvent<ResultPayload<RMDataGridInfo>> { }
}
