using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// The product families a radio, a codeplug element or a constraint belongs to. Families are
    /// flags: an element that serves several families carries all of them.
    /// </summary>
    [Flags]
    public enum ProductFamily : long
    {
        None = 0,
        NONE = None,
        NotSpecified = None,
        Product_General = None,
        P25 = 1L << 0,
        NonP25 = 1L << 1,
        LSR = 1L << 2,
        RalroMexServicesAndAccessories = 1L << 3,
        XiR = 1L << 4,
        XiRR = 1L << 5,
        WAVE = 1L << 6,
        Customization = 1L << 7,
        Management = 1L << 8,
        Device_Notification = 1L << 9,
        MOTOTALK = 1L << 10,
        Phoenix = 1L << 11,
        ASTRO = 1L << 12,
        Gp = 1L << 13,
        GSS = 1L << 14,
        LCR = 1L << 15,
        RADIOIDENTITYMODELOPTION = 1L << 16,
        All = ~0L
    }
}
