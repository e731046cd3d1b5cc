/*
 * Compares version strings, which are either single versions or ranges written as "start-end" with
 * a hyphen, using BLVersion for ordering. Single versions are matched exactly after their version
 * tags are stripped, or ordered against a target. A range matches a version at or after its start
 * and before its end. An overlap check sorts two versions by start, then compares the later start
 * with the earlier one's end if that one is a range, or with its start if it is not.
 */
using System;
using System.Linq;

using BL.Utility;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Compile.Definitions
{
    public class VersionHelper
    {
        private const char VersionRangeFlag = '-';
        static private String RELEASE_TAG = "R";

        /// <summary>
        /// A range source tests containment; a single source needs string equality once tags are
        /// removed.
        /// </summary>
        public static bool IsMatched(string source , string target)
        {
            if (IsRangeVersion(source))
            {
                return IsInRangeVersion(source, target);
            }
            else
            {
                return IsEqual(source, target);
            }
        }

        /// <summary>
        /// True when the target falls outside a range source, or when a single source is newer than
        /// the target. A default-version source never counts as not matched; it returns false
        /// before any parsing.
        /// </summary>
        public static bool IsNotMatchedVersion(string source, string target)
        {
            BLVersion targetVer = new BLVersion(target);

            if (IsRangeVersion(source))
            {
                return !IsInRangeVersion(source, target);
            }
            else if (IsDefaultVersion(source))
            {
                return false;
            }
            else
            {
                BLVersion sourceVer = new BLVersion(source);
                return sourceVer > targetVer;
            }
        }

        /// <summary>
        /// A single source matches every target at or above it. Unlike IsNotMatchedVersion, there
        /// is no default-version case here, so a default source is compared like any other version.
        /// </summary>
        public static bool IsMatchedVersion(string source , string target)
        {
            BLVersion targetVer = new BLVersion(target);

            if (IsRangeVersion(source))
            {
                return IsInRangeVersion(source,target);
            }
            else
            {
                BLVersion sourceVer = new BLVersion(source);
                return sourceVer <= targetVer;
            }
        }

        /// <summary>
        /// A range never counts as a baseline. A single version does when it is the default version
        /// or is not newer than the baseline.
        /// </summary>
        public static bool IsBaselineVersion(string p, string baselineVer)
        {
            if (IsRangeVersion(p))
            {
                return false;
            }

            return IsDefaultVersion(p) || IsMatchedVersion(p, baselineVer);
        }


        public static bool IsDefaultVersion(string p)
        {
            // p is parsed with RELEASE_TAG in front, and the result is compared with
            // BLVersion.DefaultVersion.
            BLVersion ver = new BLVersion(RELEASE_TAG + p);

            if (ver.version == BLVersion.DefaultVersion)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Compares the strings after RemoveVersionTag, not through BLVersion ordering.
        /// </summary>
        public static bool IsEqual(string source , string target)
        {
            source = source.RemoveVersionTag();
            target = target.RemoveVersionTag();
            return source == target;
        }

        public static bool IsEqual(BLVersion source, BLVersion target)
        {
            return source.TrimVersion() == target.TrimVersion();
        }
        public static bool IsVersionOverlapped(string version1, string version2)
        {
            BLVersion start1 = new BLVersion(GetStartVersion(version1));
            BLVersion start2 = new BLVersion(GetStartVersion(version2));

            // For ranges "A-C" and "B-D" with A <= B, they overlap only when B < C; if the earlier
            // one is a single version, they overlap only when both starts are equal as strings.
            BLVersion sourceStart = null,sourceEnd = null, targetStart = null;

            // don't know witch is bigger at first, should reorder them 
            if (start1 <= start2)
            {
                sourceStart = new BLVersion(GetStartVersion(version1));
                sourceEnd = new BLVersion(GetEndVersion(version1));
                targetStart = new BLVersion(GetStartVersion(version2));
            }
            else
            {
                sourceStart = new BLVersion(GetStartVersion(version2));
                sourceEnd = new BLVersion(GetEndVersion(version2));
                targetStart = new BLVersion(GetStartVersion(version1));
            }

            // The earlier version's start has had its tag and range removed, so this check runs on
            // that version's original string.
            if (IsRangeVersion(start1 <= start2 ? version1 : version2))// "R1.1-R1.2i"
            {
                return targetStart < sourceEnd;
            }

            // the source Version is equal to the target Version
            return IsEqual(sourceStart.ToString(),targetStart.ToString());
        }

        /// <summary>
        /// Splits on the hyphen. A missing start or end, as in "-B" or "A-", throws, and a string
        /// with no hyphen has no second part, so indexing it throws too. Text after a second hyphen
        /// is ignored. The range is half-open: a source equal to the end is outside it.
        /// </summary>
        public static bool IsInRangeVersion(string rangeVer, string source)
        {
            BLVersion sourceVer = new BLVersion(source);

            string[] ver_array = rangeVer.Split(VersionRangeFlag);
            if (String.IsNullOrEmpty(ver_array[0]) || String.IsNullOrEmpty(ver_array[1]))
            {
                throw new Exception("Invalid Range Version");
            }

            BLVersion start = new BLVersion(ver_array[0]);
            BLVersion end = new BLVersion(ver_array[1]);

            return (sourceVer >= start && sourceVer < end );
        }

        public static bool IsRangeVersion(string version)
        {
            // Any hyphen at all makes a string count as a range.
            return version.Contains(VersionRangeFlag);
        }

        public static string GetStartVersion(string ver)
        {

            // A single version is returned whole with its tag removed; a range returns the text
            // before its first hyphen.
            if (!IsRangeVersion(ver))
            {
                return ver.RemoveVersionTag();
            }
            int i = ver.IndexOf(VersionRangeFlag);

            return ver.Substring(0, i).RemoveVersionTag();
        }

        public static string GetEndVersion(string ver)
        {
            if ( !IsRangeVersion(ver) )
            {
                return ver.RemoveVersionTag();
            }

            int i = ver.IndexOf(VersionRangeFlag);

            // Takes everything after the first hyphen, so "A-B-C" gives "B-C" before the tag is
            // removed.
            return ver.Substring(i + 1).RemoveVersionTag();
        }

    }
}
