/*
 * Holds the product model names as string constants, together with one text value for an
 * unrecognized model ID.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable]
    public static class ConstStringProductModel
    {
        /// <summary>
        /// These are const fields, so C# copies each value into any assembly that uses it at
        /// compile time; changing a value needs those callers rebuilt.
        /// </summary>
        public const string APX7500    = "APX7500";
        public const string APX7000    = "APX7000" ;
        public const string APX6500    = "APX6500" ;
        public const string APX6000    = "APX6000" ;
        public const string APX7000XE  = "APX7000XE" ;
        public const string APX4000    = "APX4000" ;
        public const string APX2000    = "APX2000" ;
        public const string APX6000XE  = "APX6000XE" ;
        public const string SRX2200    = "SRX2200";
        public const string APX5500    = "APX5500";
        public const string APX5000    = "APX5000";
        public const string APX6000Li  = "APX6000Li";
        public const string APX6500Li  = "APX6500Li";
        public const string APX3000    = "APX3000";  
        public const string APX2500    = "APX2500";  
        public const string APX4500    = "APX4500";
        public const string APX4000Li  = "APX4000Li";
        public const string APX4500Li  = "APX4500Li";
        public const string TXM2000    = "TXM2000";
        public const string APX4000XH  = "APX4000XH";
        public const string APX1000    = "APX1000";
        /// <summary>
        /// The trailing space is what sets the two-knob names apart: "APX2000 " and "APX2000"
        /// compare unequal, but trimming would make them equal.
        /// </summary>
        public const string APX20002Knob = "APX2000 ";                    // Need space
        public const string APX40002Knob = "APX4000 ";                    // Need space
        public const string APX10002Knob = "APX1000 ";                    // Need space
        public const string APX1500 = "APX1500";
        public const string APX8000 = "APX8000";
        public const string APX8000XE = "APX8000XE";
        public const string APX8500 = "APX8500";
        /// <summary>
        /// Unlike the entries above, this value is not a model name and contains internal spaces.
        /// </summary>
        public const string IncorrectModelID = "Incorrect Model ID";
    }
}
