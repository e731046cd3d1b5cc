/*
 * Holds the string key constant for the alias of a conventional hot list.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable()]
    public sealed class ASTROConventionalHotListSet
    {
        public const string HotListAlias = "UclAstroCnvHotList_HotListAlias_A00042";
    }
}
