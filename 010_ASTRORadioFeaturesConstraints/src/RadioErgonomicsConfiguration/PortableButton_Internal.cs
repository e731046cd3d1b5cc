/*
 * Keeps a portable button's trunking feature in step with its conventional feature on the same
 * record. The setter reads the sibling conventional field. If that field holds one of fifteen
 * listed features, the setter writes the trunking key of the same name into the trunking field. If
 * it holds none of them, the setter clears a trunking value that is one of those fifteen keys back
 * to unprogrammed. The editability check locks the trunking field for exactly the same fifteen
 * conventional values, so the field is read-only exactly when the setter is copying into it. The
 * three lists must stay identical: a feature added to one and not to the others leaves a field
 * either locked but not synced or synced but still editable.
 */
using ASTRO.RadioFeatures.Consts;
using BL.Core.Interface;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    [ConstraintSettingClass("PortableButton", ConstraintLevel.FORRECORD)]
    public class PortableButton_Internal
    {
        /// <summary>
        /// Each mapped branch writes the trunking key whose name matches the conventional key. The
        /// reset block at the end runs only when no branch matched.
        /// </summary>
        [HostNode("PassiveValueSetter", "BtnTrunkingPortableButtonFeature_A19546")]
        public static void conUpdateFieldsDepOnCnvButton_TrunkingFeature(INode self)
        {
            // Cleared by any matching branch; while it stays true, the reset block below runs.
            bool _alterKeyInvalid = true;
            IListField _port_button_field = self as IListField;
            // The sibling must exist as a list field; otherwise the as-cast yields null and the
            // first comparison throws.
            IListField _keyChoice = self.GetSibling("BtnGeneralConventionalFeature_A19544") as IListField;

            // Example: a conventional value of ID_CHANNELUP falls through to its branch, which
            // writes trunking ID_CHANNELUP and skips the reset.
            if (_keyChoice.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_ZONEBANKUP.Key)
            {
                _alterKeyInvalid = false;
                _port_button_field.Value = BtnTrunkingPortableButtonFeature_A19546_Lov.ID_ZONEBANKUP.Key;
            }
            else if (_keyChoice.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_ZONEBANKDOWN.Key)
            {
                _alterKeyInvalid = false;
                _port_button_field.Value = BtnTrunkingPortableButtonFeature_A19546_Lov.ID_ZONEBANKDOWN.Key;
            }
            else if (_keyChoice.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_ZONEUP.Key)
            {
                _alterKeyInvalid = false;
                _port_button_field.Value = BtnTrunkingPortableButtonFeature_A19546_Lov.ID_ZONEUP.Key;
            }
            else if (_keyChoice.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_ZONEDOWN.Key)
            {
                _alterKeyInvalid = false;
                _port_button_field.Value = BtnTrunkingPortableButtonFeature_A19546_Lov.ID_ZONEDOWN.Key;
            }
            else if (_keyChoice.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_BLUETOOTHHEADSETPTT.Key)
            {
                _alterKeyInvalid = false;
                _port_button_field.Value = BtnTrunkingPortableButtonFeature_A19546_Lov.ID_BLUETOOTHHEADSETPTT.Key;
            }
            else if (_keyChoice.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_TXINHIBIT.Key)
            {
                _alterKeyInvalid = false;
                _port_button_field.Value = BtnTrunkingPortableButtonFeature_A19546_Lov.ID_TXINHIBIT.Key;
            }
            else if (_keyChoice.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_VOLUMEUP.Key)
            {
                _alterKeyInvalid = false;
                _port_button_field.Value = BtnTrunkingPortableButtonFeature_A19546_Lov.ID_VOLUMEUP.Key;
            }
            else if (_keyChoice.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_VOLUMEDOWN.Key)
            {
                _alterKeyInvalid = false;
                _port_button_field.Value = BtnTrunkingPortableButtonFeature_A19546_Lov.ID_VOLUMEDOWN.Key;
            }
            else if (_keyChoice.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_CHANNELUP.Key)
            {
                _alterKeyInvalid = false;
                _port_button_field.Value = BtnTrunkingPortableButtonFeature_A19546_Lov.ID_CHANNELUP.Key;
            }
            else if (_keyChoice.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_CHANNELDOWN.Key)
            {
                _alterKeyInvalid = false;
                _port_button_field.Value = BtnTrunkingPortableButtonFeature_A19546_Lov.ID_CHANNELDOWN.Key;
            }
            else if (_keyChoice.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_BLUETOOTHAUDIOREROUTE.Key)
            {
                _alterKeyInvalid = false;
                _port_button_field.Value = BtnTrunkingPortableButtonFeature_A19546_Lov.ID_BLUETOOTHAUDIOREROUTE.Key;
            }
            else if (_keyChoice.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_BLUETOOTHCONFIGURATION.Key)
            {
                _alterKeyInvalid = false;
                _port_button_field.Value = BtnTrunkingPortableButtonFeature_A19546_Lov.ID_BLUETOOTHCONFIGURATION.Key;
            }
            else if (_keyChoice.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_BLUETOOTHONOFF.Key)
            {
                _alterKeyInvalid = false;
                _port_button_field.Value = BtnTrunkingPortableButtonFeature_A19546_Lov.ID_BLUETOOTHONOFF.Key;
            }
            else if (_keyChoice.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_BLUETOOTHDISCOVERABLEONOFF.Key)
            {
                _alterKeyInvalid = false;
                _port_button_field.Value = BtnTrunkingPortableButtonFeature_A19546_Lov.ID_BLUETOOTHDISCOVERABLEONOFF.Key;
            }
            else if (_keyChoice.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_BLUETOOTHINQUIRYONOFF.Key)
            {
                _alterKeyInvalid = false;
                _port_button_field.Value = BtnTrunkingPortableButtonFeature_A19546_Lov.ID_BLUETOOTHINQUIRYONOFF.Key;
            }

            // Reached when the conventional choice is none of the fifteen mirrored features, for
            // example after it moves from ID_VOLUMEUP to a feature outside the list.
            if (_alterKeyInvalid)
            {
                // Only a trunking value that is one of the fifteen mirrored keys is reset; any
                // other trunking choice is left as it is.
                if (_port_button_field.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_ZONEBANKUP.Key
                       || _port_button_field.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_ZONEBANKDOWN.Key
                       || _port_button_field.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_ZONEUP.Key
                       || _port_button_field.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_ZONEDOWN.Key
                       || _port_button_field.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_BLUETOOTHHEADSETPTT.Key
                       || _port_button_field.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_BLUETOOTHAUDIOREROUTE.Key
                       || _port_button_field.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_BLUETOOTHCONFIGURATION.Key
                       || _port_button_field.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_TXINHIBIT.Key
                       || _port_button_field.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_VOLUMEDOWN.Key
                       || _port_button_field.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_VOLUMEUP.Key
                       || _port_button_field.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_CHANNELUP.Key
                       || _port_button_field.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_CHANNELDOWN.Key
                       || _port_button_field.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_BLUETOOTHONOFF.Key
                       || _port_button_field.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_BLUETOOTHDISCOVERABLEONOFF.Key
                       || _port_button_field.Value == BtnTrunkingPortableButtonFeature_A19546_Lov.ID_BLUETOOTHINQUIRYONOFF.Key)
                {
                    // Example: the trunking field holds ID_VOLUMEUP and the conventional choice is
                    // no longer mirrored, so the trunking field becomes ID_UNPROGRAMMED.
                    _port_button_field.Value = BtnTrunkingPortableButtonFeature_A19546_Lov.ID_UNPROGRAMMED.Key;
                }
            }

        }

        /// <summary>
        /// The fifteen conventional keys tested here are the same fifteen the setter above maps.
        /// Changing one list without the others breaks the rule that a locked field is always a
        /// synced field.
        /// </summary>
        [HostNode("Editable", "BtnTrunkingPortableButtonFeature_A19546")]
        public static bool conSetEditabilityPortTrkFeature(INode self)
        {
            // Same precondition as the setter: the conventional sibling must be a list field, or
            // the comparison throws.
            IListField _keyChoice = self.GetSibling("BtnGeneralConventionalFeature_A19544") as IListField;

            if (_keyChoice.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_ZONEBANKUP.Key
                || _keyChoice.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_ZONEBANKDOWN.Key
                || _keyChoice.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_ZONEUP.Key
                || _keyChoice.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_ZONEDOWN.Key
                || _keyChoice.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_BLUETOOTHHEADSETPTT.Key
                || _keyChoice.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_BLUETOOTHAUDIOREROUTE.Key
                || _keyChoice.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_BLUETOOTHCONFIGURATION.Key
                || _keyChoice.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_BLUETOOTHDISCOVERABLEONOFF.Key
                || _keyChoice.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_BLUETOOTHINQUIRYONOFF.Key
                || _keyChoice.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_BLUETOOTHONOFF.Key
                || _keyChoice.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_TXINHIBIT.Key
                || _keyChoice.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_CHANNELUP.Key
                || _keyChoice.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_CHANNELDOWN.Key
                || _keyChoice.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_VOLUMEUP.Key
                || _keyChoice.Value == BtnGeneralConventionalFeature_A19544_Lov.ID_VOLUMEDOWN.Key)
            {
                // Locked, because the setter drives the value from the conventional choice.
                return false;
            }
            else
            {
                // Editable; the user's pick is kept unless it is one of the mirrored keys, which
                // the setter resets to unprogrammed.
                return true;
            }
        }
    }
}
