namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    public partial class TrunkingPersonality
    {
        // The stored values of the list entries the rules name; each is the value its entry has
        // in LOVs (protocol type: II 2, ASTRO 25 7; failsoft type: Disabled 0, Personality 1,
        // Talkgroup 2). A name the list does not hold is given a value outside it (negative), so
        // that the field never equals it.
        public enum ProtocolTypeType
        {
            TYPE_II_PROTOCOL = 2,
            TYPE_IX_PROTOCOL = -1,
        }

        public enum FailsoftTypeType
        {
            TRUNKED_REPEATER_FAILSOFT = -1,
        }
    }
}
