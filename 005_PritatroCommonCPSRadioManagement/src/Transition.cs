/*
 * One transition made of an event and a target string, shown read-only under Event in a property
 * browser.
 */
using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib
{
    public class Transition:ItemBase
    {
        [Category("Event")]
        [DisplayName("event")]
        [Browsable(true)]
        [ReadOnly(true)]
        public string _Event { get; set; }

        [Category("Event")]
        [DisplayName("target")]
        [Browsable(true)]
        [ReadOnly(true)]
        public string Target { get; set; }
    }
}
