/*
 * Wraps one string of event-set contents, with no change notification.
 */
using System;

namespace Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib
{
    public class Eventset
    {
        public String Contents { get; set; }
    }
}
