using Microsoft.Practices.Prism.Events;
using System;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    /// <summary>
    /// This event indicates that feature Tpye is being requested.
    /// </summary>
    public class FeatureTypeRequestedEvent : CompositePresentationEvent<Int32> { }
}
