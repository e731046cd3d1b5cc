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
    }
}
