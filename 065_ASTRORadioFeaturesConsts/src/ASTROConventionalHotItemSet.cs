/*
 * Holds the string key constants for the contact alias and call ID of a conventional hot list
 * entry.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable()]
    public sealed class ASTROConventionalHotItemSet
    {
        public const string Contact = "UclAstroCnvHotList_ContactAlias_A00043";
        public const string CallID = "UclAstroCnvHotList_CallID_A00044";
    }
}
