/*
 * Pairs a status BCO string with its key string, both const and read straight from the type.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable()]
    public sealed class DEKDirectStatusBCOListSet
    {
        public const string DirectStatusBCOKey = "DEKDirectStatusBCOKey_A21270";
        public const string DirectStatusBCO = "DEKDirectStatusBCO_A9196";
    }
}
