/*
 * Holds the single string key constant for a trunking talkgroup entry.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable()]
    public sealed class ASTRO25TrunkingTalkgroupSet
    {
        public const string Talkgroup = "TrkPerTalkgroup_42163";
    }
}
