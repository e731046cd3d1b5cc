/*
 * Four string constants name a BCO together with its zone, channel and key; because they are
 * const, callers get the values copied in at compile time.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable()]
    public sealed class DEKDirectModeBCOListSet
    {
        public const string DirectModeBCO = "DEKDirectModeBCO_A8534";
        public const string DirectModeZone = "DEKDirectModeZone_A8538";
        public const string DirectModeChannel = "DEKDirectModeChannel_A8535";
        public const string DirectModeKey = "DEKDirectModeKey_A21200";
    }
}
