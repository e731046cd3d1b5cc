namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    public partial class TrunkingSystem
    {
        // The stored values of the list entries the rules name; each is the value its entry has
        // in LOVs (one touch feature: Disabled 38, Phone 32, Private Call 36, Call Alert 37,
        // Status 43, Message 44; system type: II 2, ASTRO 25 3). A name the list does not hold is
        // given a value outside it (negative), so that the field never equals it.
        public static class TrkSysOneTouchFeatureDisabled { public enum Enum { Disabled = 38 } }
        public static class TrkSysOneTouchFeatureStatus { public enum Enum { Status = 43 } }
        public static class TrkSysOneTouchFeatureMessage { public enum Enum { Message = 44 } }
        public static class TrkSysOneTouchFeatureRadioEnable { public enum Enum { RadioEnable = -1 } }
        public static class TrkSysOneTouchFeatureRadioDisable { public enum Enum { RadioDisable = -2 } }
        public static class TrkSysOneTouchFeatureTextMessage { public enum Enum { TextMessage = -3 } }

        // The OBT channel ranges by their position in the channel ranges recordset.
        public enum TrkSysOBTChannelAssignmentListRxIndex
        {
            Range1 = 0,
            Range2 = 1,
            Range3 = 2,
        }

        public enum SystemTypeType
        {
            TYPE_II = 2,
            ASTRO_25_PHASE_1_OR_2 = 3,
        }

        // Type II frequency band (VHF 0, UHF1 1, UHF2 2, 700/800 MHz 3, 900 MHz 4), by the band
        // each rule checks: the -45 MHz 800 MHz and 700M_2 offsets are the 700/800 MHz entry, the
        // -39 MHz offset the 900 MHz entry, and the three that read the channel list the VHF and
        // UHF entries whose tx splits they test.
        public enum TypeIIFrequencyBandType
        {
            FREQUENCY_VHF_760_762M = 0,
            FREQUENCY_UHF1_806_824M = 1,
            FREQUENCY_UHF2_862_869M = 2,
            FREQUENCY_840_930M = 3,
            FREQUENCY_851_941M = 4,
        }

        // Coverage type (Disabled 0, SmartZone 3, Intra-WACN 5, Inter-WACN 6, OmniLink 7): the
        // list holds none of these.
        public enum CoverageTypeType
        {
            IFTN_MODE = -1,
            COMP_MIX = -2,
            CO_EX = -3,
            OPT_COVERAGE = -4,
        }

        // ASTRO 25 channel id transmit offset sign: - 0, + 1.
        public enum TrkSysASTRO25ChannelIDTransmitOffsetSignType
        {
            MINUS = 0,
            PLUS = 1,
        }
    }
}
