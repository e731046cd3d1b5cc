/*
 * Two string constants pair a BCO entry with its key entry, and both are read straight from the
 * type.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable()]
    public sealed class DEKDirectMessageListSet
    {
        public const string DirectMessageBCOKey = "DEKDirectMessageBCOKey_A21292";
        public const string DirectMessageBCO = "DEKDirectMessageBCO_A8506";
    }
}
