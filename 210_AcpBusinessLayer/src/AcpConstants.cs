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

    /// <summary>
    /// Positions with a meaning of their own in a record reference's list: First, the extra
    /// choice (None) that comes before the records
    /// </summary>
    public sealed class AcpIndex
    {
        public static readonly AcpIndex First = new AcpIndex(0);

        private AcpIndex(int value)
        {
            Value = value;
        }

        public int Value { get; private set; }
    }

    /// <summary>
    /// The entries a list field starts on: Searchable, the first entry of the MPL select mode
    /// </summary>
    public static class AcpFieldStatus
    {
        public const int Searchable = 0;
    }

    /// <summary>
    /// The editor's codeplug document. PageOnLoading is set while a feature page loads and binds
    /// its fields, so that rules skip the refreshes of other features that the load would repeat
    /// for every field.
    /// </summary>
    public class AcpDocument : Document
    {
        public static bool PageOnLoading { get; set; }

        /// <summary>
        /// Whether this program (AppInfoManager.AppVersion) takes a codeplug of the version: a
        /// version "Rrr.mm..." whose release rr, and minor mm within that release, are not above
        /// the program's. A newer minor of the program's release passes when allowNewerMinor. A
        /// version of another form, or a program of none, is not compared.
        /// </summary>
        public static bool ValidCodeplugVersion(string codeplugVersion, bool allowNewerMinor)
        {
            string appVersion = AppInfoManager.AppVersion;
            int release, minor, appRelease, appMinor;
            if (!ReleaseAndMinor(codeplugVersion, out release, out minor) || !ReleaseAndMinor(appVersion, out appRelease, out appMinor))
            {
                return true;
            }
            return release < appRelease || release == appRelease && (allowNewerMinor || minor <= appMinor);
        }

        private static bool ReleaseAndMinor(string version, out int release, out int minor)
        {
            release = minor = 0;
            return version != null && version.Length >= 6 && version[0] == 'R'
                && int.TryParse(version.Substring(1, 2), out release) && int.TryParse(version.Substring(4, 2), out minor);
        }
    }
}
