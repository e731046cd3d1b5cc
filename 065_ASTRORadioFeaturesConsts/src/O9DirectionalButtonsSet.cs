/*
 * Four string constants give the name, BCO, feature and index entries for one directional
 * light-bar button; each value starts with RadErgCtrlHeadO9DirLightBar.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable()]
    public sealed class O9DirectionalButtonsSet
    {
        public const string Name = "RadErgCtrlHeadO9DirLightBarName_A36558";
        public const string BCO = "RadErgCtrlHeadO9DirLightBarBCO_A36559";
        public const string Feature = "RadErgCtrlHeadO9DirLightBarFeature_A36597";
        public const string Index = "RadErgCtrlHeadO9DirLightBarIndex_A36601";
    }
}
