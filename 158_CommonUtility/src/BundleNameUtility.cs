using System;
using System.IO;

namespace CommonUtility
{
    /// <summary>
    /// Tells firmware upgrade files by extension (.cvn component packages, .bbf bundles) and
    /// bundles by their target model, whose words name the platform (omap, freon), the radio kind
    /// (portable, mobile) and a mega bundle of several bundles, e.g. "apx_portable_omap".
    /// </summary>
    public static class BundleNameUtility
    {
        public static bool IsCVNFile(string fileName)
        {
            return string.Equals(Path.GetExtension(fileName), ".cvn", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsBBFFile(string fileName)
        {
            return string.Equals(Path.GetExtension(fileName), ".bbf", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsOMAPBundle(string model)
        {
            return Names(model, "omap");
        }

        public static bool IsFreonBundle(string model)
        {
            return Names(model, "freon");
        }

        public static bool IsMegaBundle(string model)
        {
            return Names(model, "mega");
        }

        /// <summary>
        /// A single bundle: for one platform, not a mega bundle.
        /// </summary>
        public static bool IsBBFBundle(string model)
        {
            return (IsOMAPBundle(model) || IsFreonBundle(model)) && !IsMegaBundle(model);
        }

        /// <summary>
        /// A bundle of mega bundles, for every platform and radio kind.
        /// </summary>
        public static bool IsGigaBundle(string model)
        {
            return Names(model, "giga");
        }

        public static bool IsNextBundle(string model)
        {
            return Names(model, "next") && !Names(model, "refresh");
        }

        public static bool IsNextRefreshBundle(string model)
        {
            return Names(model, "next") && Names(model, "refresh");
        }

        /// <summary>
        /// A bundle built for one customer's radios.
        /// </summary>
        public static bool IsAlohaBundle(string model)
        {
            return Names(model, "aloha");
        }

        public static bool IsPortableBBF(string model)
        {
            return Names(model, "portable");
        }

        public static bool IsMobileBBF(string model)
        {
            return Names(model, "mobile");
        }

        /// <summary>
        /// An image section of a bundle that is itself a bundle (.bbf) or a component package
        /// (.cvn), by the extension its name ends with.
        /// </summary>
        public static bool IsBBFImageSection(string sectionName)
        {
            return IsBBFFile(sectionName);
        }

        public static bool IsCVNImageSection(string sectionName)
        {
            return IsCVNFile(sectionName);
        }

        private static bool Names(string model, string word)
        {
            return !string.IsNullOrEmpty(model) && Array.IndexOf(model.ToLowerInvariant().Split('_', ' ', '-'), word) >= 0;
        }
    }
}
