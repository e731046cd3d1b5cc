using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// The model types of the feature-set matrix; flags, so one entry may name several.
    /// </summary>
    [Flags]
    public enum MatrixCfsModelType : long
    {
        P25XTSXML = 1L << 0,
        P25XTSEmbedded = 1L << 1,
        XiRXML = 1L << 2,
        XIREmbedded = 1L << 3,
        MOTOTALKXML = 1L << 4,
        MOTOOMNILINKXML = 1L << 5,
        MOTOTALKEmbedded = 1L << 6,
        APX4000XML = 1L << 7,
        APX4000Embedded = 1L << 8,
        ASTROXML = 1L << 9,
        ASTRONonOTAP25DESKTOP = 1L << 10,
        ASTRONonOTAP25CLI = 1L << 11,
        ASTROXTLHandheld = 1L << 12,
        DVRSXML = 1L << 13
    }
}
