/*
 * Carries a ResultPayload, so a subscriber can store an RMDataGridInfo in Result for the
 * publisher.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{   
    public class GetDataGridInfoForDataProfileRequestedEvent : CompositePresentationEvent<ResultPayload<RMDataGridInfo>> { }    
}
