/*
 * Builds a tab-aligned text table describing every system key returned by SystemKeyHelper and
 * returns it as this integer range field's custom tooltip. GetCustomToolTip first maps each key's
 * type and access level to localized labels. It then adds extra tabs to short cells and passes
 * each row through TipsForSystemKey, which pads every column to a fixed width. A header row goes
 * above the rows; an empty key list yields only the header.
 */
using Pritatro.CommonCPS.ResourceRepository;
using BL.Core.Interface;
using System.Text;
using System.Collections.Generic;
using ASK.Interface;
using CommonASK;
using System.Globalization;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// ASKKeyIDField
    /// </summary>
    internal class ASKKeyIDField : IntRangeField
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="field"></param>
        public ASKKeyIDField(IIntegerField field)
            : base(field)
        {
        }
        /// <summary>
        /// Gets the tooltip of custom field
        /// </summary>
        /// <returns></returns>
        public override string GetCustomToolTip()
        {
            // Types with no entry here, and access levels missing from the second map, fall back
            // to an empty string in the loop.
            Dictionary<KeyType, string> typeDic = new Dictionary<KeyType, string>();
            typeDic.Add(KeyType.Advanced, Resources.ASTRO_ASKType_ADVANCED_SYSTEM_KEY);
            typeDic.Add(KeyType.WACN, Resources.ASTRO_ASKType_ADVANCED_WACN_KEY);
            typeDic.Add(KeyType.UNKNOWN, Resources.ASTRO_ASKType_UNDEFINED_KEY);

            Dictionary<KeyAccessLevelType, string> accessLevelDic = new Dictionary<KeyAccessLevelType, string>();
            accessLevelDic.Add(KeyAccessLevelType.Limit, Resources.ASTRO_ASKAccess_LIMITED_ACC);
            accessLevelDic.Add(KeyAccessLevelType.Unlimit, Resources.ASTRO_ASKAccess_UNLM_ACC);
            // TimedWriteAccess deliberately reuses the unlimited-access label, so both levels look
            // the same in the tooltip.
            accessLevelDic.Add(KeyAccessLevelType.TimedWriteAccess, Resources.ASTRO_ASKAccess_UNLM_ACC);

            var tempIndexList = SystemKeyHelper.GetSystemKeyList();
            // Header columns are separated by different tab counts so they line up with the padded
            // row cells below.
            string head = string.Format(CultureInfo.CurrentCulture, "{0}\t\t{1}\t\t\t{2}\t\t{3}\t\t{4}\r\n",
                Resources.RMC_Model_ASTROSystemKey_SystemId,
                Resources.RMC_Model_ASTROSystemKey_Type,
                Resources.RMC_Model_ASTROSystemKey_IBtnSerialNumber,
                Resources.RMC_Model_ASTROSystemKey_AccessLevelType,
                Resources.RMC_Model_ASTROSystemKey_WriteProtectEnabled);
            StringBuilder index = new StringBuilder();
            foreach (var key in tempIndexList)
            {
                string kType = typeDic.ContainsKey(key.Type) ? typeDic[key.Type] : string.Empty;
                string kAccessLevel = accessLevelDic.ContainsKey(key.AccessLevelType) ? accessLevelDic[key.AccessLevelType] : string.Empty;
                string kSN = key.iBtnSerialNum;
                // Extra tabs compensate for label length so the next column stays aligned: one tab
                // for the unlimited label, two for the limited label.
                if (key.AccessLevelType == KeyAccessLevelType.Unlimit || key.AccessLevelType == KeyAccessLevelType.TimedWriteAccess) { kAccessLevel += "\t"; }
                if (key.AccessLevelType == KeyAccessLevelType.Limit) { kAccessLevel += "\t\t"; }
                // The "none" serial value is short, so one tab is appended to keep the
                // access-level column aligned.
                if (key.iBtnSerialNum == CommonResources.AppResources.None_Id) { kSN = key.iBtnSerialNum + "\t"; }
                // The system ID is shown as uppercase hexadecimal, e.g. 255 becomes "FF".
                index.Append(TipsForSystemKey(key.SystemID.ToString("X"), kType, kSN, kAccessLevel, key.WriteProtectEnabled.ToString()));
            }
            return (head + index.ToString());
        }
        /// <summary>
        /// Tips format for System Key
        /// </summary>
        /// <param name="systemID">string</param>
        /// <param name="keyType">string</param>
        /// <param name="sn">string</param>
        /// <param name="accessLevel">string</param>
        /// <param name="writeProtectEnabled">string</param>
        /// <returns>string</returns>
        internal string TipsForSystemKey(string systemID, string keyType, string sn, string accessLevel, string writeProtectEnabled)
        {
            // Each cell is padded to 16, 32, 24 and 40 characters before the tab, so a 2-character
            // ID becomes 14 spaces plus a tab. Longer values are not cut and will push later
            // columns right.
            string tips = string.Format(CultureInfo.CurrentCulture,
                "{0}\t{1}\t{2}\t{3}\t{4}\r\n",
                systemID.PadRight(16, ' '),
                keyType.PadRight(32, ' '),
                sn.PadRight(24, ' '),
                accessLevel.PadRight(40, ' '),
                writeProtectEnabled);
            return tips;
        }
    }
}
