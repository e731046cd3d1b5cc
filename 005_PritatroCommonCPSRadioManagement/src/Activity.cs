/*
 * Describes one activity panel by its state id, screen flags, event, target and transitions, all
 * stored as strings. The attributes drive any property browser that reads System.ComponentModel
 * metadata: Category groups entries, DisplayName labels them, and ReadOnly(true) shows them
 * without allowing edits. These auto-properties raise no change notifications, unlike the members
 * inherited from ActivityBase.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib
{
    [DisplayName("Activity Panel")]
    public class Activity : ActivityBase
    {
        /// <summary>
        /// Browsable(false) keeps the id out of the property list, although code can still read and
        /// write it.
        /// </summary>
        [Category("Id")]
        [DisplayName("state_id")]
        [Browsable(false)]
        public string state_id { get; set; }

        [Category("Screen")]
        [DisplayName("screen_locked")]
        [Browsable(true)]
        [ReadOnly(true)]
        public string screen_locked { get; set; }

        [Category("Screen")]
        [DisplayName("screen_focused")]
        [Browsable(true)]
        [ReadOnly(true)]
        public string screen_focused { get; set; }

        [Category("Screen")]
        [DisplayName("screen_show")]
        [Browsable(true)]
        [ReadOnly(true)]
        public string screen_show { get; set; }

        [Category("Screen")]
        [DisplayName("screen_priority")]
        [Browsable(true)]
        [ReadOnly(true)]
        public string screen_priority { get; set; }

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

        /// <summary>
        /// Replacing this list or editing its items raises no PropertyChanged event.
        /// </summary>
        [Category("Transitions")]
        [DisplayName("Transitions")]
        [Browsable(true)]
        [ReadOnly(true)]
        public List<Transition> Transitions { get; set; }
    }
}
