/*
 * Applies corrective edits to the radio-wide feature of the codeplug held by FeatureManager, most
 * of them reading record 0 of the radio-wide recset and rewriting one field when a version, model
 * or value condition holds. One group turns a single Bluetooth pairing-type value into two boolean
 * flags, Standard and Secure MPP, through the two small predicates. That group is reached from
 * four paths: unpack below major version 34, comparator documents, drag-and-drop imports that
 * record their edits in a ContainerTask, and XML import. Another group trims the soft ID username
 * and pads it with spaces to the display text size, which UpdatePaddingSpacesForSoftIDUsername
 * first sets to 8 or 20.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;

using SeldeTro;
using SeldeTro.UndoRedo;

using AcpUI;

using AcpUILib;


using CommonResources;

using Pritatro.MackinawCPS.CoreFeatures;

using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalWide;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
	/// <summary>
	/// Contains fix up implementation which perform additional operations on the RadioWide Feature
	/// </summary>
	public partial class RadioWideFixups
	{
		/// <summary>
		/// Runs only for codeplugs below major version 36 on radios where IsNFPARadio is true, and
		/// turns a false NFPA compliant flag into true. If Features or the flag is missing, the
		/// null-conditional chain yields null, null == false is false, and nothing changes.
		/// </summary>
		public static void FixUpSetNFPACompliantToTrueIfNFPARadio(Version codeplugVersion)
		{
			if (codeplugVersion.Major < 36)
			{
				if (!ConstraintHelper.UtilityMack.IsNFPARadio)
					return;

				var radioWide = FeatureManager.GetFeature(FeatureIDConstants.RADIOWIDEFEATURE)[0] as RadioWide;
				if (radioWide.Features?.RadWideFeaturesNFPACompliant?.Value == false)
					radioWide.Features.RadWideFeaturesNFPACompliant.Value = true;
			}
		}

		/// <summary>
		/// Rewrites the virtual partner mode UI value "LMR" to "Disabled"; any other value, or a
		/// missing record or Features section, is left alone.
		/// </summary>
		public static void FixUpVIQIVirtualPartnerValueSetToDisabledIfLMR()
		{
			var radioWide = FeatureManager.GetFeature(FeatureIDConstants.RADIOWIDEFEATURE)[0] as RadioWide;
			if (radioWide?.Features?.RadCfgVirtualPartnerMode_UIValue == "LMR")
				radioWide.Features.RadCfgVirtualPartnerMode_UIValue = "Disabled";
		}

		/// <summary>
		/// Clears the unlock password only when it exactly equals one of the two placeholder
		/// strings; the comparison is ordinal, so any other text, including one with extra spaces,
		/// is kept.
		/// </summary>
		public static void FixUpUnlockPasswordUNKNOWNValueToEmptyString()
		{
			var userInformationAndPasswords = (((FeatureManager.GetFeature(FeatureIDConstants.RADIOWIDEFEATURE) as RadioWideRecset)[0])[FeatureIDs.RadioWideUserInformationAndPasswords] as UserInformationAndPasswords);
			var value = userInformationAndPasswords?.RadWideUserInformationandPasswordsUnlockPassword_A8690Value;
			if (value != null && (value == "UNKNOWN!" || value == "UNKNOWN!!!"))
				userInformationAndPasswords.RadWideUserInformationandPasswordsUnlockPassword_A8690Value = string.Empty;
		}

		/// <summary>
		/// A lock attempts allowed value of 0 becomes 3; every non-zero value is kept as it is.
		/// </summary>
		public static void AttemptsAllowedDefaultValueFixUp()
		{
			var recset = FeatureManager.GetFeature(FeatureIDConstants.RADIOWIDEFEATURE) as RadioWideRecset;
			if ((((recset[0]) as RadioWide)).UserInformationAndPasswords.RadWideUserInformationandPasswordsRadioLockAttemptsAllowed_A3582.Value == 0)
				(((recset[0]) as RadioWide)).UserInformationAndPasswords.RadWideUserInformationandPasswordsRadioLockAttemptsAllowed_A3582.Value = 3;
		}

		/// <summary>
		/// Comparator mode removes trailing whitespace from the soft ID username on both the open
		/// document and the comparator document. Any other mode pads the username to the current
		/// display text size, like the end of UpdatePaddingSpacesForSoftIDUsername, but without
		/// first recomputing that size.
		/// </summary>
		public static void ModifySoftIDUserNameForCompare()
		{
			var recset = FeatureManager.GetFeature(FeatureIDConstants.RADIOWIDEFEATURE) as RadioWideRecset;
			var softIDUserNameField = (((recset[0])[FeatureIDs.RadioWideUserInformationAndPasswords]) as UserInformationAndPasswords).RadWideUserInformationandPasswordsSoftIDUsername_A9169;
			string value = softIDUserNameField.Value;
			if (AppInfoManager.AppMode == ApplicationMode.Comparator)
			{
				// A length that shrinks under TrimEnd marks trailing whitespace: "ABC  " has
				// length 5 against 3, so it is stored as "ABC".
				if (value.Length > value.TrimEnd().Length && recset != null && recset.Count >= 1)
					(((recset[0])[FeatureIDs.RadioWideUserInformationAndPasswords]) as UserInformationAndPasswords).RadWideUserInformationandPasswordsSoftIDUsername_A9169.SetValue(value.TrimEnd());

				// The comparator document is read from AppInfoManager and gets the same trimming,
				// so both sides of the comparison end up without padding.
				var opRadioWideRecset = AppInfoManager.ComparatorDocument.GetFeature(FeatureIDConstants.RADIOWIDEFEATURE) as RadioWideRecset;
				var opValue = (((opRadioWideRecset[0])[FeatureIDs.RadioWideUserInformationAndPasswords]) as UserInformationAndPasswords).RadWideUserInformationandPasswordsSoftIDUsername_A9169.Value;
				if (opValue.Length > opValue.TrimEnd().Length)
				{
					(((opRadioWideRecset[0])[FeatureIDs.RadioWideUserInformationAndPasswords]) as UserInformationAndPasswords).RadWideUserInformationandPasswordsSoftIDUsername_A9169.SetValue(opValue.TrimEnd());
				}
			}
			else
			{
				var displayTextSizeField = (((recset[0])[FeatureIDs.RadioWideUserInformationAndPasswords]) as UserInformationAndPasswords).RadWideUserInformationandPasswordsSoftIDUsernameDisplayTextSize_A23453;
				string newValue = Convert.ToString(value).TrimEnd();
				int currentLength = newValue.Length;
				int expectedLength = displayTextSizeField.Value;
				// Example: "BOB" with display size 8 gets 5 spaces, giving length 8. A trimmed
				// value already at or above the size is not truncated and is stored trimmed.
				if (currentLength < expectedLength)
				{
					int numberOfSpaces = expectedLength - currentLength;
					for (int i = 0; i < numberOfSpaces; i++)
					{
						newValue += " ";
					}
				}
				softIDUserNameField.SetValue(newValue);
			}
		}

		/// <summary>
		/// Below major version 9 the fireground emergency alarm retry rate is set to 4 whatever it
		/// held; a missing TPS sub-record skips the change.
		/// </summary>
		public static void ResetEmergencyAlarmRetryRateDefaultValue(Version codeplugVersion)
		{
			var tpsRecord = (((FeatureManager.GetFeature(FeatureIDConstants.RADIOWIDEFEATURE) as RadioWideRecset)[0])[FeatureIDs.RadioWideTPS] as TPS);

			if (tpsRecord != null)
			{
				if (codeplugVersion.Major < 9)
					tpsRecord.RadWideTPSFiregroundEmergencyAlarmRetryRatesec_A7929.Value = 4;
			}
		}

		public static void SetAudioConfigurationLevelToBasic()
		{
			var recset = FeatureManager.GetFeature(FeatureIDConstants.RADIOWIDEFEATURE);
			var labtool = ((recset[0])[FeatureIDs.RadioWideLabtool] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.Labtool);
			var digitalAodio = ((recset[0])[FeatureIDs.RadioWideDigitalAudioOptions] as DigitalAudioOptions);

			// The audio configuration level is changed only while the labtool audio enhancement
			// flag is off; otherwise it keeps its value.
			if (!labtool.RadWideLabtoolAudioEnhancement_A42736.Value)
			{
				digitalAodio.RadWideAudioConfigurationLevel_42740.Value = 0;// Set to Basic
			}
		}

		public static void UnpackFixupForFPPProtectedZonePassword()
		{
			var radioWide = FeatureManager.GetFeature(FeatureIDConstants.RADIOWIDEFEATURE)[0] as RadioWide;

			// FPP enable is cleared only when all three hold: the radio information labtool Q53
			// flag is set, the protected zone password is empty and FPP enable is currently true.
			// The casts rely on conversions that the field types provide.
			if ((bool)(FeatureManager.GetFeature(FeatureIDConstants.RADIOINFO_FEATURE)[0] as RadioInformation).Labtool.RadInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799 &&
					(string)radioWide.UserInformationAndPasswords.RadWideUserInformationandPasswordsProtectedZonePassword_A8766 == string.Empty &&
					(bool)radioWide.Features.ZnChanCfgFPPProtectionFPPEnable_A8142)
			{
				radioWide.Features.ZnChanCfgFPPProtectionFPPEnable_A8142.Value = false;
			}
		}

		public static void UnpackFixupForRadWideBluetoothPairingType(Version codeplugVersion)
		{
			// Codeplugs at major version 34 or later keep their stored pairing flags; older ones
			// get them derived from the pairing type.
			if (codeplugVersion.Major < 34)
			{
				SyncStandardAndMppPairingTypeFieldsBasedOnPairingType();
			}
		}

		/// <summary>
		/// If user set BluetoothPairingType value before Bluetooth-related Pairing Method fields (Secure MPP or Standard)
		/// were created, update them should happen after their creation by DnD import or configuration switch.
		/// When Bluetooth-related Pairing Method fields are created explicitly, standard update is performed.
		/// </summary>
        private static void SyncStandardAndMppPairingTypeFieldsBasedOnPairingType(int? externalBluetoothPairingTypeValue = null)
        {
            RadioWide rw = FeatureManager.GetFeature(FeatureIDConstants.RADIOWIDEFEATURE)[0] as RadioWide;
            if (rw != null && rw.Bluetooth != null && rw.Bluetooth.RadWideBluetoothBluetoothPairingType_A37036 != null)
            {
                // The optional argument takes precedence over the stored pairing type: XML import
                // passes the value it parsed, unpack passes none.
                int currentBluetoothPairingTypeValue = externalBluetoothPairingTypeValue ?? rw.Bluetooth.RadWideBluetoothBluetoothPairingType_A37036Value;
                // Example: LFMPPStandard sets both flags true, Standard sets only the standard
                // flag, LFMPP sets only Secure MPP, and None clears both.
                rw.Bluetooth.RadWideBluetoothStandardPairingValue = IsStandartPairingValueChecked(currentBluetoothPairingTypeValue);
                rw.Bluetooth.RadWideBluetoothSecureMPPTouchPairingValue = IsLfmppPairingValueChecked(currentBluetoothPairingTypeValue);
            }
        }

		public static void ComparatorFixUpForRadWideBluetoothPairingType(SeldeTro.Document doc)
		{
			// The version comes from the given document's radio information codeplug version
			// string rather than from FeatureManager, so this works on the comparator side. Unlike
			// the drag-and-drop and import paths, no model-based clearing follows.
			if (doc != null && ConstraintHelper.UtilityMack.GetCodeplugMajorVersionFormString((doc.GetFeature(FeatureIDConstants.RADIOINFO_FEATURE)[0] as RadioInformation)?.General?.RadInfoGeneralCodeplugVersion_A7683.Value) < 34)
			{
				RadioWide rw = (doc.GetFeature(FeatureIDConstants.RADIOWIDEFEATURE)[0] as RadioWide);
				if (rw != null && rw.Bluetooth != null && rw.Bluetooth.RadWideBluetoothBluetoothPairingType_A37036 != null)
				{
					int currentBluetoothPairingTypeValue = rw.Bluetooth.RadWideBluetoothBluetoothPairingType_A37036Value;

					rw.Bluetooth.RadWideBluetoothStandardPairingValue = IsStandartPairingValueChecked(currentBluetoothPairingTypeValue);
					rw.Bluetooth.RadWideBluetoothSecureMPPTouchPairingValue = IsLfmppPairingValueChecked(currentBluetoothPairingTypeValue);
				}
			}
		}

		public static void DnDFixUpForRadWideBluetoothPairingType(Dictionary<string, object> producerData, ContainerTask task)
		{
			// Only producers below version 34 are handled. The imported radio-wide recset is
			// looked up in producerData under the feature ID formatted with the invariant culture.
			if (AppInfoManager.ProducerVersion < 34)
			{
				object objProducerData;
				producerData.TryGetValue(FeatureIDConstants.RADIOWIDEFEATURE.ToString(System.Globalization.CultureInfo.InvariantCulture), out objProducerData);

				RadioWide importRw = (objProducerData as RadioWideRecset)[0] as RadioWide;
				if (importRw != null &&
					importRw.Bluetooth != null && importRw.Bluetooth.RadWideBluetoothBluetoothPairingType_A37036 != null && task != null)
				{
					int radWideBluetoothBluetoothPairingType_A37036 = importRw.Bluetooth.RadWideBluetoothBluetoothPairingType_A37036Value;

					RadioWide consumerRw = FeatureManager.GetFeature(FeatureIDConstants.RADIOWIDEFEATURE)[0] as RadioWide;
					if (consumerRw != null && consumerRw.Bluetooth != null && consumerRw.Bluetooth.RadWideBluetoothBluetoothPairingType_A37036 != null)
					{
						// Each flag is changed through a ModifyDataTask added to the container
						// task, and then its ValueSetter runs with that same task, so both changes
						// travel inside the caller's task.
						bool newRadWideBluetoothStandardPairingValue = IsStandartPairingValueChecked(radWideBluetoothBluetoothPairingType_A37036);
						task.AddTask(new ModifyDataTask<bool>(consumerRw.Bluetooth.RadWideBluetoothStandardPairing, newRadWideBluetoothStandardPairingValue));
						consumerRw.Bluetooth.RadWideBluetoothStandardPairing.ValueSetter(consumerRw.Bluetooth, task);

						bool newRadWideBluetoothSecureMPPTouchPairingValue = IsLfmppPairingValueChecked(radWideBluetoothBluetoothPairingType_A37036);
						task.AddTask(new ModifyDataTask<bool>(consumerRw.Bluetooth.RadWideBluetoothSecureMPPTouchPairing, newRadWideBluetoothSecureMPPTouchPairingValue));
						consumerRw.Bluetooth.RadWideBluetoothSecureMPPTouchPairing.ValueSetter(consumerRw.Bluetooth, task);
					}
					// Model-based clearing runs whenever the imported record and task exist, even
					// if the consumer record lacks the pairing type field.
					FixUpSetValuesForPairingTypeRegardingModels();
				}
			}
		}

		public static void ImportFixUpForRadWideBluetoothPairingType(XmlDocument document)
		{
			// Only a pairing-type field found by XmlContainsBluetoothPairingType triggers the
			// sync; its inner text is a resource name, not a number.
			var xmlDocumentContainsBluetoothPairingType = XmlContainsBluetoothPairingType(document);
			if (xmlDocumentContainsBluetoothPairingType != null)
			{
				SetBluetoothPairingTypeConfiguration(xmlDocumentContainsBluetoothPairingType.InnerText);
			}
		}

		private static void SetBluetoothPairingTypeConfiguration(string value)
		{
			// Maps each resource name to its LOV value. Text that matches no key makes TryGetValue
			// fail, and nothing is changed.
			Dictionary<string, int> bluetoothPairingTypeConfiguraionValues = new Dictionary<string, int>()
			{
				{ AcgResources.ID_NONE, RadWideBluetoothBluetoothPairingType_A37036_Lov.None },
				{ AcgResources.ID_STANDARD, RadWideBluetoothBluetoothPairingType_A37036_Lov.Standard },
				{ AcgResources.ID_LFMPP, RadWideBluetoothBluetoothPairingType_A37036_Lov.LFMPP },
				{ AcgResources.ID_LFMPPSTANDARD, RadWideBluetoothBluetoothPairingType_A37036_Lov.LFMPPStandard }
			};

			if (bluetoothPairingTypeConfiguraionValues.TryGetValue(value, out int pairingConfigurationValue))
			{
				SyncStandardAndMppPairingTypeFieldsBasedOnPairingType(pairingConfigurationValue);
				FixUpSetValuesForPairingTypeRegardingModels();
			}
		}

		/// <summary>
		/// True for Standard and for LFMPPStandard, so the combined value sets the standard flag
		/// too.
		/// </summary>
		private static bool IsStandartPairingValueChecked(int? externalBluetoothPairingTypeValue)
		{
			return externalBluetoothPairingTypeValue == RadWideBluetoothBluetoothPairingType_A37036_Lov.Standard || externalBluetoothPairingTypeValue == RadWideBluetoothBluetoothPairingType_A37036_Lov.LFMPPStandard;
		}

		/// <summary>
		/// True for LFMPP and for LFMPPStandard; together with the previous predicate, the combined
		/// value sets both flags.
		/// </summary>
		private static bool IsLfmppPairingValueChecked(int? externalBluetoothPairingTypeValue)
		{
			return externalBluetoothPairingTypeValue == RadWideBluetoothBluetoothPairingType_A37036_Lov.LFMPP || externalBluetoothPairingTypeValue == RadWideBluetoothBluetoothPairingType_A37036_Lov.LFMPPStandard;
		}

		private static void FixUpSetValuesForPairingTypeRegardingModels()
		{
			RadioWide rw = FeatureManager.GetFeature(FeatureIDConstants.RADIOWIDEFEATURE)[0] as RadioWide;
			if (rw != null && rw.Bluetooth != null)
			{
				// APXNext/Aloha, Mahalo and APX100 radios lose Secure MPP. Every radio except
				// APXNext/Aloha also loses both NFC touch pairing flags, so Mahalo and APX100 end
				// with all three cleared.
				if (ConstraintHelper.UtilityMack.IsAPXNextOrAloha || ConstraintHelper.UtilityMack.IsMahaloRadio || ConstraintHelper.UtilityMack.IsAPX100Radio)
				{
					rw.Bluetooth.RadWideBluetoothSecureMPPTouchPairingValue = false;
				}
				if (!ConstraintHelper.UtilityMack.IsAPXNextOrAloha)
				{
					rw.Bluetooth.RadWideStandardNFCTouchPairing_A44928Value = false;
					rw.Bluetooth.RadWideSecureNFCTouchPairing_A44931Value = false;
				}	
			}
		}

		private static XmlNode XmlContainsBluetoothPairingType(XmlDocument doc)
		{
			// Looks for the radio-wide Recset below the last child of the document's second child
			// node; without it there is nothing to import.
			if (doc.ChildNodes[1].LastChild.SelectSingleNode(string.Format("//Recset[@Name='{0}']", AcgResources.ID_RADIOWIDE)) is XmlNode radioWide)
			{
				// If either pairing flag field is already present, null is returned, so only files
				// that carry the pairing type without the flags are synced.
				if (radioWide.SelectSingleNode(string.Format("//Field[@Name='{0}']", AcgResources.ID_BLUETOOTH_SECURE_MPP_PAIRING)) != null ||
					radioWide.SelectSingleNode(string.Format("//Field[@Name='{0}']", AcgResources.ID_BLUETOOTH_STANDARD_PAIRING)) != null)
					return null;

				return radioWide.SelectSingleNode(string.Format("//Field[@Name='{0}']", AcgResources.ID_BLUETOOTHPAIRINGTYPE));

			}

			return null;
		}

		public static void UpdatePaddingSpacesForSoftIDUsername()
		{
			// Returns without change when either the radio-wide or the conventional-wide recset is
			// missing or empty.
			RadioWideRecset recset = FeatureManager.GetFeature(FeatureIDConstants.RADIOWIDEFEATURE) as RadioWideRecset;
			if (recset == null || recset.Count < 1)
				return;

			UserInformationAndPasswords userInformationAndPasswords = ((recset[0])[FeatureIDs.RadioWideUserInformationAndPasswords]) as UserInformationAndPasswords;
			ConventionalWideRecset recordset = FeatureManager.GetFeature(FeatureIDConstants.CONVENTIONAL_WIDE_FEATURE) as ConventionalWideRecset;
			if (recordset == null || recordset.Count < 1)
				return;

			// The display text size is 8 when the conventional-wide soft ID feature is on and 20
			// otherwise; SetValue is called only when the size differs.
			if (((recordset[0])[FeatureIDs.ConventionalWideFeatures] as Pritatro.MackinawCPS.CoreFeatures.ConventionalWide.Features).CnvWideFeaturesSoftIDFeature_A9168.Value)
			{
				if (userInformationAndPasswords.RadWideUserInformationandPasswordsSoftIDUsernameDisplayTextSize_A23453.Value != 8)
					userInformationAndPasswords.RadWideUserInformationandPasswordsSoftIDUsernameDisplayTextSize_A23453.SetValue(8);
			}
			else
			{
				if (userInformationAndPasswords.RadWideUserInformationandPasswordsSoftIDUsernameDisplayTextSize_A23453.Value != 20)
					userInformationAndPasswords.RadWideUserInformationandPasswordsSoftIDUsernameDisplayTextSize_A23453.SetValue(20);
			}

			var softIDUserNameField = (((recset[0])[FeatureIDs.RadioWideUserInformationAndPasswords]) as UserInformationAndPasswords).RadWideUserInformationandPasswordsSoftIDUsername_A9169;
			string value = softIDUserNameField.Value;
			var displayTextSizeField = (((recset[0])[FeatureIDs.RadioWideUserInformationAndPasswords]) as UserInformationAndPasswords).RadWideUserInformationandPasswordsSoftIDUsernameDisplayTextSize_A23453;
			string newValue = Convert.ToString(value).TrimEnd();
			int currentLength = newValue.Length;
			int expectedLength = displayTextSizeField.Value;
			// Example: with the feature on, "AB" is padded to 8 characters, while "JOHNSMITH" (9
			// characters) is stored trimmed but not cut.
			if (currentLength < expectedLength)
			{
				int numberOfSpaces = expectedLength - currentLength;
				for (int i = 0; i < numberOfSpaces; i++)
				{
					newValue += " ";
				}
			}
			softIDUserNameField.SetValue(newValue);
		}
		public static void ResetOOBEField()
		{
			// The pattern match skips the reset when record 0 is not a RadioWide; the out-of-box
			// experience flag is written only when it is set.
			if (FeatureManager.GetFeature(FeatureIDConstants.RADIOWIDEFEATURE)[0] is RadioWide radioWide)
			{
				if (radioWide.Labtool.RadWideLabtoolSeamlessUpdateOutOfBoxExperience.Value)
				{
					radioWide.Labtool.RadWideLabtoolSeamlessUpdateOutOfBoxExperience.SetValue(false);
				}
			}
		}

		/// <summary>
		/// Perform NFPA check and STANDBY CHIRP value check. 
		/// </summary>
		public static void SetRadProfAlertTonesStandbyChirpsec_A9179IfNfpaAndValueOutOfRange()
		{
			// Non-NFPA radios are left untouched.
			if (!ConstraintHelper.UtilityMack.IsNFPARadio)
				return;

			int? codeplugMajorVersion = ConstraintHelper.UtilityMack.GetCodeplugMajorVersionFormString((FeatureManager.GetFeature(FeatureIDConstants.RADIOINFO_FEATURE)[0] as RadioInformation)?.General?.RadInfoGeneralCodeplugVersion_A7683.Value);
			// Only versions below 39 are clamped; a null version also continues, because comparing
			// a null int? with 39 yields false.
			if (codeplugMajorVersion >= 39)
				return;

			AcpBusinessLayer.AcpSimpleRangeField radProfAlertTonesStandbyChirpsec =
				(FeatureManager.GetFeature(FeatureIDConstants.RADIOWIDEFEATURE)[0] as RadioWide)?.AlertTones?
				.RadProfAlertTonesStandbyChirpsec_A9179;
			if (radProfAlertTonesStandbyChirpsec == null)
				return;

			// Clamps the standby chirp into 1..20: 0 becomes 1, 25 becomes 20, and 7 is kept.
			if (radProfAlertTonesStandbyChirpsec.Value < 1)
				radProfAlertTonesStandbyChirpsec.Value = 1;
			if (radProfAlertTonesStandbyChirpsec.Value > 20)
				radProfAlertTonesStandbyChirpsec.Value = 20;
		}
	}
}
