/*
 * Holds the single string key constant for a conventional ASTRO group ID item.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable()]
    public sealed class ASTROGroupIDItemSet
    {
        public const string GroupID = "CnvWideASTROGroupIDGroupID1_A7480";
    }

}
