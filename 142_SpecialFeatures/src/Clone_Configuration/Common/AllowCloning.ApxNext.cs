using System.Collections.Generic;

namespace SpecialFeatures.Clone_Configuration.Common
{
    /// <summary>
    /// Class for allowing Clone operation: the APX Next models that clone into each other as a
    /// single configuration
    /// </summary>
    public static partial class AllowCloning
    {
        /// <summary>
        /// Verifies if a clone is allowed as single configuration between two different models
        /// </summary>
        public static bool IsSupportedApxNextSingleConfiguration(string srcModelNumber, string targetModelNumber)
        {
            List<string> apxNextHighPowerModels = new List<string>()
                {
                    "H55TGT9PW8AN",
                    "H45TGT9PW8AN",
                    "H55TGT9PW8BN",
                };

            List<string> apxNextStandardPowerModels = new List<string>()
                {
                    "H55TGU9PW8AN",
                    "H45TGU9PW8AN",
                    "H55TGU9PW8BN",
                };
            // Identical numbers return false, so a model is never a single-configuration partner
            // of itself, and callers treat identical models separately. Numbers are compared
            // exactly, without trimming. H55TGT9PW8AN to H55TGT9PW8BN is true. H55TGT9PW8AN to
            // H55TGU9PW8BN is false because the two sit in different lists.
            return ((srcModelNumber != targetModelNumber)
                && (
                    (apxNextHighPowerModels.Contains(srcModelNumber) && apxNextHighPowerModels.Contains(targetModelNumber))
                    ||
                    (apxNextStandardPowerModels.Contains(srcModelNumber) && apxNextStandardPowerModels.Contains(targetModelNumber)))
                    );
        }
    }
}
