namespace Pritatro.MackinawCPS.CoreFeatures.DEK
{
    /// <summary>
    /// Ids of the features (their recordsets' Id) that the DEK rules read, one class per feature
    /// </summary>
    internal static class DefinitionId
    {
        internal static class RadioErgonomicsWide { public const int _feature = 2033; }

        internal static class Keypad { public const int _feature = 4109; }

        internal static class RadioVIPs { public const int _feature = 2125; }

        internal static class DEK { public const int _feature = 2129; }

        internal static class ControlHeadO9 { public const int _feature = 4003; }

        internal static class DVRSWide { public const int _feature = 4142; }

        internal static class ControlHeadE5 { public const int _feature = 4236; }
    }
}
