/*
 * Groups shared limits, identifier strings and regular expressions used for validation; the three
 * regexes are built once as static compiled instances.
 */
using System.Text.RegularExpressions;

namespace SharedUtility
{
    public class SharedUtilityConstant
    {
        #region IP
        public const string REG_IP = "^(([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])\\.){3}([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])$";
        public const string MAXIP = "255.255.255.255";
        public const string MINIP = "0.0.0.0";

        #endregion

        #region OTARID
        public const int MINOTARID = 0;
        public const int MAXOTARID = 9999999;
        #endregion

        #region MDCEventLogEntries
        /// <summary>
        /// Unit ID
        /// </summary>
        public const int MINVALUE = 1;
        public const int MAXCAI = 126;
        public const int MAXPCRRADIOID = 16776415;

        /// <summary>
        /// Call ID
        /// </summary>
        public const int CALLID_SITECALL = 16777213;
        public const int CALLID_MULTISITECALL = 16777214;
        public const int CALLID_DGTLALLSYSCALL = 16777215;
        public const int CALLID_UNADRESSEDCALL_MIN = 16777184;
        public const int CALLID_UNADRESSEDCALL_MAX = 16777199;

        #endregion

        #region Regular Expression
        //user name:0-9 and A-Z and a-z and charaterset like [* # $ & % +- and space]
        public const string REG_USERNAME = @"^[0-9A-Za-z\s*/#/$/&/%/*/ /\-/+///]{0,20}$";
        //user pin:0-9 and A-Z and a-z and charaterset like [* # $ & % +- and space]
        public const string REG_USERPIN = @"^[0-9A-Za-z\s*/#/$/&/%/*/ /\-/+///]{0,20}$";
        //user login unit id:0-9 and A-Z and a-z and charaterset like [* # $ & % +- and space]
        public const string REG_USERLOGINUNITID = @"^[0-9A-Za-z\s*/#/$/&/%/*/ /\-/+///]{0,20}$";
        #endregion
        /// <summary>
        /// All three patterns allow 0 to 20 characters, so an empty string matches, and the
        /// character class also admits the slash that separates the listed symbols.
        /// </summary>
        public static readonly Regex UserNameRegex  = new Regex(REG_USERNAME, RegexOptions.Compiled);
        public static readonly Regex UserPinRegex   = new Regex(REG_USERPIN,RegexOptions.Compiled);
        public static readonly Regex UserLoginUnitIDRegex = new Regex(REG_USERLOGINUNITID, RegexOptions.Compiled);
    }
    /// <summary>
    /// Each value equals its constant name; SC_Manager compares such identifiers by exact string
    /// equality.
    /// </summary>
    public class ConstraintIDs
    {
        public const string ValidateDataWideBluetoothDUNPeerIP = "ValidateDataWideBluetoothDUNPeerIP";
        public const string ConIndividualIDRangeCheck = "ConIndividualIDRangeCheck";
        public const string ConAddtionalMDCIDChecked = "ConAddtionalMDCIDChecked";
        public const string ConUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType_ASTRO25 = "ConUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType_ASTRO25";
        public const string ConUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType_TypeII = "ConUnitIDNotEqualASTRO25GroupIDAndRangeCheckBasedOnSystemType_TypeII";
    }
}
