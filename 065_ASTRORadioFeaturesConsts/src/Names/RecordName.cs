namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Names of the ASTRO 25 trunking sets.
    /// </summary>
    public static class RecordName
    {
        public static class ASTRO25
        {
            public static class FixedNetworkEquipment
            {
                public const string name = "ASTRO25FixedNetworkEquipment";
            }

            public static class TrunkingPersonality
            {
                public const string name = "ASTRO25TrunkingPersonality";
            }

            public static class TrunkingSystem
            {
                public const string name = "ASTRO25TrunkingSystem";
            }
        }
    }
}
