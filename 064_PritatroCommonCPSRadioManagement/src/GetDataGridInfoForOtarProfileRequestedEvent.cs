/*
 * Payload is a ResultPayload; a subscriber may assign RMDataGridInfo to its Result for the
 * publisher.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.Events
{   
    public class GetDataGridInfoForOtarProfileRequestedEvent:CompositePresentationEvent<ResultPayload<RMDataGridInfo>> { }  
}
