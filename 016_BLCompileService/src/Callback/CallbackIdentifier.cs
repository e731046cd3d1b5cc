/*
 * Describes which product families and CP version a callback applies to, and compares two such
 * descriptions. ProductFamily is treated as bit flags, so two identifiers can only overlap or
 * match when their families share a bit. An empty CPVersion on the receiving identifier stands for
 * any version. The version comparison itself is left to VersionHelper.
 */
using BL.Compile.Definitions;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Compile.Service.Callback
{
    internal class CallbackIdentifier
    {
        internal ProductFamily ProductFamily { get; set; }
        internal string CPVersion { get; set; }

        internal bool IsOverlapped(CallbackIdentifier cbID)
        {
            if ((ProductFamily & cbID.ProductFamily) == 0)
            {
                return false;
            }
            else if ((string.IsNullOrEmpty(CPVersion) && string.IsNullOrEmpty(cbID.CPVersion)) == false)
            {
                // Reached when at least one side has a version. When both versions are empty, the
                // families alone decide and the result is true.
                return VersionHelper.IsVersionOverlapped(CPVersion, cbID.CPVersion);
            }

            return true;
        }

        internal bool IsMatched(CallbackIdentifier cbID)
        {
            if (string.IsNullOrEmpty(CPVersion) == false)
            {
                if (VersionHelper.IsMatchedVersion(CPVersion, cbID.CPVersion) == false)
                {
                    return false;
                }
            }
            if ((ProductFamily & cbID.ProductFamily) == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Like IsMatched, but the version check is also skipped when this identifier's version
        /// counts as a baseline against the minimal supported version of the other identifier's
        /// family.
        /// </summary>
        internal bool IsMatched_CheckBaseline(CallbackIdentifier cbID)
        {
            string minimalSupported = CompileServiceHelper.GetMinimalSupportedVersion(cbID.ProductFamily);
            if (string.IsNullOrEmpty(CPVersion) == false &&
                VersionHelper.IsBaselineVersion(CPVersion, minimalSupported)==false)
            {
                if (VersionHelper.IsMatchedVersion(CPVersion, cbID.CPVersion) == false)
                {
                    return false;
                }
            }
            if ((ProductFamily & cbID.ProductFamily) == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Ignores families entirely. An empty version here accepts any non-empty other version,
        /// while both being empty is treated as an error and throws.
        /// </summary>
        internal bool IsVersionMatch(CallbackIdentifier cbID)
        {
            if (string.IsNullOrEmpty(CPVersion))
            {
                if (string.IsNullOrEmpty(cbID.CPVersion))
                {
                    throw new System.Exception("internal error");
                }
                return true;
            }
            else
            {
                return VersionHelper.IsMatchedVersion(CPVersion, cbID.CPVersion);
            }
        }
    }
}
