using BL.Utility;
using BL.Core.Interface;

namespace ASTRO.RadioFeatures.Constraints.ASKControl
{
    /// <summary>
    /// The comments on each member show the top set each value is tied to.
    /// </summary>
    public enum TopSetType
    {
        /// <summary>
        /// BL.ASTRO25=true|ASTRO25FNETopSet
        /// </summary>
        ASTRO25FNE,
        /// <summary>
        /// BL.ASTRO25=true|ASTRO25TRKTopSet
        /// </summary>
        ASTRO25TRKSYS,
        /// <summary>
        /// RadioUnit
        /// </summary>
        ASTRO25TRKPER,

        /// <summary>
        /// BL.ASTRO25=false|CommonTypeIIFNETopSet
        /// </summary>
        CommonTypeIIFNE,
        /// <summary>
        /// BL.ASTRO25=false|CommonTypeIITRKTopSet
        /// </summary>
        CommonTypeIITRKSYS,
        /// <summary>
        /// RadioUnit
        /// </summary>
        CommonTypeIITRKPER,


        /// <summary>
        /// Fallback value when no other member applies.
        /// </summary>
        UNKNOWN
    }
}
