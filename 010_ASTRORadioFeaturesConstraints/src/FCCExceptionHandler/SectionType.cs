using System;
using ASTRO.RadioFeatures.Utility;
using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;
using Pritatro.Common.CustomException;

namespace ASTRO.RadioFeatures.Constraints.FCCExceptionHandler
{
    /// <summary>
    /// Purpose                       : Gex input point/range types.
    /// </summary>
    enum SectionType
    {
        /// <summary>
        /// A single value.
        /// </summary>
        Point,
        /// <summary>
        /// A span of values, as opposed to a single point.
        /// </summary>
        Range
    }
}
