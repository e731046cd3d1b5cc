/*
 * Defines the product model identifiers as int values and attaches display text to each one
 * through DescriptionAttribute, which callers can read by reflection. The values run from 0x00 to
 * 0x25 with no gaps, so each member is one greater than the one before it.
 */
using System;
using System.ComponentModel;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// An enum can already be serialized without this attribute, so it only states that explicitly.
    /// </summary>
    [Serializable]
    public enum ProductModelId: int
    {
        /// <summary>
        /// Because this member is 0, it is also default(ProductModelId), so a field that is never
        /// set, or a value that is all zero, reads as this model.
        /// </summary>
        [Description("APX7500")]
        APX7500 = 0x00,

        [Description("APX7000")]
        APX7000 = 0x01,

        [Description("APX6500")]
        APX6500 = 0x02,

        [Description("APX6000")]
        APX6000 = 0x03,

        [Description("APX7000XE")]
        APX7000XE = 0x04,

        [Description("APX4000")]
        APX4000 = 0x05,

        [Description("APX2000")]
        APX2000 = 0x06,

        [Description("APX6000XE")]
        APX6000XE = 0x07,

        [Description("SRX2200")]
        SRX2200 = 0x08,

        [Description("APX5500")]
        APX5500 = 0x09,

        [Description("APX5000")]
        APX5000 = 0x0A,

        [Description("APX6000Li")]
        APX6000Li = 0x0B,

        [Description("APX6500Li")]
        APX6500Li = 0x0C,

        [Description("APX3000")]
        APX3000 = 0x0D,

        [Description("APX2500")]
        APX2500 = 0x0E,

        [Description("APX4500")]
        APX4500 = 0x0F,

        [Description("APX4000Li")]
        APX4000Li = 0x10,

        [Description("APX4500Li")]
        APX4500Li = 0x11,

        [Description("TXM2000")]
        TXM2000 = 0x12,

        [Description("APX1000")]
        APX1000 = 0x13,

        [Description("APX2000 ")]
        APX20002Knob = 0x14,

        [Description("APX4000 ")]
        APX40002Knob = 0x15,

        [Description("APX1500")]
        APX1500 = 0x16,

        [Description("APX4000XH")]
        APX4000XH = 0x17,

        [Description("APX8000")]
        APX8000 = 0x18,

        [Description("APX1000 ")]
        APX10002Knob = 0x19,

        [Description("APX8000XE")]
        APX8000XE = 0x1A,

        [Description("APX8500")]
        APX8500 = 0x1B,

        [Description("Vertex")]
        Vertex = 0x1C,

        [Description("APX8000H")]
        APX8000H = 0x1D,

        [Description("APX8000HXE")]
        APX8000HXE = 0x1E,

        [Description("APX1000i")]
        APX1000i = 0x1F,

        
        /// <summary>
        /// The sequence carries on past 0x1F with no gap.
        /// </summary>
        [Description("ATS2500p")]
        ATS2500p = 0x20,        //32

        [Description("AMP8000")]
        AMP8000 = 0x21,

        [Description("AMP6000")]
        AMP6000 = 0x22,

        [Description("MTP8000Ex")]
        MTP8000Ex = 0x23,

        [Description("MIKEL_AND_MARGARET_LTL_PRO")]
        MIKEL_AND_MARGARET_LTL_PRO = 0x24,

        /// <summary>
        /// This is the highest defined value. Casting any other int, such as 0x30, to this enum
        /// still compiles and runs, but the result matches no member and has no description.
        /// </summary>
        [Description("Incorrect Model ID")]
        IncorrectModelID = 0x25
    }
}
