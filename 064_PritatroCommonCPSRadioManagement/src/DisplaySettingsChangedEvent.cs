/*
 * Prism event whose subscribers receive a standard EventArgs instance as the payload.
 */
using Microsoft.Practices.Prism.Events;
using System;

namespace Pritatro.CommonCPS.RadioManagement.Events
{
    public class DisplaySettingsChangedEvent : CompositePresentationEvent<EventArgs> { }
}
