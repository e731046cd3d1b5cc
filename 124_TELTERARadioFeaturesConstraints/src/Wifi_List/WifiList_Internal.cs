/*
 * Keeps the WiFi password and SSID fields consistent within each record. When encryption is the
 * none option, the password is reset to its default, is not applicable and is not required;
 * otherwise an empty password is invalid. The SSID check runs over all SSID nodes of the set at
 * once. It counts the values first and then flags empty or repeated ones in the shared result map.
 */
using System;
using System.Collections.Generic;
using BL.Core.Interface;
using TELTERA.RadioFeatures.Consts;
using Pritatro.Common.CustomException;

namespace TELTERA.RadioFeatures.Constraints.Wifi_List
{
    [ConstraintSettingClass("Wifi", ConstraintLevel.IndexRec)]
    public static class WifiList_Internal
    {
        /// <summary>
        /// When TELTERAWiFiEncryption is "none", TELTERAWiFiPassword is reset to its default
        /// </summary>
        /// <param name="self"></param>
        [HostNode("PassiveValueSetter", "TELTERAWiFiPassword")]
        public static void ConTELTERAClearWiFiPWD(INode self)
        {
            // This passive setter writes the field's default rather than returning a value. It
            // acts only when encryption is none, and any other encryption value leaves the
            // password untouched.
            IListField field = self.GetSibling("TELTERAWiFiEncryption") as IListField;
            IStrField TELTERAWiFiPassword = self as IStrField;
            if (field.Value == TELTERAWiFiEncryption_Lov.ID_TELTERAWifiEncryption_Lov_NONE.Key)
                TELTERAWiFiPassword.Value = TELTERAWiFiPassword.Default;
        }

        [HostNode("Applicable", "TELTERAWiFiPassword")]
        public static bool ConTELTERAWiFiPasswordIsApp(INode self)
        {
            IListField field = self.GetSibling("TELTERAWiFiEncryption") as IListField;
            // Any encryption choice other than none makes the password applicable.
            return field.Value != TELTERAWiFiEncryption_Lov.ID_TELTERAWifiEncryption_Lov_NONE.Key;
        }
        [HostNode("Valid", "TELTERAWiFiPassword")]
        public static bool ConTELTERAWiFiPasswordIsValid(INode self)
        {
            bool result = true;
            IListField field = self.GetSibling("TELTERAWiFiEncryption") as IListField;
            String WiFiPassword = (self.GetSibling("TELTERAWiFiPassword") as IStrField).Value;
            // Read this as: invalid when the password is null or empty and encryption is not none.
            // The password is fetched through GetSibling by its own field name.
            if (!(!String.IsNullOrEmpty(WiFiPassword) || field.Value == TELTERAWiFiEncryption_Lov.ID_TELTERAWifiEncryption_Lov_NONE.Key))
            {
                self.SendInvalidError(CPSErrorCodes.ERR_TELTERA_WIFI_PASSWORD_MUST_BE_INPUTTED);
                result = false;
            }
            return result;
        }

        [HostNode("ValidAll", "TELTERAWiFiSSID")]
        public static void ConTELTERAWiFiSSIDIsValid(IRecSet set, IDictionary<INode, bool> result)
        {
            // Counts how often each SSID value occurs among the nodes in result's keys. Nodes that
            // are not string fields are skipped in both passes.
            Dictionary<String, int> dict = new Dictionary<string, int>();
            IList<INode> nodeList = new List<INode>();
            foreach (INode node in result.Keys)
            {
                IStrField ssidField = node as IStrField;
                if (ssidField != null)
                {
                    if (dict.ContainsKey(ssidField.Value))
                    {
                        dict[ssidField.Value] = dict[ssidField.Value] + 1;
                    }
                    else
                    {
                        dict[ssidField.Value] = 1;
                    }
                    nodeList.Add(node);
                }
            }
            // Nodes were collected in the first pass, so result is not written while its Keys are
            // being enumerated.
            foreach (INode node in nodeList)
            {
                IStrField ssidField = node as IStrField;
                if (ssidField != null)
                {
                    if (String.IsNullOrEmpty(ssidField.Value))
                    {
                        node.SendInvalidError(CPSErrorCodes.ERR_TELTERA_WIFI_SSID_MUST_BE_INPUTTED);
                        // An empty SSID gets the required error instead of the duplicate error,
                        // even when several are empty.
                        result[node] = false;
                    }
                    else
                    {
                        //has the same value
                        if (dict[ssidField.Value] > 1)
                        {
                            // Every node sharing a repeated SSID is flagged, not only the later
                            // ones. For example, three records with "Home" all get the unique
                            // error.
                            node.SendInvalidError(CPSErrorCodes.ERR_TELTERA_WIFI_SSID_MUST_BE_UNIQUE);
                            // Only failures are written; passing nodes keep whatever value result
                            // already held for them.
                            result[node] = false;
                        }
                    }
                }
            }

        }
    }
}
