/*
 * Keeps a smart key fob button's trunking-feature field in step with the conventional-feature
 * field in the same record. The editability check locks the trunking field while the conventional
 * field holds any of fifteen zone, Bluetooth, channel, volume and transmit-inhibit values. The
 * passive value setter then copies the matching trunking value into the locked field. When the
 * conventional field leaves that set, it resets a trunking value from the same set to
 * unprogrammed. The setter's fifteen branches, its reset list and the editability list name the
 * same fifteen features, so changing one of them means changing all three.
 */
using System;
using Pritatro.Common.Communication;
using Pritatro.Common.CustomException;
using BL.Core.Interface;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
	/// <summary>
	/// Valid values:
			/// 
			/// ZONEBANKUP
			/// ZONEBANKDOWN
			/// ZONECHANNEL
			/// ZONEUP
			/// ZONEDOWN
			/// BLUETOOTHHEADSETPTT
			/// BLUETOOTHAUDIOREROUTE
			/// BLUETOOTHCONFIGURATION
			/// BLUETOOTHONOFF
			/// BLUETOOTHDISCOVERABLEONOFF
			/// BLUETOOTHINQUIRYONOFF
			/// TXINHIBIT
			/// CHANNELUP
			/// CHANNELDOWN
			/// VOLUMEUP
			/// VOLUMEDOWN
			/// 
			/// Logic:
			/// 
			/// IF [smart key FOB conventional button] UP/DOWN = ZONEUP/ZONEDOWN
			/// THEN lock trunking feature to ZONE UP/ZONE DOWN
			/// OTHERWISE trunking feature editable
			/// 
			/// IF [smart key FOB conventional button] UP/DOWN = anything but ZONEUP/ZONEDOWN
			/// AND user changes the value of the field to [ZONE UP/ ZONE DOWN]
			/// THEN set FOB Conventional button values back to unprogrammed
	/// </summary>
	[ConstraintSettingClassAttribute("SmartKeyFobButtons", ConstraintLevel.Record)]
	public static class SmartKeyFobButtons_Internal
	{
		/// <summary>
		/// Decides whether the trunking-feature field may be edited, based only on the sibling
		/// conventional-feature field.
		/// </summary>
		[HostNode(ValidatorType.Editable, "RadErgoCfgFobTrunkingFeature_A41575")]
		public static Boolean conSetEditabilityFobTrkFeature(INode self)
		{
			IListField TrunkingFeatures = self as IListField;
			// The sibling is looked up in the trunking field's own record, so each fob button
			// record is judged on its own pair of fields.
			IListField ConvenFeatures = self.GetSibling("RadErgoCfgFobConventionalFeature_A41574") as IListField;
	
			// For example, a conventional value of VOLUMEUP matches here and the method returns
			// false. An unprogrammed conventional value, or any value outside these fifteen, falls
			// through and leaves the trunking field editable.
			if(ConvenFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobConventionalFeature_A41574_Lov.ID_ZONEBANKUP.Key ||
				ConvenFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobConventionalFeature_A41574_Lov.ID_ZONEBANKDOWN.Key ||
				ConvenFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobConventionalFeature_A41574_Lov.ID_ZONEUP.Key ||
				ConvenFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobConventionalFeature_A41574_Lov.ID_ZONEDOWN.Key ||
				ConvenFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobConventionalFeature_A41574_Lov.ID_BLUETOOTHHEADSETPTT.Key ||
				ConvenFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobConventionalFeature_A41574_Lov.ID_BLUETOOTHAUDIOREROUTE.Key ||
				ConvenFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobConventionalFeature_A41574_Lov.ID_BLUETOOTHCONFIGURATION.Key ||
				ConvenFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobConventionalFeature_A41574_Lov.ID_TXINHIBIT.Key ||
				ConvenFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobConventionalFeature_A41574_Lov.ID_VOLUMEUP.Key ||
				ConvenFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobConventionalFeature_A41574_Lov.ID_VOLUMEDOWN.Key ||
				ConvenFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobConventionalFeature_A41574_Lov.ID_CHANNELUP.Key ||
				ConvenFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobConventionalFeature_A41574_Lov.ID_CHANNELDOWN.Key ||
				ConvenFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobConventionalFeature_A41574_Lov.ID_BLUETOOTHONOFF.Key ||
				ConvenFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobConventionalFeature_A41574_Lov.ID_BLUETOOTHDISCOVERABLEONOFF.Key ||
				ConvenFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobConventionalFeature_A41574_Lov.ID_BLUETOOTHINQUIRYONOFF.Key)
			{
				// Read-only is paired with the passive value setter below, which writes the
				// mirrored value into the field the user can no longer change.
				return false; // lock in send channel
			}
	
			// Any conventional value outside the list leaves the trunking field free for the user
			// to set.
			return true;
		}
	
		/// <summary>
		/// Runs as a passive value setter on the trunking field and either forces it to mirror the
		/// conventional choice or clears a mirrored value the conventional field no longer backs.
		/// </summary>
		[HostNode(ValidatorType.PassiveValueSetter, "RadErgoCfgFobTrunkingFeature_A41575")]
		public static void conUpdateFieldsDepOnFobCnvButton_TrunkingFeature(INode self) 
		{
			IListField TrunkingFeatures = self as IListField;
			// The same sibling lookup as the editability check, so both methods act on the same
			// pair of fields in one record.
			IListField ConvenFeatures = self.GetSibling("RadErgoCfgFobConventionalFeature_A41574") as IListField;
	
			// Each branch maps a conventional key to the trunking key of the same feature name.
			// The keys come from the trunking list's own constants rather than copying the
			// conventional string, because the two fields use separate value lists.
			if(ConvenFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobConventionalFeature_A41574_Lov.ID_ZONEBANKUP.Key)
			{
				// Zone-bank values are mirrored as well as zone up/down, which matches the wider
				// set locked by the editability check.
				TrunkingFeatures.Value = ASTRO.RadioFeatures.Consts.RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_ZONEBANKUP.Key; // lock in send channel up
			}
			else if(ConvenFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobConventionalFeature_A41574_Lov.ID_ZONEBANKDOWN.Key)
			{
				TrunkingFeatures.Value = ASTRO.RadioFeatures.Consts.RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_ZONEBANKDOWN.Key; // lock in send channel down
			}
			else if(ConvenFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobConventionalFeature_A41574_Lov.ID_ZONEUP.Key)
			{
				TrunkingFeatures.Value = ASTRO.RadioFeatures.Consts.RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_ZONEUP.Key; // lock in send channel up
			}
			else if(ConvenFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobConventionalFeature_A41574_Lov.ID_ZONEDOWN.Key)
			{
				TrunkingFeatures.Value = ASTRO.RadioFeatures.Consts.RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_ZONEDOWN.Key; // lock in send channel down
			}
			else if(ConvenFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobConventionalFeature_A41574_Lov.ID_BLUETOOTHHEADSETPTT.Key)
			{
				// The Bluetooth branches follow the same one-to-one pattern, so a Bluetooth
				// conventional choice locks the trunking field to the same Bluetooth function.
				TrunkingFeatures.Value = ASTRO.RadioFeatures.Consts.RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_BLUETOOTHHEADSETPTT.Key;
			}
			else if(ConvenFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobConventionalFeature_A41574_Lov.ID_BLUETOOTHAUDIOREROUTE.Key)
			{
				TrunkingFeatures.Value = ASTRO.RadioFeatures.Consts.RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_BLUETOOTHAUDIOREROUTE.Key;
			}
			else if(ConvenFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobConventionalFeature_A41574_Lov.ID_BLUETOOTHCONFIGURATION.Key)
			{
				TrunkingFeatures.Value = ASTRO.RadioFeatures.Consts.RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_BLUETOOTHCONFIGURATION.Key;
			}
			else if(ConvenFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobConventionalFeature_A41574_Lov.ID_BLUETOOTHONOFF.Key)
			{
				TrunkingFeatures.Value = ASTRO.RadioFeatures.Consts.RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_BLUETOOTHONOFF.Key;
			}
			else if(ConvenFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobConventionalFeature_A41574_Lov.ID_BLUETOOTHDISCOVERABLEONOFF.Key)
			{
				TrunkingFeatures.Value = ASTRO.RadioFeatures.Consts.RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_BLUETOOTHDISCOVERABLEONOFF.Key;
			}
			else if(ConvenFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobConventionalFeature_A41574_Lov.ID_BLUETOOTHINQUIRYONOFF.Key)
			{
				TrunkingFeatures.Value = ASTRO.RadioFeatures.Consts.RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_BLUETOOTHINQUIRYONOFF.Key;
			}
			else if(ConvenFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobConventionalFeature_A41574_Lov.ID_TXINHIBIT.Key)
			{
				// Transmit inhibit is mirrored even though it sits between the Bluetooth and
				// channel branches here and in a different position in the editability list; only
				// membership in the set matters, not order.
				TrunkingFeatures.Value = ASTRO.RadioFeatures.Consts.RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_TXINHIBIT.Key;
			}
			else if(ConvenFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobConventionalFeature_A41574_Lov.ID_CHANNELUP.Key)
			{
				TrunkingFeatures.Value = ASTRO.RadioFeatures.Consts.RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_CHANNELUP.Key;
			}
			else if(ConvenFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobConventionalFeature_A41574_Lov.ID_CHANNELDOWN.Key)
			{
				TrunkingFeatures.Value = ASTRO.RadioFeatures.Consts.RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_CHANNELDOWN.Key;
			}
			else if(ConvenFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobConventionalFeature_A41574_Lov.ID_VOLUMEUP.Key)
			{
				TrunkingFeatures.Value = ASTRO.RadioFeatures.Consts.RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_VOLUMEUP.Key;
			}
			else if(ConvenFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobConventionalFeature_A41574_Lov.ID_VOLUMEDOWN.Key)
			{
				// This is the last mirroring branch; any conventional value not matched above
				// reaches the reset check that follows.
				TrunkingFeatures.Value = ASTRO.RadioFeatures.Consts.RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_VOLUMEDOWN.Key;
			}
			else if(TrunkingFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_ZONEBANKUP.Key ||
					TrunkingFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_ZONEBANKDOWN.Key ||
					TrunkingFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_ZONEUP.Key ||
					TrunkingFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_ZONEDOWN.Key ||
					TrunkingFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_BLUETOOTHHEADSETPTT.Key ||
					TrunkingFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_BLUETOOTHAUDIOREROUTE.Key ||
					TrunkingFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_BLUETOOTHCONFIGURATION.Key ||
					TrunkingFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_BLUETOOTHONOFF.Key ||
					TrunkingFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_BLUETOOTHDISCOVERABLEONOFF.Key ||
					TrunkingFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_BLUETOOTHINQUIRYONOFF.Key ||
					TrunkingFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_CHANNELUP.Key ||
					TrunkingFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_CHANNELDOWN.Key ||
					TrunkingFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_VOLUMEUP.Key ||
					TrunkingFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_VOLUMEDOWN.Key ||
					TrunkingFeatures.Value == ASTRO.RadioFeatures.Consts.RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_TXINHIBIT.Key)
			{
				// Reached only when the conventional field holds none of the fifteen mirrored
				// features. A trunking value still in that set can only have come from an earlier
				// mirroring, so it is cleared. For example, if the conventional field moves from
				// ZONEUP to unprogrammed, the trunking value changes from ZONEUP to unprogrammed.
				// A trunking value outside the set is left as the user chose it.
				TrunkingFeatures.Value = ASTRO.RadioFeatures.Consts.RadErgoCfgFobTrunkingFeature_A41575_Lov.ID_UNPROGRAMMED.Key;
			}
		}
	}
}
