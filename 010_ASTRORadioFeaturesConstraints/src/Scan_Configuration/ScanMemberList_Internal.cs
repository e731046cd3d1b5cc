/*
 * Scan-list member constraints. The first two methods gate the channel field of each scan-list
 * member on its sibling zone field. The zone check uses the zone's IsValuePrepend flag. The last
 * two methods cap how many member records a scan list may hold, based on the parent scan list's
 * scan type. One cap is read when sizing the record set, and the other is checked on each record.
 * Both use the same four type limits and a default of 250.
 */
using System;
using ASTRO.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Utility;
using BL.Constructor.Attribute;
using BL.Core.Interface;
using Pritatro.Common.CustomException;

namespace ASTRO.RadioFeatures.Constraints.Scan_Configuration
{
	[ConstraintSettingClass("ScanMemberList", ConstraintLevel.Internal)]
	public static class ScanMemberList_Internal
	{
		/// <summary>
		/// The channel field is applicable only while the sibling zone field holds a normal
		/// reference, so IsValuePrepend must be false. While the zone holds its prepended value,
		/// the channel field is not applicable.
		/// </summary>
		[HostNode("Applicable", "ScanLstScanListChannel_A7620")]
		public static bool ConScanMrbZnIsNotUnassigned(INode self)
		{
			var isScanneZoneUnassigned = self.GetSibling("ScanLstScanListZone_A9718") as IRefField;
			return !isScanneZoneUnassigned.IsValuePrepend;
		}

		/// <summary>
		/// [Function]
		/// No Channels to be selected (except Unassigned) unless a zone has been selected (Except Unsassigned or All Channels).
		///
		/// [Entity]
		/// ScanMemberListZoneMemberList
		/// </summary>
		/// <param name="self"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		[HostNode("Valid_PrependValue", "ScanLstScanListChannel_A7620")]
		public static bool ConIsScanChanMbrRecRefValid_Prepend(INode self, string value)
		{
			// A prepended channel value passes only while the zone also holds its prepended value.
			// If the zone holds a normal reference, the validator reports the no-zone-selected
			// error and returns false.
			var isScanneZoneUnassigned = self.GetSibling("ScanLstScanListZone_A9718") as IRefField;
			if (isScanneZoneUnassigned.IsValuePrepend)
			{
				return true;
			}
			else
			{
				self.SendInvalidError(CPSErrorCodes.RULE_VALIDATION_FAILURE_NO_ZONE_SELECTED);
				return false;
			}
		}

        /// <summary>
        /// Determines the maximum number of scan list members for each Scan Type
        /// </summary>
        /// <param name="self">ScanMemberList_A7536</param>
        /// <returns>number of scan list members can be configured</returns>
        [ReferSet("ScanList")]
        [HostNode("MaxNum", "RecSet")]
        public static int ConScanTypeSetMaxChannels(INode self)
        {
            // This is hosted on the record set, so one Parent step reaches the scan list record
            // that carries the scan type. The per-record validator below needs two Parent steps
            // instead.
            IListField scanType = self.Parent.GetField("ScanLstGeneralScanType_A9058") as IListField;

            if (scanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key)
            {
                return 30;
            }
            else if (scanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_PRIORITYMON.Key)
            {
                return 50;
            }
            else if (scanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_MULTISYSTEMTALKGROUP.Key)
            {
                return 250;
            }
            else if (scanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_VOTINGSCAN.Key)
            {
                return 10;
            }

            // Any scan type not matched above gets the same 250 limit as multi-system talkgroup.
            return 250;
        }

        /// <summary>
        /// Validates the number of scan list members that can be configured for each scan type
        /// </summary>
        /// <param name="self">ScanMemberList_A7536</param>
        /// <returns>true/false</returns>
        [ReferSet("ScanList")]
        [HostNode("Valid", "Record")]
        public static bool ConScanTypeSetMaxChannels_Valid(INode self)
        {
            // Hosted on a single member record, so the scan list is two levels up: record, then
            // record set, then scan list.
            IListField scanType = self.Parent.Parent.GetField("ScanLstGeneralScanType_A9058") as IListField;

            IRecord record = self as IRecord;
            // RecNum plus one is compared with each limit, so RecNum counts from zero. For a
            // conventional list, record RecNum 29 passes (30 > 30 is false), but RecNum 30 fails
            // (31 > 30) with the 30-channel error.
            if (scanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key)
            {
                if (record.RecNum + 1 > 30)
                {
                    self.SendInvalidError(CPSErrorCodes.RULE_VALIDATION_FAILURE_SCAN_LST_MAX_CHANNEL_30);
                    return false;
                }
            }
            if (scanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_PRIORITYMON.Key)
            {
                if (record.RecNum + 1 > 50)
                {
                    self.SendInvalidError(CPSErrorCodes.RULE_VALIDATION_FAILURE_SCAN_LST_MAX_CHANNEL_50);
                    return false;
                }
            }
            if (scanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_MULTISYSTEMTALKGROUP.Key)
            {
                if (record.RecNum + 1 > 250)
                {
                    self.SendInvalidError(CPSErrorCodes.RULE_VALIDATION_FAILURE_SCAN_LST_MAX_CHANNEL_250);
                    return false;
                }
            }
            if (scanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_VOTINGSCAN.Key)
            {
                if (record.RecNum + 1 > 10)
                {
                    self.SendInvalidError(CPSErrorCodes.RULE_VALIDATION_FAILURE_SCAN_LST_MAX_CHANNEL_10);
                    return false;
                }
            }
            // This check runs for every scan type, after any type-specific check has passed. For
            // types with a smaller limit it cannot fire, and for multi-system talkgroup the
            // type-specific error is raised first. Only unlisted scan types reach this check with
            // the default error code.
            if (record.RecNum + 1 > 250)
            {
                self.SendInvalidError(CPSErrorCodes.RULE_VALIDATION_FAILURE_SCAN_LST_MAX_CHANNEL_DEFAULT);
                return false;
            }
            return true;
        }
    }
}
