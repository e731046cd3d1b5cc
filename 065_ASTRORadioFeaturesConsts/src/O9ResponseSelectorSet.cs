/*
 * Holds five string keys for one pursuit knob entry. Name maps to a Mode value, Feature to an
 * Action value, and three index keys follow.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable]
    sealed public class O9ResponseSelectorSet
    {
        public const string Name="CHO9PursuitKnobMode_A36683";
        public const string Feature="CHO9PursuitKnobAction_A36684";
        public const string Index="CHO9PursuitKnobIndex_A36685";
        public const string SecondaryIndex="CHO9PursuitKnobSecondaryIndex_A36823";
        public const string TertiaryIndex = "CHO9PursuitKnobTertiaryIndex_A37025";
    }
}
