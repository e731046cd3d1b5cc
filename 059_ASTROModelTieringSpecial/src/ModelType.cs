namespace ASTRO.ModelTiering.Special
{
    /// <summary>
    /// The kinds of radio a model number names.
    /// </summary>
    public enum ModelType
    {
        PORTABLE = 1,
        MOBILE = 2,
        PORTABLEANDMOBILE = PORTABLE | MOBILE
    }

    /// <summary>
    /// The model types as UtilityMack.ReinitializeAndSetFlagsBasedOnModel takes them; ANY is a
    /// model that the tiering does not type, taken as both.
    /// </summary>
    public static class ModelTypes
    {
        public const int PORTABLE = (int)ModelType.PORTABLE;
        public const int MOBILE = (int)ModelType.MOBILE;
        public const int ANY = (int)ModelType.PORTABLEANDMOBILE;
    }
}
