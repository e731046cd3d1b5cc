namespace BL.Utility
{
    using System;
    using System.Linq;
    using Pritatro.CommonCPS.Server.EntityModel;

    /// <summary>
    /// It provides ability to
    /// auto convert
    /// to bool
    /// to string
    /// </summary>
    public static class GlobalUtility
    {
        /// <summary>
        /// Test Mode
        /// </summary>
        private static TestModeEnum featureTestMode;

        /// <summary>
        /// <para>Initializes FeatureTestMode</para>
        /// </summary>
        static GlobalUtility()
        {
            // Test mode defaults to None until a caller sets it.
            FeatureTestMode = TestModeEnum.None;
        }

        /// <summary>
        /// <para>
        /// Gets the enum type by using the specified enum values defined.
        /// </para>
        /// </summary>
        /// <typeparam name="T">enum type</typeparam>
        /// <param name="value">enum value</param>
        /// <returns>enum type</returns>
        public static T GetEnumValue<T>(string value)
            where T : struct
        {
            T result = default(T);
            // Matching ignores case. Numeric text that names no defined member still parses.
            if (!Enum.TryParse(value, true, out result))
            {
                throw new Exception("Invalid args: " + value);
            }

            return result;
        }

        /// <summary>
        /// <para>Get last folder name of a path.</para>
        /// </summary>
        /// <param name="path">the specified path</param>
        /// <returns>a string value indicates the last folder name</returns>
        public static string GetLastFolderName(string path)
        {
            // Splits only on backslashes. A trailing backslash gives an empty string, and forward
            // slashes are not separators.
            string[] splitedPath = path.Split('\\');
            return splitedPath.Last();
        }

        /// <summary>
        /// <para>To compare version.</para>
        /// </summary>
        /// <param name="ver1">
        /// <para>One version</para>
        /// </param>
        /// <param name="ver2">
        /// <para>Another version</para>
        /// </param>
        /// <returns>
        /// <para>An integer indicate the compared result</para>
        /// </returns>
        public static int CompareVersion(string ver1, string ver2)
        {
            // Only major.minor are compared, so "1.2.9" and "1.2.0" compare as equal.
            BLVersion bv1 = new BLVersion(TrimVersion(ver1));
            BLVersion bv2 = new BLVersion(TrimVersion(ver2));
            return bv1.CompareTo(bv2);
        }

        /// <summary>
        /// Trim the version to 2 number.
        /// </summary>
        /// <param name="ver">version to trim.</param>
        /// <returns>trimmed version.</returns>
        public static string TrimVersion(this string ver)
        {
            BLVersion version = new BLVersion(ver);

            // Build and revision are dropped. "V1.2.3" becomes "1.2".
            string resultWithoutV = RemoveVersionTag(new Version(version.version.Major, version.version.Minor).ToString());
            return resultWithoutV;
        }

        /// <summary>
        /// Remove the prefix "v" or "V" or other non-digital characters if a version contains version tag.
        /// This method does not change the version without version tag.
        /// </summary>
        /// <param name="version">The version to remove tag</param>
        /// <returns>Version without tag.</returns>
        public static string RemoveVersionTag(this string version)
        {
            if (string.IsNullOrEmpty(version))
            {
                return string.Empty;
            }

            char firstChar = version[0];
            // Only one leading non-digit is removed, so "ver1.2" gives "er1.2".
            if (!(firstChar >= '0' && firstChar <= '9'))
            {
                return version.Substring(1);
            }

            return version;
        }

        /// <summary>
        /// Trim version to 2 number.
        /// </summary>
        /// <param name="version">version to trim.</param>
        /// <returns>trimmed version value.</returns>
        public static string TrimVersion(this BLVersion version)
        {
            string resultWithoutV = RemoveVersionTag(new Version(version.version.Major, version.version.Minor).ToString());
            return resultWithoutV;
        }

        /// <summary>
        /// Gets or sets feature test mode
        /// </summary>
        public static TestModeEnum FeatureTestMode
        {
            get { return featureTestMode; }
            set { featureTestMode = value; }
        }
    }
}
