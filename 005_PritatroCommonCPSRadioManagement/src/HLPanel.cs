/*
 * A home-layout panel that adds height and pagenum as strings. These show read-only under Screen
 * in a property browser and sit apart from the inherited numeric Height.
 */
using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib
{
    [DisplayName("Home Layout Panel")]
    public class HLPanel : ActivityBase
    {
        [Category("Screen")]
        [DisplayName("height")]
        [Browsable(true)]
        [ReadOnly(true)]
        public string height { get; set; }

        [Category("Screen")]
        [DisplayName("pagenum")]
        [Browsable(true)]
        [ReadOnly(true)]
        public string pagenum { get; set; }
    }
}
