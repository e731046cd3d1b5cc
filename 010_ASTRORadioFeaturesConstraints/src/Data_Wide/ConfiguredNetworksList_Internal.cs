/*
 * Governs the Wi-Fi configured network rows: when priority, security type, SSID and password
 * apply, what the password must look like, and whether an SSID is acceptable. Each check starts
 * from the DataWide record enclosing the row for the Wi-Fi enable flag, and from the row's own
 * security type sibling. The passive setter can reset the password to its default. The validity
 * checks report separate error codes for non-ASCII text, bad length, empty SSID and duplicate
 * SSID.
 */
using ASTRO.RadioFeatures.Consts;
using BL.Constructor.Attribute;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using System;
using System.Collections.Generic;

namespace ASTRO.RadioFeatures.Constraints.Data_Wide
{
    [ConstraintSettingClass("ConfiguredNetworksList", ConstraintLevel.Default)]
    public static class ConfiguredNetworksList_Internal
    {
        /// <summary>
        /// It is to clear all WPA Password when WiFi is disabled.
        /// </summary>
        /// <param name="self"></param>
        [HostNodeAttribute(HostNodeType.PassiveValueSetter, SectionId.DataWideWiFiNetworkEncryptedNetworkPassword_42517)]
        public static void ConClearAllWiFiPWD(INode self)
        {
            // This setter resets the password to its default when Wi-Fi is disabled or the security
            // type is none; a secured network keeps the password entered.
            var dataWide = self.GetIntraTopSetRecord(SectionId.DataWide);
            var wifiEnable = dataWide.GetField(SectionId.DataWideWIFIEnable_42506) as IBoolField;
            var pwdNode = self as IStrField;
            if (wifiEnable.Value == false)
            {
                var ownerNode = self.RecSet;
                foreach (var node in ownerNode)
                {
                    pwdNode.Value = pwdNode.Default;
                }
            }
            else
            {
                var wifiSecurityType = self.GetSibling(SectionId.DataWideWiFiNetworkSecurityType_42516) as IListField;
                if (wifiSecurityType.Value == DataWideWiFiNetworkSecurityType_42516_Lov.ID_NONE.Key)
                {
                    pwdNode.Value = pwdNode.Default;
                }
                else
                {
                    pwdNode.Value = pwdNode.Value;
                }
            }
        }

        /// <summary>
        /// WiFi Configured Network List fiels is applicable only when DataWideWIFIEnable_42506 equals True
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNodeAttribute(HostNodeType.Applicable, SectionId.DataWideWiFiNetworkPriority_42512)]
        [HostNodeAttribute(HostNodeType.Applicable, SectionId.DataWideWiFiNetworkSecurityType_42516)]
        [HostNodeAttribute(HostNodeType.Applicable, SectionId.DataWideWiFiNetworkSSID_42519)]
        public static bool ConWiFiIsApp(INode self)
        {
            var dataWide = self.GetIntraTopSetRecord(SectionId.DataWide);
            var wifiEnable = dataWide.GetField(SectionId.DataWideWIFIEnable_42506) as IBoolField;
            return wifiEnable.Value == true;
        }

        /// <summary>
        /// WPA Password is applicable only when WiFi is enabled and security type != none
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNodeAttribute(HostNodeType.Applicable, SectionId.DataWideWiFiNetworkEncryptedNetworkPassword_42517)]
        public static bool ConWiFiPasswordIsApp(INode self)
        {
            var dataWide = self.GetIntraTopSetRecord(SectionId.DataWide);

            var wifiEnable = dataWide.GetField(SectionId.DataWideWIFIEnable_42506) as IBoolField;
            var wifiSecurityType = self.GetSibling(SectionId.DataWideWiFiNetworkSecurityType_42516) as IListField;
            var password = (self as IStrField).Value;
            // A password holding any character above 127 is reported applicable even with Wi-Fi
            // off or security set to none. The field therefore stays applicable while
            // ConWiFiPasswordIsValid rejects it with E118900901.
            foreach (char c in password)
            {
                if (c > 127)
                    return true;
            }
            // Otherwise the password applies only with Wi-Fi enabled and a security type other
            // than ID_NONE.
            return wifiEnable.Value && (wifiSecurityType.Value != DataWideWiFiNetworkSecurityType_42516_Lov.ID_NONE.Key);
        }

        /// <summary>
        /// WPA Password should's contain out of ASCII.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNodeAttribute(HostNodeType.Valid, SectionId.DataWideWiFiNetworkEncryptedNetworkPassword_42517)]
        public static bool ConWiFiPasswordIsValid(INode self)
        {
            var wifiPwd = (self as IStrField).Value;

            // The character range is checked before length, so a non-ASCII password reports
            // E118900901 even when its length would also fail.
            foreach (char c in wifiPwd)
            {
                if (c > 127)
                {
                    self.SendInvalidError(CPSErrorCodes.E118900901);
                    return false;
                }
            }

            bool isValid = false;
            var wifiSecurityType = self.GetSibling(SectionId.DataWideWiFiNetworkSecurityType_42516) as IListField;
            // ID_NONE accepts any length, ID_WEP needs exactly 5 or 13 characters, and any other
            // type needs at least 8. For example, a 6-character password fails under WEP while a
            // 13-character one passes, and a 7-character one fails under any type other than
            // ID_NONE and ID_WEP.
            if (wifiSecurityType.Value == DataWideWiFiNetworkSecurityType_42516_Lov.ID_NONE.Key)
                isValid = true;
            else if (wifiSecurityType.Value == DataWideWiFiNetworkSecurityType_42516_Lov.ID_WEP.Key)
                isValid = (wifiPwd.Length == 5 || wifiPwd.Length == 13);
            else
                isValid = (wifiPwd.Length >= 8);
            if (!isValid)
            {
                self.SendInvalidError(CPSErrorCodes.E118900902);
            }
            return isValid;

        }

        /// <summary>
        /// WiFi SSID should not be empty and not contain non-ASCII characters, and shoud't be same with each other
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNodeAttribute(HostNodeType.Valid, SectionId.DataWideWiFiNetworkSSID_42519)]
        public static bool ConWiFiSSIDIsValid(INode self)
        {
            string wifiSSID = (self.GetSibling(SectionId.DataWideWiFiNetworkSSID_42519) as IStrField).Value;
            var dataWide = self.GetIntraTopSetRecord(SectionId.DataWide);
            var wifiEnable = dataWide.GetField(SectionId.DataWideWIFIEnable_42506) as IBoolField;
            // With Wi-Fi disabled every SSID, even an empty one, is accepted without further
            // checks.
            if (!wifiEnable.Value)
                return true;
            if (string.IsNullOrEmpty(wifiSSID))
            {
                self.SendInvalidError(CPSErrorCodes.E118900801);
                return false;
            }
            // Checks run in the order empty, duplicate, non-ASCII, so an SSID that is both
            // duplicated and non-ASCII reports E118900802.
            var networkList = self.RecSet;
            var ownerNodeRecord = self.Parent as IRecord;
            foreach (var rec in networkList)
            {
                // Rows are matched by record number: the row whose RecNum equals this field's
                // parent record is skipped, so a network is not compared with its own SSID.
                if (ownerNodeRecord.RecNum != rec.RecNum)
                {
                    var currNetworkssid = (rec.GetField(SectionId.DataWideWiFiNetworkSSID_42519) as IStrField).Value;
                    // CurrentCulture comparison is case-sensitive, so SSIDs that differ only in
                    // letter case count as distinct networks.
                    if (String.Equals(currNetworkssid, wifiSSID, StringComparison.CurrentCulture))
                    {
                        self.SendInvalidError(CPSErrorCodes.E118900802);
                        return false;
                    }
                }
            }
            // This check is reached only for a non-empty SSID that is unique within the list; any
            // character above 127 then reports E118900803.
            foreach (char c in wifiSSID)
            {
                if (c > 127)
                {
                    self.SendInvalidError(CPSErrorCodes.E118900803);
                    return false;
                }
            }
            return true;
        }
    }
}
