/*
 * Holds string key constants for backlight color settings. Each value has the digit 1 before its
 * suffix, which the field names leave out.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable()]
    public sealed class BacklightColorSet
    {
        public const string Blue = "DispMenuLabtoolBlue1_A7565";
        public const string ColorText = "DispMenuLabtoolColorText1_A7689";
        public const string Configurable = "DispMenuLabtoolConfigurable1_A7700";
        public const string Green = "DispMenuLabtoolGreen1_A8172";
        public const string Red = "DispMenuLabtoolRed1_A8923";
    }

}
