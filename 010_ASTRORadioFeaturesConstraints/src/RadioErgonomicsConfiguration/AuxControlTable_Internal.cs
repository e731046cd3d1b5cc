/*
 * Pre-set checks for the aux off alias, abbreviated aux on alias and aux on alias fields return
 * false for null or empty input and true for any other text, including text that is only spaces.
 */
using System;
using ASTRO.RadioFeatures.Consts;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    [ConstraintSettingClass("AuxControlTable", ConstraintLevel.UI)]
    public class AuxControlTable_Internal
    {
        [HostNode(Subject.PreCheck4SetValue, "RadErgoWideAuxControlAuxOffAlias_A37252")]
        [ProductCPVersion(Version = "12.00.00")]
        public static bool conActiveDurationIsNotMomentary_CheckValue(INode self, string value)
        {
            if (string.IsNullOrEmpty(value))
                return false;
            else
                return true;
        }

        [HostNode(Subject.PreCheck4SetValue, "RadErgoWideAuxControlAbbrAuxOnAlias_A37612")]
        public static bool ConAbbreviatedAuxOnAliasNotEmpty(INode self, string value)
        {
            if (string.IsNullOrEmpty(value))
                return false;
            else
                return true;
        }

        [HostNode(Subject.PreCheck4SetValue, "RadErgoWideAuxControlAuxOnAlias_A37250")]
        public static bool ConAuxOnAliasNotEmpty(INode self, string value)
        {
            if (string.IsNullOrEmpty(value))
                return false;
            else
                return true;
        }
    }
}
