using SeldeTro;

namespace AcpBusinessLayer
{
    /// <summary>
    /// Constants the features set on their fields. USER_PCONLY is the user view of fields that
    /// only the programming software on the PC shows: 001's CPSOnly.
    /// </summary>
    public static class AcpConstants
    {
        public const int USER_PCONLY = (int)DifferentiatedUserViewType.CPSOnly;
    }
}
