using SeldeTro;

namespace AcpBusinessLayer
{
    /// <summary>
    /// Constraints shared by all features
    /// </summary>
    public static class AcpConstraints
    {
        /// <summary>
        /// The field is shown but never edited
        /// </summary>
        public static bool AcpAlwaysNonEditable(IAcpFeatureSection self)
        {
            return false;
        }
    }
}
