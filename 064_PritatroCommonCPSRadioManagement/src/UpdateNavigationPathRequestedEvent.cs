/*
 * Prism event whose payload is an ordered list of string key/value pairs.
 */
using Microsoft.Practices.Prism.Events;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    public class UpdateNavigationPathRequestedEvent : CompositePresentationEvent<List<KeyValuePair<string, string>>> { }
}
