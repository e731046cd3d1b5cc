/*
 * Enumerates five signalling kinds, MDC, ASTRO, DVRS, MIXED and NONE, with no further logic.
 */
using ASTRO.RadioFeatures.Utility;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.Utility
{
    public enum ASTROSIGTYPE
    {
        MDC,
        ASTRO,
        DVRS,
        MIXED,
        NONE
    }
}
