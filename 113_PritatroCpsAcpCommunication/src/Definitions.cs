namespace Pritatro.Cps.Acp.Communication
{
    using System;

    /// <summary>
    /// Represents software configuration values.
    /// </summary>
    internal static class Definitions
    {
        #region Constants

        #region Version Types
        /// <summary>
        /// Represents a Host software version.
        /// </summary>
        public const byte HOST_VER_TYPE = 0x00;

        /// <summary>
        /// Represents a Dsp software version.
        /// </summary>
        public const byte DSP_VER_TYPE = 0x10;

        /// <summary>
        /// Represents a PSDT software version.
        /// </summary>
        public const byte PSDT_VER_TYPE = 0x50;

        /// <summary>
        /// Represents a Mace software version.
        /// </summary>
        public const byte MACE_VER_TYPE = 0x23;

        /// <summary>
        /// Represents a Naut software version.
        /// </summary>
        public const byte NAUT_VER_TYPE = 0x68;

        /// <summary>
        /// Represents a CodePlug header version.
        /// </summary>
        public const byte CH_VER_TYPE = 0x70;

        /// <summary>
        /// Represents the CPG version type.
        /// </summary>
        public const byte CPG_VER_TYPE = 0x42;

        /// <summary>
        /// Represents the CSD version type.
        /// </summary>
        public const byte CSD_VER_TYPE = 0x43;
        #endregion

        #region PSDT FlashGroup IDs
        //Internal PSDT flash group IDs.
        public const string PSDT_PSDT_A_ID = "PDTA";

        /// <summary>
        /// Each flash group ID is exactly four characters, and related groups share a three-letter
        /// stem that differs only in the final letter. Callers compare these strings as-is, so
        /// changing any of them changes which groups are matched.
        /// </summary>
        public const string PSDT_PSDT_B_ID = "PDTB";

        public const string PSDT_PSDT_C_ID = "PDTC";

        public const string PSDT_SECURITY_A_ID = "SECA";

        public const string PSDT_SECURITY_B_ID = "SECB";

        /// <summary>
        /// The host firmware IDs keep the same stem-plus-letter pattern (HFWA, HFWB, HFWC), so code
        /// that builds or matches these IDs by suffix must cover all three letters.
        /// </summary>
        public const string PSDT_HOST_FIRMWARE_A_ID = "HFWA";

        public const string PSDT_HOST_FIRMWARE_B_ID = "HFWB";

        public const string PSDT_HOST_FIRMWARE_C_ID = "HFWC";

        public const string PSDT_DSP_FIRMWARE_A_ID = "DFWA";

        public const string PSDT_DSP_FIRMWARE_B_ID = "DFWB";

        public const string PSDT_DSP_FIRMWARE_C_ID = "DFWC";

        public const string PSDT_NAUTILUS_IMAGE_A_ID = "NTLA";

        public const string PSDT_NAUTILUS_IMAGE_B_ID = "NTLB";

        public const string PSDT_MACE_FIRMWARE_ID = "CFWI";

        public const string PSDT_MACE_FIRMWARE_C_ID = "CFWC";

        /// <summary>
        /// The codeplug groups have only A and B variants, with no C variant. Lookups over A, B and
        /// C must allow the C entry to be missing.
        /// </summary>
        public const string PSDT_CODEPLUG_A_ID = "CPGA";

        public const string PSDT_CODEPLUG_B_ID = "CPGB";

        public const string PSDT_CPS_SUPP_A_ID = "CPSA";

        public const string PSDT_CPS_SUPP_B_ID = "CPSB";

        public const string PSDT_UCL_A_ID = "UCLA";

        public const string PSDT_UCL_B_ID = "UCLB";
        #endregion

        #endregion
    }
}
