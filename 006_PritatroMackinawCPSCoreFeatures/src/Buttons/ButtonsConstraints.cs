/*
 * Constraint callbacks for button features: validity checks that decide which list options a
 * button may pick, editability and applicability checks, and update handlers that queue
 * ModifyDataTask changes on a ContainerTask. Each callback receives the section being evaluated as
 * self, casts it to its concrete section type and reaches other features through
 * FeatureManager.GetFeature. That ties portable buttons to RSM buttons, key fob buttons, switches,
 * menus, radio-wide and emergency settings. The update handlers keep trunking features in step
 * with conventional ones, mirror the first side arrow row onto the second, and then ask dependent
 * fields to recalculate. Several validators also trigger recalculation elsewhere before returning.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.Buttons
{
	// Using Statements
	using System;
	using System.Threading;
	using System.Linq;
	using System.Windows;
	using System.Windows.Automation.Peers;

	using Pritatro.MackinawCPS.CoreFeatures;
	using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3;
	using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7;
	using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9;
	using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
	using Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories;
	using Pritatro.MackinawCPS.CoreFeatures.MenuItems;
	using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;
	using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
	using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
	using Pritatro.MackinawCPS.CoreFeatures.RemoteSpeakerMic;
	using Pritatro.MackinawCPS.CoreFeatures.SmartKeyFob;
	using Pritatro.MackinawCPS.CoreFeatures.Switches;
	using Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles;

	using O3 = Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3;
	using O7 = Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7;
	using O9 = Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9;
	using RadioErgo = Pritatro.MackinawCPS.CoreFeatures;

	using AcpBusinessLayer;
	using AcpBusinessLayer.UndoRedo;
	using SeldeTro;
	using SeldeTro.UndoRedo;

	/// <summary>
	/// Stateless apart from the read-only list of conventional feature values that a portable
	/// button's trunking feature is made to follow. Every method works only on the section passed
	/// in and on features fetched from FeatureManager.
	/// </summary>
	public static class ButtonsConstraints
	{
		// Conventional features that the trunking feature of a portable button follows
		private static readonly int[] ConventionalLinkedFeatures = { 149, 214, 66, 67, 211, 212, 209, 27, 87, 88, 64, 65, 210, 236, 235 };

		 /// <summary>
		 /// Update handler for a portable button's trunking feature. When the edited button is the
		 /// first row of its recordset, it queues a change that copies the trunking value into the
		 /// first RSM button's trunking feature. On every call it then refreshes the radio-wide
		 /// user selectable location flag, applicability first and validity second.
		 /// </summary>
		 public static void conSetValueRSMOrangeTrk(IAcpFeatureSection self, ContainerTask task)
		{
			// The cast uses as, so a section of another type gives null and the next line throws;
			// the handler has to be attached to PortableButtonInnerSection only.
			PortableButtonInnerSection radioSection = self as PortableButtonInnerSection;

			// Field to section to row: the row node's own parent is the portable button recordset,
			// and IndexOf on it gives the row position.
			IAcpFeatureNode portableButtonInnerNode = radioSection.BtnTrunkingPortableButtonFeature_A19546.Parent.Parent;
			if (((Recordset)(portableButtonInnerNode.Parent)).IndexOf(portableButtonInnerNode) == 0)//Index 0 is Orange Button
			{
				// Only the first entry of the RSM button recordset is paired with the first
				// portable button; the other RSM rows are never touched here.
				RSMButtonInner rsmButInner = (FeatureManager.GetFeature(FeatureIDs.RemoteSpeakerMic)[0] as RemoteSpeakerMic).General.EmbeddedRecset[0] as RSMButtonInner;
				// The value passed is the trunking feature value as it reads when the task is
				// built.
				task.AddTask(new ModifyDataTask<int>(rsmButInner.RSMButtonInnerSection.RadErgoCfgRSMlTrunkingFeature_A19742, radioSection.BtnTrunkingPortableButtonFeature_A19546.Value));
			}

            //also re-calculate the validity of Radio Wide's User Selectable Location setting
            (FeatureManager.GetFeature(FeatureIDs.RadioWide)[0] as RadioWide).Location.RadWideLocationUserSelectableLocationEnable_A9605.CalculateApplicability();
            (FeatureManager.GetFeature(FeatureIDs.RadioWide)[0] as RadioWide).Location.RadWideLocationUserSelectableLocationEnable_A9605.CalculateValidity();

		}

		//set the Validity of FR #331 Radio Tuner Selected Feature Feature list
		public static bool ConTrunkingPortableFeaturesSelect(IAcpFeatureSection self, int index)
		{
			// Validity callback for one option of a portable button's trunking feature list: index
			// is the candidate feature value, and the result says whether this button may pick it.
			// isValid starts true, so a value with no case below is always allowed; each case
			// narrows it using switch positions, menus, other buttons or radio-wide settings.
			// Before returning, it recalculates validity of the RSM and key fob button recordsets,
			// whatever index was checked.
			PortableButtonInnerSection radioSection = self as PortableButtonInnerSection;
			// The five conventional and five trunking switch positions are read through the
			// section's RefSwitches. The Scan and Basic Scan Add cases compare their values
			// against the candidate.
			var switchConventionalSwitchesPosition1 = radioSection.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734;
			var switchConventionalSwitchesPosition2 = radioSection.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition2_A7735;
			var switchConventionalSwitchesPosition3 = radioSection.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737;
			var switchConventionalSwitchesPosition4 = radioSection.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530;
			var switchConventionalSwitchesPosition5 = radioSection.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531;

			var switchTrunkingSwitchesPosition1 = radioSection.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466;
			var switchTrunkingSwitchesPosition2 = radioSection.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467;
			var switchTrunkingSwitchesPosition3 = radioSection.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468;
			var switchTrunkingSwitchesPosition4 = radioSection.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534;
			var switchTrunkingSwitchesPosition5 = radioSection.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535;

			// These lookups run before the switch on every call, whichever option is being
			// checked, and each indexes entry [0] of its feature, so each of those features is
			// expected to have a first entry.
			var SmartKeyFobButtonTableInnerRecset = FeatureManager.GetFeature(FeatureIDs.SmartKeyFob)[0][(int)SectionID.SmartKeyFobButtons].EmbeddedRecset;
			var labtool = FeatureManager.GetFeature(FeatureIDs.RadioInformation)[0][(int)SectionID.RadioInformationLabtool] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.Labtool;
			// Key fob buttons count in the side button rule only when the Bluetooth lab tool flag
			// is set; a missing lab tool section reads as false.
			bool isBluetooth = (labtool != null) && labtool.RadInfoLabtoolBluetooth_A37042.Value;
			bool isValid = true;

			var radioErgWideSection = FeatureManager.GetFeature(FeatureIDs.RadioErgonomicsWide)[0] as RadioErgonomicsWide;
			// Whole trunking emergency profiles feature cast to its recordset; the Tactical
			// Emergency case walks it one profile per entry.
			var trunkingEmergencyProfilesRecset = FeatureManager.GetFeature(FeatureIDs.TrunkingEmergencyProfiles) as TrunkingEmergencyProfilesRecset;
			var RSMButtonInnerRecset = FeatureManager.GetFeature(FeatureIDs.RemoteSpeakerMic)[0][(int)SectionID.RSMButtons].EmbeddedRecset;
			var switchesSection = FeatureManager.GetFeature(FeatureIDs.Switches)[0] as Switches;
			var radioWide = FeatureManager.GetFeature(FeatureIDs.RadioWide)[0][(int)SectionID.RadioWideFeatures] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.Features;
			// Man-down trigger field; only whether its value is zero matters below.
			var manDownTrigger = (((EmergencyWide.EmergencyWideRecset)FeatureManager.GetFeature(FeatureIDs.EmergencyWide))[0][(int)SectionID.ManDownTrigger] as EmergencyWide.ManDown).EmerWideManDownTrigger_A40001;

			// Cases are keyed by the candidate value; any value that matches no case keeps the
			// initial true.
			switch (index)
			{
				// Man-down option: a trigger value of 0 makes it invalid, and any nonzero trigger
				// value makes it valid.
				case 217:
					isValid = manDownTrigger.Value != 0;
					break;
				case 33://Scan
					{
						// Scan is rejected if any of the ten switch positions already holds Scan,
						// so Scan cannot sit on a switch position and on this button at the same
						// time.
						isValid = (switchConventionalSwitchesPosition1.Value != 33) && (switchConventionalSwitchesPosition2.Value != 33) && (switchConventionalSwitchesPosition3.Value != 33) && (switchConventionalSwitchesPosition4.Value != 33) && (switchConventionalSwitchesPosition5.Value != 33) &&
								 (switchTrunkingSwitchesPosition1.Value != 33) && (switchTrunkingSwitchesPosition2.Value != 33) && (switchTrunkingSwitchesPosition3.Value != 33) && (switchTrunkingSwitchesPosition4.Value != 33) && (switchTrunkingSwitchesPosition5.Value != 33);

						var radioMenu = FeatureManager.GetFeature(FeatureIDs.MenuItems);
						// The menu check runs only when the switch check passed, a menu feature
						// exists with entries, and the product is not mobile; mobile products skip
						// it entirely.
						if (isValid && radioMenu != null && radioMenu.Count != 0 && !ConstraintHelper.UtilityMack.IsMobile())
						{
							var radioMenuToEnableScan = radioMenu[0] as MenuItems;

							// Each loop scans the whole list without stopping at a match. The
							// result is the same either way: a single Scan item in either the
							// conventional or the trunking selected menu list makes the option
							// invalid.
							for (int i = 0; i < radioMenuToEnableScan.General.DispMenuConventionalSelectedMenuItems_A21736.Items.Count; i++)
							{
								if (radioMenuToEnableScan.General.DispMenuConventionalSelectedMenuItems_A21736.Items[i].ItemName == CommonResources.AcgResources.ID_SCAN)
									isValid = false;
							}

							for (int i = 0; i < radioMenuToEnableScan.General.DispMenuTrunkingSelectedMenuItems_A21735.Items.Count; i++)
							{
								if (radioMenuToEnableScan.General.DispMenuTrunkingSelectedMenuItems_A21735.Items[i].ItemName == CommonResources.AcgResources.ID_SCAN)
									isValid = false;
							}
						}
					}
					break;
				// The linked conventional values from here to case 65 share one rule: as a
				// trunking option each is valid only when the conventional feature already holds
				// the same value. That matches conUpdateFieldsDepOnCnvButton, which copies these
				// values across. Example: conventional 66 makes trunking option 66 valid and
				// trunking option 67 invalid.
				case 149://Emergency On/off in Conventional.
					{
						if (radioSection.BtnGeneralConventionalFeature_A19544.Value != 149)
						{
							isValid = false;
						}
					}
					break;
				case 214://Emergency Alarm in Conventional.
					{
						if (radioSection.BtnGeneralConventionalFeature_A19544.Value != 214)
						{
							isValid = false;
						}
					}
					break;
				case 66://Encryption On
					{
						if (radioSection.BtnGeneralConventionalFeature_A19544.Value != 66)
						{
							isValid = false;
						}
					}
					break;
				case 67://Encryption Off
					{
						if (radioSection.BtnGeneralConventionalFeature_A19544.Value != 67)
						{
							isValid = false;
						}
					}
					break;
				case 211://Channel Temporary Select
					{
						if (radioSection.BtnGeneralConventionalFeature_A19544.Value != 211)
						{
							isValid = false;
						}
					}
					break;
				case 212://Zone Temporary Select
					{
						if (radioSection.BtnGeneralConventionalFeature_A19544.Value != 212)
						{
							isValid = false;
						}
					}
					break;
				case 209://Ignition Sense
					{
						if (radioSection.BtnGeneralConventionalFeature_A19544.Value != 209)
						{
							isValid = false;
						}
					}
					break;
				case 210://Ignition Off/On Sense
					{
						if (radioSection.BtnGeneralConventionalFeature_A19544.Value != 210)
						{
							isValid = false;
						}
					}
					break;
				case 236://When Kestrel/Highlander 15watt is selected the Signal Boost will add/subtract 15watt in High Power.
					{
						if (radioSection.BtnGeneralConventionalFeature_A19544.Value != 236)
						{
							isValid = false;
						}
					}
					break;
				case 235://When Kestrel/Highlander 15watt is selected the Signal Boost will add/subtract 15watt in Medium Power.
					{
						if (radioSection.BtnGeneralConventionalFeature_A19544.Value != 235)
						{
							isValid = false;
						}
					}
					break;
				case 27://Erase All
					{
						if (radioSection.BtnGeneralConventionalFeature_A19544.Value != 27)
						{
							isValid = false;
						}
					}
					break;
				case 87://Monitor Off-On
					{
						if (radioSection.BtnGeneralConventionalFeature_A19544.Value != 87)
						{
							isValid = false;
						}
					}
					break;
				case 88://Monitor Pulse/Hold
					{
						if (radioSection.BtnGeneralConventionalFeature_A19544.Value != 88)
						{
							isValid = false;
						}
					}
					break;
				case 64://Power HIGH
					{
						if (radioSection.BtnGeneralConventionalFeature_A19544.Value != 64)
						{
							isValid = false;
						}
					}
					break;
				case 65://Power LOW
					{
						if (radioSection.BtnGeneralConventionalFeature_A19544.Value != 65)
						{
							isValid = false;
						}
					}
					break;
				// With the side buttons lock enabled, 61 is allowed only if this button's trunking
				// BCO is 148 or the product model id equals the fixed string below. Even then, no
				// other portable button with a BCO other than 148 may hold 31, and no RSM button
				// with a BCO other than 151 may hold 31. With the lock on and neither condition
				// true, 61 is invalid; with the lock off these checks are skipped.
				case 61: //Side Arrow Buttons specific validity
					{

						if ((radioErgWideSection.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.Value == true))
						{
							if ((radioSection.BtnTrunkingPortableTrunkingBCO_A19545.Value == 148) || ConstraintHelper.UtilityMack.ProductModelId.Equals("APX3000"))
							{
								for (int i = 0; i < radioSection.ParentRecset.Count; i++)
								{
									// The button being checked is skipped by comparing the row
									// object itself, so its own current value never blocks it.
									if (radioSection.ParentRecset[i] != radioSection.Parent)
									{
										if ((((PortableButtonInner)radioSection.ParentRecset[i]).PortableButtonInnerSection.BtnTrunkingPortableTrunkingBCO_A19545.Value != 148) && (((PortableButtonInner)radioSection.ParentRecset[i]).PortableButtonInnerSection.BtnTrunkingPortableButtonFeature_A19546.Value == 31))
										{
											isValid = false;
											break;
										}
									}
								}

								// RSM rows are checked only if the portable rows found no
								// conflict, and the first conflict stops the loop.
								if (isValid && RSMButtonInnerRecset != null)
								{
									for (int i = 0; i < RSMButtonInnerRecset.Count; i++)
									{
										RSMButtonInner rsmButton = RSMButtonInnerRecset[i] as RSMButtonInner;
										if ((rsmButton.RSMButtonInnerSection.RadErgoCfgRSMTrunkingBCO_A19741.Value != 151) && (rsmButton.RSMButtonInnerSection.RadErgoCfgRSMlTrunkingFeature_A19742.Value == 31))
										{
											isValid = false;
											break;
										}
									}
								}
							}
							else
							{
								isValid = false;
							}
						}

						// Model flags apply whatever the lock setting. For IsMahaloRadio, a BCO of
						// 230, 165 or 166 makes the option invalid, and the break here leaves the
						// whole switch at once, so the IsAlohaRadio check is not reached in that
						// case.
						if (ConstraintHelper.UtilityMack.IsMahaloRadio)
						{
							if (radioSection.BtnTrunkingPortableTrunkingBCO_A19545.Value == 230
								|| radioSection.BtnTrunkingPortableTrunkingBCO_A19545.Value == 165
								|| radioSection.BtnTrunkingPortableTrunkingBCO_A19545.Value == 166)//Microphone Side Button ID 
							{
								isValid = false;
								break;
							}
						}

						// For IsAlohaRadio, BCO values 165 through 170 make the option invalid.
						if (ConstraintHelper.UtilityMack.IsAlohaRadio)
						{
							if (radioSection.BtnTrunkingPortableTrunkingBCO_A19545.Value == 165
								|| radioSection.BtnTrunkingPortableTrunkingBCO_A19545.Value == 166
								|| radioSection.BtnTrunkingPortableTrunkingBCO_A19545.Value == 167
								|| radioSection.BtnTrunkingPortableTrunkingBCO_A19545.Value == 168
								|| radioSection.BtnTrunkingPortableTrunkingBCO_A19545.Value == 169
								|| radioSection.BtnTrunkingPortableTrunkingBCO_A19545.Value == 170)
							{
								isValid = false;
							}
						}
						break;
					}
				// Counterpart of 61: with the lock on and this button's BCO not 148, option 31 is
				// invalid if 61 is already held by another portable button, by an RSM button whose
				// BCO is not 151, by a key fob button when Bluetooth is on, or by any trunking
				// switch position. Each later source is checked only while isValid is still true.
				// A BCO of 148, or the lock off, skips all of these checks.
				case 31:
					{
						if (radioErgWideSection.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.Value == true)
						{
							if (radioSection.BtnTrunkingPortableTrunkingBCO_A19545.Value != 148)
							{
								for (int i = 0; i < radioSection.ParentRecset.Count; i++)
								{
									// Unlike case 61, the current row is excluded inside the same
									// condition, by comparing against self.Parent.
									if (((PortableButtonInner)radioSection.ParentRecset[i]).PortableButtonInnerSection.BtnTrunkingPortableButtonFeature_A19546.Value == 61 && radioSection.ParentRecset[i] != self.Parent)
									{
										isValid = false; break;
									}
								}
								if (isValid && RSMButtonInnerRecset != null)
								{
									for (int j = 0; j < RSMButtonInnerRecset.Count; j++)
									{
										RSMButtonInner rMBtn = RSMButtonInnerRecset[j] as RSMButtonInner;
										if (rMBtn.RSMButtonInnerSection.RadErgoCfgRSMlTrunkingFeature_A19742.Value == 61 && rMBtn.RSMButtonInnerSection.RadErgoCfgRSMTrunkingBCO_A19741.Value != 151)
										{
											isValid = false;
											break;
										}
									}
								}
								// Key fob buttons take part only when the fob recordset exists and
								// the Bluetooth lab tool flag is on.
								if (isValid && SmartKeyFobButtonTableInnerRecset != null && isBluetooth)
								{
									for (int k = 0; k < SmartKeyFobButtonTableInnerRecset.Count; k++)
									{
										if (((SmartKeyFobButtonTableInner)SmartKeyFobButtonTableInnerRecset[k]).SmartKeyFobButtonTableInnerSection.RadErgoCfgFobTrunkingFeature_A41575.Value == 61)
										{
											isValid = false;
											break;
										}
									}
								}
								if (isValid)
								{
									// Only the five trunking switch positions are checked here;
									// the conventional list checks the conventional ones instead.
									if (switchesSection.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466.Value == 61 || switchesSection.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467.Value == 61 || switchesSection.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468.Value == 61 || switchesSection.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534.Value == 61 || switchesSection.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535.Value == 61)
										isValid = false;
								}
							}
						}
						// Same model-flag rules as for 61, including the early break for
						// IsMahaloRadio that skips the IsAlohaRadio check.
						if (ConstraintHelper.UtilityMack.IsMahaloRadio)
						{
							if (radioSection.BtnTrunkingPortableTrunkingBCO_A19545.Value == 230 || radioSection.BtnTrunkingPortableTrunkingBCO_A19545.Value == 165 || radioSection.BtnTrunkingPortableTrunkingBCO_A19545.Value == 166)//Microphone Side Button ID 
							{
								isValid = false;
								break;
							}
						}
						if (ConstraintHelper.UtilityMack.IsAlohaRadio)
						{
							if ((radioSection.BtnTrunkingPortableTrunkingBCO_A19545.Value == 165 || radioSection.BtnTrunkingPortableTrunkingBCO_A19545.Value == 166 || radioSection.BtnTrunkingPortableTrunkingBCO_A19545.Value == 167 || radioSection.BtnTrunkingPortableTrunkingBCO_A19545.Value == 168 || radioSection.BtnTrunkingPortableTrunkingBCO_A19545.Value == 169 || radioSection.BtnTrunkingPortableTrunkingBCO_A19545.Value == 170))
							{
								isValid = false;
							}
						}
						break;
					}

				// Tactical Emergency is valid only if at least one trunking emergency profile has
				// exit control value 3 and this button's BCO is 97. Example: profiles with exit
				// control 1 and 3 and a BCO of 97 give true; the same profiles with a BCO of 96
				// give false.
				case 266://Tactical Emergency
					{
						// Starts false, so an empty profile list makes the option invalid.
						isValid = false;
						// Check the Emergency Settings FR is compatible for Tactical Emergency Exit
						foreach (FeatureNode item in trunkingEmergencyProfilesRecset)
						{
							if (((Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles.TrunkingEmergencyProfiles)item).EmergencyCompatibilityOptionsTrunking.EmergencyExitControl_43341.Value == 3)//Tactical Emergency is Exit method condition
							{
								isValid = true;
							}
						}
						if (radioSection.BtnTrunkingPortableTrunkingBCO_A19545.Value != 97)
						{
							isValid = false;
						}
					}
					break;

				// The result is (not isProductCCGM75, or the mode is not disabled) and the BCO is
				// not 96. Example: with IsAPXNextOrAloha true and the mode string equal to
				// ID_DISABLED, the option is invalid. With the flag false only the BCO matters, so
				// 96 is invalid and any other BCO is valid.
				case 268: // Virtual Partner
					{
						var isProductCCGM75 = ConstraintHelper.UtilityMack.IsAPXNextOrAloha;
						var virtualPartnerModeVal = radioSection.RefRadioWide.Features.RadCfgVirtualPartnerModeValue;
						// The mode value indexes the LOV string table, so it has to fall within
						// that table. The test compares against the disabled resource string, not
						// a numeric code.
						var virtualPartnerModeIsDisabled = LOVs.RadCfgVirtualPartnerModeLovStrs[virtualPartnerModeVal] == CommonResources.AcgResources.ID_DISABLED;
						bool isActionRequiringPointerDevice = radioSection.BtnTrunkingPortableTrunkingBCO_A19545.Value != 96;

						isValid = (!isProductCCGM75 || !virtualPartnerModeIsDisabled) && isActionRequiringPointerDevice;
					}
					break;
				// Voice control is invalid whenever its priority LOV string is ID_DISABLED. When
				// the lab tool basic voice control flag is off, a BCO of 96 also makes it invalid;
				// when that flag is on, the BCO is ignored.
				case 269: // Voice Control
					{
						var voiceControlValue = radioSection.RefRadioWide.Features.RadWideFeaturesVoiceControlPriorityValue;
						var IsVoiceControlNotDisabled = LOVs.RadWideFeaturesVoiceControlPriorityLovStrs[voiceControlValue] != CommonResources.AcgResources.ID_DISABLED;
						bool IsPointerNeeded = radioSection.BtnTrunkingPortableTrunkingBCO_A19545.Value != 96;
						var radioInformation = FeatureManager.GetFeature(FeatureIDs.RadioInformation)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation;
						if ((bool)radioInformation.Labtool.RadInfoLabtoolQA08715VoiceControlBasic)
						{
							isValid = IsVoiceControlNotDisabled;
						}
						else
						{
							isValid = IsVoiceControlNotDisabled && IsPointerNeeded;
						}
					}
					break;

				// Allowed only for BCO values 96, 97 and 98; every other BCO makes it invalid.
				case 267:
					isValid = radioSection.BtnTrunkingPortableTrunkingBCO_A19545.Value == 98 || radioSection.BtnTrunkingPortableTrunkingBCO_A19545.Value == 97 || radioSection.BtnTrunkingPortableTrunkingBCO_A19545.Value == 96;
					break;
				// Only the first conventional switch position is compared, so Basic Scan Add on
				// positions 2 to 5 or on a trunking switch does not affect this option.
				case 81://Basic Scan Add 
					if (switchConventionalSwitchesPosition1.Value == 81)
					{
						isValid = false;
					}
					break;

				// Both options depend only on the radio-wide channel fallback enable flag.
				case 290: // Primary
				case 291: // Secondary
					{
						isValid = radioWide.RadWideFeaturesChannelFallbackEnableValue;
					}
					break;
			}
            // Side effect on every call: the RSM and key fob button recordsets recompute their
            // validity after this option has been judged, whatever the index.
            FeatureManager.GetFeature(FeatureIDs.RemoteSpeakerMic)[0][(int)SectionID.RSMButtons].EmbeddedRecset.CalculateValidity();
            FeatureManager.GetFeature(FeatureIDs.SmartKeyFob)[0][(int)SectionID.SmartKeyFobButtons].EmbeddedRecset.CalculateValidity();
			return isValid;
		}

		//keeps the trunking feature, the RSM orange button and the switches in line with the conventional feature
		public static void conUpdateFieldsDepOnCnvButton(IAcpFeatureSection self, ContainerTask task)
		{
			// Update handler run when the conventional feature changes. It copies the conventional
			// value to the first RSM button when this is row 0. If the value is in
			// ConventionalLinkedFeatures, it also writes it into this button's trunking feature,
			// and into the first RSM trunking feature for row 0. If not, but the trunking feature
			// still holds a linked value, the trunking feature is reset to 35. All changes are
			// queued on task, and then the rotary controls and the user selectable location
			// recalculate.
			PortableButtonInnerSection radioSection = self as PortableButtonInnerSection;

			IAcpFeatureNode portableButtonInnerNode = radioSection.BtnGeneralConventionalFeature_A19544.Parent.Parent;
			// Row position in the portable button recordset; 0 marks the button that is mirrored
			// to the RSM.
			int buttonIndex = (portableButtonInnerNode.Parent as Recordset).IndexOf(portableButtonInnerNode);

			var switchesRecset = FeatureManager.GetFeature(FeatureIDs.Switches) as SwitchesRecset;
			var rotaryControlRecset = switchesRecset[0][(int)SectionID.RotaryControl].EmbeddedRecset as RotaryControlInnerRecset;
			var conventionalSwitchTableRecset = switchesRecset[0][(int)SectionID.ConventionalSwitchTable].EmbeddedRecset as ConventionalSwitchTableInnerRecset;
			var trunkingSwitchTableRecset = switchesRecset[0][(int)SectionID.TrunkingSwitchTable].EmbeddedRecset as TrunkingSwitchTableInnerRecset;
			// The zone selector on switch flag lives in the radio-wide lab tool section, reached
			// through the conventional switches section.
			var zoneSelectorOnSwitch = (switchesRecset[0][(int)SectionID.ConventionalSwitches] as ConventionalSwitches).RefRadioWide.Labtool.RadWideLabtoolZoneSelectorOnSwitch_A19550;

			var switchConventionalSwitchesPosition3 = radioSection.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737;
			var switchConventionalSwitchesPosition4 = radioSection.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530;
			var switchConventionalSwitchesPosition5 = radioSection.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531;
			var switchTrunkingSwitchesPosition3 = radioSection.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468;
			var switchTrunkingSwitchesPosition4 = radioSection.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534;
			var switchTrunkingSwitchesPosition5 = radioSection.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535;

			RSMButtonInner rsmButInner = (FeatureManager.GetFeature(FeatureIDs.RemoteSpeakerMic)[0] as RemoteSpeakerMic).General.EmbeddedRecset[0] as RSMButtonInner;

			if (buttonIndex == 0)//Index 0 is Orange Button
			{
				task.AddTask(new ModifyDataTask<int>(rsmButInner.RSMButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640, radioSection.BtnGeneralConventionalFeature_A19544.Value));
			}

			int conventionalFeature = radioSection.BtnGeneralConventionalFeature_A19544.Value;
			// Contains is a linear search over the fifteen values, so their order does not matter.
			if (ConventionalLinkedFeatures.Contains(conventionalFeature))
			{
				// The emergency values 149 and 214 also force the zone selector flag on and set
				// switch positions 3, 4 and 5 of both the conventional and trunking switches to
				// 30. Those positions are then copied into row 3 of each switch table.
				if (conventionalFeature == 149 || conventionalFeature == 214)//Emergency
				{
					task.AddTask(new ModifyDataTask<bool>(zoneSelectorOnSwitch, true));
					task.AddTask(new ModifyDataTask<int>(switchConventionalSwitchesPosition3, 30));
					task.AddTask(new ModifyDataTask<int>(switchConventionalSwitchesPosition4, 30));
					task.AddTask(new ModifyDataTask<int>(switchConventionalSwitchesPosition5, 30));
					task.AddTask(new ModifyDataTask<int>(switchTrunkingSwitchesPosition3, 30));
					task.AddTask(new ModifyDataTask<int>(switchTrunkingSwitchesPosition4, 30));
					task.AddTask(new ModifyDataTask<int>(switchTrunkingSwitchesPosition5, 30));

					// Finds the table entry at recordset index 3 by asking each entry for its own
					// index and stops after the first match; a table with fewer than four entries
					// gets no change. The copied values are read from the switch position fields
					// as they are when each task is built.
					foreach (IAcpFeatureNode tableEntry in conventionalSwitchTableRecset)
					{
						if ((tableEntry.Parent as Recordset).IndexOf(tableEntry) == 3)
						{
							var tableSection = tableEntry[(int)SectionID.Switches_ConventionalSwitchTable] as ConventionalSwitchTableInnerSection;
							task.AddTask(new ModifyDataTask<int>(tableSection.SwitchConventionalSwitchTablePosition1Feature_A19655, switchConventionalSwitchesPosition3.Value));
							task.AddTask(new ModifyDataTask<int>(tableSection.SwitchConventionalSwitchTablePosition2Feature_A19656, switchConventionalSwitchesPosition4.Value));
							task.AddTask(new ModifyDataTask<int>(tableSection.SwitchConventionalSwitchTablePosition3Feature_A19657, switchConventionalSwitchesPosition5.Value));
							break;
						}
					}

					foreach (IAcpFeatureNode tableEntry in trunkingSwitchTableRecset)
					{
						if ((tableEntry.Parent as Recordset).IndexOf(tableEntry) == 3)
						{
							var tableSection = tableEntry[(int)SectionID.Switches_TrunkingSwitchTable] as TrunkingSwitchTableInnerSection;
							task.AddTask(new ModifyDataTask<int>(tableSection.SwitchTrunkingSwitchTablePosition1Feature_A21004, switchTrunkingSwitchesPosition3.Value));
							task.AddTask(new ModifyDataTask<int>(tableSection.SwitchTrunkingSwitchTablePosition2Feature_A21005, switchTrunkingSwitchesPosition4.Value));
							task.AddTask(new ModifyDataTask<int>(tableSection.SwitchTrunkingSwitchTablePosition3Feature_A21006, switchTrunkingSwitchesPosition5.Value));
							break;
						}
					}
				}

				// Linked values are copied unchanged, so for them the trunking feature equals the
				// conventional feature, and conSetEditabilityPortTrkFeature makes the trunking
				// field read-only in that state.
				task.AddTask(new ModifyDataTask<int>(radioSection.BtnTrunkingPortableButtonFeature_A19546, conventionalFeature));
				if (buttonIndex == 0)
				{
					task.AddTask(new ModifyDataTask<int>(rsmButInner.RSMButtonInnerSection.RadErgoCfgRSMlTrunkingFeature_A19742, conventionalFeature));
				}
			}
			else if (ConventionalLinkedFeatures.Contains(radioSection.BtnTrunkingPortableButtonFeature_A19546.Value))
			{
				// The conventional feature has left the linked set while the trunking feature
				// still holds one of its values, which the trunking list would then judge invalid,
				// so the trunking feature becomes 35. Example: conventional changes from 66 to 20
				// and trunking held 66, so trunking becomes 35. A non-linked trunking value is
				// kept as it is.
				task.AddTask(new ModifyDataTask<int>(radioSection.BtnTrunkingPortableButtonFeature_A19546, 35));
				if (buttonIndex == 0)
				{
					task.AddTask(new ModifyDataTask<int>(rsmButInner.RSMButtonInnerSection.RadErgoCfgRSMlTrunkingFeature_A19742, 35));
				}
			}

			// Every rotary control entry recomputes the validity of its general field after the
			// button change.
			foreach (FeatureNode rotaryControl in rotaryControlRecset)
			{
				(((IAcpFeatureNode)rotaryControl)[(int)SectionID.Switches_RotaryControl] as RotaryControlInnerSection).SwitchGeneralRotaryControl_A8984.CalculateValidity();
			}

            //also re-calculate the validity of Radio Wide's User Selectable Location setting
            (FeatureManager.GetFeature(FeatureIDs.RadioWide)[0] as RadioWide).Location.RadWideLocationUserSelectableLocationEnable_A9605.CalculateApplicability();
            (FeatureManager.GetFeature(FeatureIDs.RadioWide)[0] as RadioWide).Location.RadWideLocationUserSelectableLocationEnable_A9605.CalculateValidity();
		}

		//the trunking feature can not be edited while it follows the conventional feature
		internal static bool conSetEditabilityPortTrkFeature(IAcpFeatureSection self)
		{
			// Editability check. Example: a conventional value of 87 is in the linked list, so
			// this returns false; any value outside the fifteen listed returns true.
			PortableButtonInnerSection radioSection = self as PortableButtonInnerSection;
			return !ConventionalLinkedFeatures.Contains(radioSection.BtnGeneralConventionalFeature_A19544.Value);
		}

		//set the Validity of the Conventional Portable Button Feature list
		public static bool ConConventionalPortableFeaturesSelect(IAcpFeatureSection self, int index)
		{
			// Conventional counterpart of ConTrunkingPortableFeaturesSelect. It uses the same
			// default of true and the same man-down, Scan, Basic Scan Add, fallback and side
			// button rules, but checks them against the conventional feature and conventional BCO.
			// It adds rules of its own for 109/110, 26 and 289, and a different rule for 268. It
			// ends by recomputing RSM and key fob conventional feature validity across their
			// recordsets and the editability of conventional switch position 3.
			PortableButtonInnerSection radioSection = self as PortableButtonInnerSection;
			var switchConventionalSwitchesPosition1 = radioSection.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734;
			var switchConventionalSwitchesPosition2 = radioSection.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition2_A7735;
			var switchConventionalSwitchesPosition3 = radioSection.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737;
			var switchConventionalSwitchesPosition4 = radioSection.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530;
			var switchConventionalSwitchesPosition5 = radioSection.RefSwitches.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531;

			var switchTrunkingSwitchesPosition1 = radioSection.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition1_A9466;
			var switchTrunkingSwitchesPosition2 = radioSection.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition2_A9467;
			var switchTrunkingSwitchesPosition3 = radioSection.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition3_A9468;
			var switchTrunkingSwitchesPosition4 = radioSection.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition4_A21534;
			var switchTrunkingSwitchesPosition5 = radioSection.RefSwitches.TrunkingSwitches.SwitchTrunkingSwitchesPosition5_A21535;

			IAcpFeatureNode portableButtonInnerNode = radioSection.BtnGeneralConventionalFeature_A19544.Parent.Parent;
			var radioMenu = FeatureManager.GetFeature(FeatureIDs.MenuItems);
			// Row position of this portable button; the 109/110 rule below applies only to row 1.
			int buttonIndex = (portableButtonInnerNode.Parent as Recordset).IndexOf(portableButtonInnerNode);
			var manDownTrigger = (((EmergencyWide.EmergencyWideRecset)FeatureManager.GetFeature(FeatureIDs.EmergencyWide))[0][(int)SectionID.ManDownTrigger] as EmergencyWide.ManDown).EmerWideManDownTrigger_A40001;
			var radioErgWideSection = FeatureManager.GetFeature(FeatureIDs.RadioErgonomicsWide)[0] as RadioErgonomicsWide;
			var RSMButtonInnerRecset = FeatureManager.GetFeature(FeatureIDs.RemoteSpeakerMic)[0][(int)SectionID.RSMButtons].EmbeddedRecset;
			var SmartKeyFobButtonTableInnerRecset = FeatureManager.GetFeature(FeatureIDs.SmartKeyFob)[0][(int)SectionID.SmartKeyFobButtons].EmbeddedRecset;
			var labtool = FeatureManager.GetFeature(FeatureIDs.RadioInformation)[0][(int)SectionID.RadioInformationLabtool] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.Labtool;
			var radioWide = FeatureManager.GetFeature(FeatureIDs.RadioWide)[0][(int)SectionID.RadioWideFeatures] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.Features;
			bool isBluetooth = (labtool != null) && labtool.RadInfoLabtoolBluetooth_A37042.Value;
			var switchesSection = FeatureManager.GetFeature(FeatureIDs.Switches)[0] as Switches;
			bool isValid = true;

			switch (index)
			{
				case 217:
					isValid = manDownTrigger.Value != 0;
					break;
				// Options 109 and 110 on the button at row 1 are invalid while the radio lock flag
				// is on; on any other row they are always valid.
				case 109:
				case 110:
					if (buttonIndex == 1)
					{
						isValid = !radioSection.RefRadioWide.UserInformationAndPasswords.RadWideUserInformationandPasswordsRadioLock_A8836.Value;
					}
					break;
				// Option 26 is invalid if any of the five conventional switch positions holds 26;
				// trunking positions are not checked. For non-mobile products with a menu feature,
				// it is also invalid if the conventional selected menu items contain ID_DIR.
				case 26:
					{
						isValid = (switchConventionalSwitchesPosition1.Value != 26) && (switchConventionalSwitchesPosition2.Value != 26) && (switchConventionalSwitchesPosition3.Value != 26) && (switchConventionalSwitchesPosition4.Value != 26) && (switchConventionalSwitchesPosition5.Value != 26);

						if (isValid && radioMenu != null && radioMenu.Count != 0 && !ConstraintHelper.UtilityMack.IsMobile())
						{
							var radioMenuItems = radioMenu[0] as MenuItems;

							for (int i = 0; i < radioMenuItems.General.DispMenuConventionalSelectedMenuItems_A21736.Items.Count; i++)
							{
								if (radioMenuItems.General.DispMenuConventionalSelectedMenuItems_A21736.Items[i].ItemName == CommonResources.AcgResources.ID_DIR)
									isValid = false;
							}
						}
					}
					break;
				case 61: //Side Arrow Buttons specific validity
					{
						// Same structure as trunking case 61, but using the conventional BCO, the
						// conventional features of the other portable buttons, and the
						// conventional RSM fields.
						if (radioErgWideSection.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.Value == true)
						{
							if ((radioSection.BtnGeneralConventionalBCO_A19543.Value == 148) || ConstraintHelper.UtilityMack.ProductModelId.Equals("APX3000"))
							{
								for (int i = 0; i < radioSection.ParentRecset.Count; i++)
								{
									if (radioSection.ParentRecset[i] != radioSection.Parent)
									{
										if ((((PortableButtonInner)radioSection.ParentRecset[i]).PortableButtonInnerSection.BtnGeneralConventionalBCO_A19543.Value != 148) && (((PortableButtonInner)radioSection.ParentRecset[i]).PortableButtonInnerSection.BtnGeneralConventionalFeature_A19544.Value == 31))
										{
											isValid = false;
											break;
										}
									}
								}

								if (isValid && RSMButtonInnerRecset != null)
								{
									for (int i = 0; i < RSMButtonInnerRecset.Count; i++)
									{
										RSMButtonInner rsmButton = RSMButtonInnerRecset[i] as RSMButtonInner;
										if ((rsmButton.RSMButtonInnerSection.RadErgoCfgRSMConventionalBCO_A19639.Value != 151) && (rsmButton.RSMButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value == 31))
										{
											isValid = false;
											break;
										}
									}
								}
							}
							else
							{
								isValid = false;
							}
						}

						if (ConstraintHelper.UtilityMack.IsMahaloRadio)
						{
							if (radioSection.BtnGeneralConventionalBCO_A19543.Value == 230
								|| radioSection.BtnGeneralConventionalBCO_A19543.Value == 165
								|| radioSection.BtnGeneralConventionalBCO_A19543.Value == 166)//Microphone Side Button ID 
							{
								isValid = false;
								break;
							}
						}

						if (ConstraintHelper.UtilityMack.IsAlohaRadio)
						{
							if (radioSection.BtnGeneralConventionalBCO_A19543.Value == 165
								|| radioSection.BtnGeneralConventionalBCO_A19543.Value == 166
								|| radioSection.BtnGeneralConventionalBCO_A19543.Value == 167
								|| radioSection.BtnGeneralConventionalBCO_A19543.Value == 168
								|| radioSection.BtnGeneralConventionalBCO_A19543.Value == 169
								|| radioSection.BtnGeneralConventionalBCO_A19543.Value == 170)
							{
								isValid = false;
							}
						}
						break;
					}
				// Same as trunking case 31, except that it checks the conventional fob feature and
				// the five conventional switch positions.
				case 31:
					{
						if (radioErgWideSection.Advanced.RadErgoWideAdvancedSideButtonsLockEnable_A38725.Value == true)
						{
							if (radioSection.BtnGeneralConventionalBCO_A19543.Value != 148)
							{
								for (int i = 0; i < radioSection.ParentRecset.Count; i++)
								{
									if (((PortableButtonInner)radioSection.ParentRecset[i]).PortableButtonInnerSection.BtnGeneralConventionalFeature_A19544.Value == 61 && radioSection.ParentRecset[i] != self.Parent)
									{
										isValid = false; break;
									}
								}
								if (isValid && RSMButtonInnerRecset != null)
								{
									for (int j = 0; j < RSMButtonInnerRecset.Count; j++)
									{
										RSMButtonInner rMBtn = RSMButtonInnerRecset[j] as RSMButtonInner;
										if (rMBtn.RSMButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.Value == 61 && rMBtn.RSMButtonInnerSection.RadErgoCfgRSMConventionalBCO_A19639.Value != 151)
										{
											isValid = false;
											break;
										}
									}
								}
								if (isValid && SmartKeyFobButtonTableInnerRecset != null && isBluetooth)
								{
									for (int k = 0; k < SmartKeyFobButtonTableInnerRecset.Count; k++)
									{
										if (((SmartKeyFobButtonTableInner)SmartKeyFobButtonTableInnerRecset[k]).SmartKeyFobButtonTableInnerSection.RadErgoCfgFobConventionalFeature_A41574.Value == 61)
										{
											isValid = false;
											break;
										}
									}
								}
								if (isValid)
								{
									if (switchesSection.ConventionalSwitches.SwitchConventionalSwitchesPosition1_A7734.Value == 61 || switchesSection.ConventionalSwitches.SwitchConventionalSwitchesPosition2_A7735.Value == 61 || switchesSection.ConventionalSwitches.SwitchConventionalSwitchesPosition3_A7737.Value == 61 || switchesSection.ConventionalSwitches.SwitchConventionalSwitchesPosition4_A21530.Value == 61 || switchesSection.ConventionalSwitches.SwitchConventionalSwitchesPosition5_A21531.Value == 61)
										isValid = false;
								}
							}
						}
						if (ConstraintHelper.UtilityMack.IsMahaloRadio)
						{
							if (radioSection.BtnGeneralConventionalBCO_A19543.Value == 230 || radioSection.BtnGeneralConventionalBCO_A19543.Value == 165 || radioSection.BtnGeneralConventionalBCO_A19543.Value == 166)//Microphone Side Button ID 
							{
								isValid = false;
								break;
							}
						}
						if (ConstraintHelper.UtilityMack.IsAlohaRadio)
						{
							if (radioSection.BtnGeneralConventionalBCO_A19543.Value == 165 || radioSection.BtnGeneralConventionalBCO_A19543.Value == 166 || radioSection.BtnGeneralConventionalBCO_A19543.Value == 167 || radioSection.BtnGeneralConventionalBCO_A19543.Value == 168 || radioSection.BtnGeneralConventionalBCO_A19543.Value == 169 || radioSection.BtnGeneralConventionalBCO_A19543.Value == 170)
							{
								isValid = false;
							}
						}
						break;
					}
				case 269: // Voice Control
					{
						// Same voice control rule as in the trunking list, with the conventional
						// BCO in place of the trunking one.
						var voiceControlValue = radioSection.RefRadioWide.Features.RadWideFeaturesVoiceControlPriorityValue;
						var IsVoiceControlNotDisabled = LOVs.RadWideFeaturesVoiceControlPriorityLovStrs[voiceControlValue] != CommonResources.AcgResources.ID_DISABLED;
						bool IsPointerNeeded = radioSection.BtnGeneralConventionalBCO_A19543.Value != 96;
						var radioInformation = FeatureManager.GetFeature(FeatureIDs.RadioInformation)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation;
						if ((bool)radioInformation.Labtool.RadInfoLabtoolQA08715VoiceControlBasic)
						{
							isValid = IsVoiceControlNotDisabled;
						}
						else
						{
							isValid = IsVoiceControlNotDisabled && IsPointerNeeded;
						}
					}
					break;
				// Stricter than the trunking rule: valid only when the virtual partner mode string
				// is ID_BROADBAND and the conventional BCO is not 96, with no product flag
				// consulted. Example: a disabled mode with a BCO of 20 gives false.
				case 268: // Virtual Partner
					{
						var virtualPartnerModeVal = radioSection.RefRadioWide.Features.RadCfgVirtualPartnerModeValue;
						bool virtualPartnerModeIsBroadband = LOVs.RadCfgVirtualPartnerModeLovStrs[virtualPartnerModeVal] == CommonResources.AcgResources.ID_BROADBAND;
						bool isActionRequiringPointerDevice = radioSection.BtnGeneralConventionalBCO_A19543.Value != 96;

						isValid = virtualPartnerModeIsBroadband && isActionRequiringPointerDevice;
					}
					break;
				// Same Scan rule as the trunking list: all ten switch positions are checked, then
				// both selected menu lists.
				case 33://Scan
					{
						isValid = (switchConventionalSwitchesPosition1.Value != 33) && (switchConventionalSwitchesPosition2.Value != 33) && (switchConventionalSwitchesPosition3.Value != 33) && (switchConventionalSwitchesPosition4.Value != 33) && (switchConventionalSwitchesPosition5.Value != 33) &&
								 (switchTrunkingSwitchesPosition1.Value != 33) && (switchTrunkingSwitchesPosition2.Value != 33) && (switchTrunkingSwitchesPosition3.Value != 33) && (switchTrunkingSwitchesPosition4.Value != 33) && (switchTrunkingSwitchesPosition5.Value != 33);

						if (isValid && radioMenu != null && radioMenu.Count != 0 && !ConstraintHelper.UtilityMack.IsMobile())
						{
							var radioMenuToEnableScan = radioMenu[0] as MenuItems;

							for (int i = 0; i < radioMenuToEnableScan.General.DispMenuConventionalSelectedMenuItems_A21736.Items.Count; i++)
							{
								if (radioMenuToEnableScan.General.DispMenuConventionalSelectedMenuItems_A21736.Items[i].ItemName == CommonResources.AcgResources.ID_SCAN)
									isValid = false;
							}

							for (int i = 0; i < radioMenuToEnableScan.General.DispMenuTrunkingSelectedMenuItems_A21735.Items.Count; i++)
							{
								if (radioMenuToEnableScan.General.DispMenuTrunkingSelectedMenuItems_A21735.Items[i].ItemName == CommonResources.AcgResources.ID_SCAN)
									isValid = false;
							}
						}
					}
					break;
				case 81://Basic Scan Add 
					if (switchConventionalSwitchesPosition1.Value == 81)
					{
						isValid = false;
					}
					break;

				case 290: // Primary
				case 291: // Secondary
					{
						isValid = radioWide.RadWideFeaturesChannelFallbackEnableValue;
					}
					break;

				// Depends only on the conventional personality call setup entries, through
				// ValidityBasedOnTacticalServiceOperation.
				case 289: // Tactical Emergency
					isValid = ValidityBasedOnTacticalServiceOperation();
					break;
			}
			((RSMButtonInner)(FeatureManager.GetFeature(FeatureIDs.RemoteSpeakerMic)[0] as RemoteSpeakerMic).General.EmbeddedRecset[0]).RSMButtonInnerSection.RadErgoCfgRSMlConventionalFeature_A19640.CalculateValidityAcrossRecset();
			(SmartKeyFobButtonTableInnerRecset[0] as SmartKeyFobButtonTableInner).SmartKeyFobButtonTableInnerSection.RadErgoCfgFobConventionalFeature_A41574.CalculateValidityAcrossRecset();
			// This editability pass also runs on every call. The two recordset validity passes
			// just above use the first RSM row and the first key fob row as entry points, so both
			// recordsets need at least one row.
			switchConventionalSwitchesPosition3.CalculateEditability();
			return isValid;
		}

		/// <summary>
		/// Walks the conventional personality entries in order and returns true at the first call
		/// setup section whose tactical services operation value is 2 or 3. Otherwise the result is
		/// false if at least one entry had a call setup section, true if none had one, and false if
		/// the feature itself is missing. Example: values 1 then 3 give true at the second entry;
		/// values 1 then 0 give false; an empty recordset gives true.
		/// </summary>
		public static bool ValidityBasedOnTacticalServiceOperation()
		{
			// Starts true, so entries without a call setup section leave the result unchanged.
			bool retCode = true;
			var conPer = FeatureManager.GetFeature(FeatureIDs.ConventionalPersonality) as ConventionalPersonalityRecset;

			if (conPer != null)
			{
				foreach (IAcpFeatureNode entry in conPer)
				{
					var aSTROCall = entry[(int)SectionID.CallSetup] as ASTROCall;
					if (aSTROCall != null)
					{
						var val = aSTROCall.CnvPerASTROCallTacticalServicesOperation.Value;
						if ((val == 2) || (val == 3))
						{
							retCode = true;
							return retCode;
						}
						else
						{
							// A non-matching value sets false, but the loop keeps going, so a
							// later match can still return true.
							retCode = false;
						}
					}
				}
			}
			else
				return false;
			return retCode;
		}

		/// <summary>
		/// Update handler for a data button's conventional feature, shared by the O3, O7 and O9
		/// control head, keypad mic and Buttons data button sections. It reads the new value from
		/// self and writes it into the conventional feature of each data button recordset, then
		/// runs the O9 action consolidation update. Only for certain values, or when self's
		/// trunking field is statically hidden, does it also write the value into the trunking
		/// features. Unknown section types return without queuing anything.
		/// </summary>
		public static void ConSyncCnvDataBtnFeature(IAcpFeatureSection self, ContainerTask task)
		{
			// index holds the new feature value, not a row position.
			int index = 0;
			bool isRecognized = true;

			// recRef is the row reference handed to the O9 consolidation helper; the Buttons data
			// button case sets none, so consolidation is skipped for it.
			AcpRecRefField recRef = null;
			// The trunking feature of the same data button; its HiddenStatic flag decides below
			// whether trunking follows conventional.
			AcpListField switchFeature = null;
			DataButtonInnerRecset rsmSwitches = null;
			Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerRecset kmMicAndAccessoriesRecset = null;
			O3.DataButtonInnerRecset ch03Buttons = null;
			O7.O7DataButtonInnerRecset ch07Buttons = null;
			O9.O9DataButtonInnerRecset ch09Buttons = null;
			RadioWide radioWideSection = null;
			var sectionId = self.FeatureSectionId;

			switch ((SectionID)sectionId)
			{
				case SectionID.ControlHeadO3_DataButton:
					{
						var cHO3DataButtonInnerSection = self as O3.DataButtonInnerSection;
						index = cHO3DataButtonInnerSection.CntrlHeadO3ConventionalO3DatatButtonFeature_A22595.Value;
						recRef = cHO3DataButtonInnerSection.CHO3DataButtonConvIndex_A41419;
						switchFeature = cHO3DataButtonInnerSection.CntrlHeadO3TrunkingO3DatatButtonFeature_A22597;
					}
					break;
				case SectionID.ControlHeadO7_O7DataButton:
					{
						var cHO7DataButtonInnerSection = self as O7.O7DataButtonInnerSection;
						index = cHO7DataButtonInnerSection.RadErgCtrlHeadO7DataButtonCnvFeature_A41299.Value;
						recRef = cHO7DataButtonInnerSection.CHO7DataButtonConvIndex_A41417;
						switchFeature = cHO7DataButtonInnerSection.RadErgCtrlHeadO7DataButtonTrkFeature_A41297;
					}
					break;
				case SectionID.ControlHeadO9_O9DataButton:
					{
						var cHO9DataButtonInnerSection = self as O9.O9DataButtonInnerSection;
						index = cHO9DataButtonInnerSection.RadErgCtrlHeadO9DataButtonCnvFeature_A36528.Value;
						recRef = cHO9DataButtonInnerSection.CHO9DataButtonConvIndex_A41414;
						switchFeature = cHO9DataButtonInnerSection.RadErgCtrlHeadO9DataButtonTrkFeature_A36526;
					}
					break;
				case SectionID.KeypadMicAndAccessories_DataButton:
					{
						var kMDataButtonInnerSection = self as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection;
						index = kMDataButtonInnerSection.RadErgoCfgKMConventionalKMDatatButtonFeature_A22603.Value;
						recRef = kMDataButtonInnerSection.RadErgoCfgKMConventionalKMDatatButtonIndex_A41423;
						switchFeature = kMDataButtonInnerSection.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605;
					}
					break;
				case SectionID.Buttons_DataButton:
					{
						var dataButton = self as DataButtonInnerSection;
						index = dataButton.BtnConventionalButtonDatatButtonFeature_A22610.Value;
						switchFeature = dataButton.BtnTrunkingButtonDatatButtonFeature_A22608;
					}
					break;
				default:
					isRecognized = false;
					break;
			}

			if (!isRecognized)
			{
				return;
			}

			// Each source recordset is optional: a missing feature leaves its variable null and
			// its loop is skipped.
			var keypadMicAndAccessories = FeatureManager.GetFeature(FeatureIDs.KeypadMicAndAccessories) as KeypadMicAndAccessoriesRecset;
			if (keypadMicAndAccessories != null)
			{
				kmMicAndAccessoriesRecset = keypadMicAndAccessories[0][(int)SectionID.DataButtons].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerRecset;
			}

			var features = FeatureManager.GetFeature(FeatureIDs.Buttons) as ButtonsRecset;
			if (features != null)
			{
				rsmSwitches = features[0][(int)SectionID.ButtonsButton].EmbeddedRecset as DataButtonInnerRecset;
			}

			var ch03Button = FeatureManager.GetFeature(FeatureIDs.ControlHeadO3) as O3.ControlHeadO3Recset;
			if (ch03Button != null)
			{
				ch03Buttons = ch03Button[0][(int)SectionID.CntrlHeadO3DataButton].EmbeddedRecset as O3.DataButtonInnerRecset;
			}

			var ch07Buts = FeatureManager.GetFeature(FeatureIDs.ControlHeadO7) as O7.ControlHeadO7Recset;
			if (ch07Buts != null)
			{
				ch07Buttons = ch07Buts[0][(int)SectionID.RadErgCtrlHeadO7DataButton].EmbeddedRecset as O7.O7DataButtonInnerRecset;
			}

			var ch09Buts = FeatureManager.GetFeature(FeatureIDs.ControlHeadO9) as O9.ControlHeadO9Recset;
			if (ch09Buts != null)
			{
				ch09Buttons = ch09Buts[0][(int)SectionID.RadErgCtrlHeadO9Button].EmbeddedRecset as O9.O9DataButtonInnerRecset;
			}

			// In each recordset, only the first entry whose value differs from index gets a change
			// queued, and then the loop stops; entries already equal are passed over. Example:
			// values 5, 7, 9 with index 7 queue one change, setting the first entry to 7.
			if (rsmSwitches != null)
			{
				foreach (IAcpFeatureNode entry in rsmSwitches)
				{
					if (index != ((DataButtonInnerSection)entry[(int)SectionID.Buttons_DataButton]).BtnConventionalButtonDatatButtonFeature_A22610.Value)
					{
						task.AddTask(new ModifyDataTask<int>(((DataButtonInnerSection)entry[(int)SectionID.Buttons_DataButton]).BtnConventionalButtonDatatButtonFeature_A22610, index));
						break;
					}
				}
			}

			if (kmMicAndAccessoriesRecset != null)
			{
				foreach (IAcpFeatureNode entry in kmMicAndAccessoriesRecset)
				{
					if (index != ((Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection)entry[(int)SectionID.KeypadMicAndAccessories_DataButton]).RadErgoCfgKMConventionalKMDatatButtonFeature_A22603.Value)
					{
						task.AddTask(new ModifyDataTask<int>(((Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection)entry[(int)SectionID.KeypadMicAndAccessories_DataButton]).RadErgoCfgKMConventionalKMDatatButtonFeature_A22603, index));
						break;
					}
				}
			}

			if (ch03Buttons != null)
			{
				foreach (IAcpFeatureNode entry in ch03Buttons)
				{
					if (index != ((O3.DataButtonInnerSection)entry[(int)SectionID.ControlHeadO3_DataButton]).CntrlHeadO3ConventionalO3DatatButtonFeature_A22595.Value)
					{
						task.AddTask(new ModifyDataTask<int>(((O3.DataButtonInnerSection)entry[(int)SectionID.ControlHeadO3_DataButton]).CntrlHeadO3ConventionalO3DatatButtonFeature_A22595, index));
						break;
					}
				}
			}

			if (ch07Buttons != null)
			{
				foreach (IAcpFeatureNode entry in ch07Buttons)
				{
					if (index != ((O7.O7DataButtonInnerSection)entry[(int)SectionID.ControlHeadO7_O7DataButton]).RadErgCtrlHeadO7DataButtonCnvFeature_A41299.Value)
					{
						task.AddTask(new ModifyDataTask<int>(((O7.O7DataButtonInnerSection)entry[(int)SectionID.ControlHeadO7_O7DataButton]).RadErgCtrlHeadO7DataButtonCnvFeature_A41299, index));
						break;
					}
				}
			}

			if (ch09Buttons != null)
			{
				foreach (IAcpFeatureNode entry in ch09Buttons)
				{
					if (index != ((O9.O9DataButtonInnerSection)entry[(int)SectionID.ControlHeadO9_O9DataButton]).RadErgCtrlHeadO9DataButtonCnvFeature_A36528.Value)
					{
						task.AddTask(new ModifyDataTask<int>(((O9.O9DataButtonInnerSection)entry[(int)SectionID.ControlHeadO9_O9DataButton]).RadErgCtrlHeadO9DataButtonCnvFeature_A36528, index));
						break;
					}
				}
			}

			// Runs only when the O9 feature exists with entries and self supplied a row reference;
			// the constants 134 and 227 are passed to the helper as they stand.
			if (ch09Buts?.Count > 0 && recRef != null)
			{
				Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.BcoConstraintHelper.UpdateActionConsolidationBco(task, ch09Buts, index, 134, recRef, 227);
			}

			radioWideSection = FeatureManager.GetFeature(FeatureIDs.RadioWide)[0] as RadioWide;
			// Trunking follows only when the value is 227 or 140, or 228 with a nonzero dual radio
			// selection, or when self's trunking field is statically hidden. Example: index 228
			// with dual radio selection 0 and a visible trunking field returns here, so only
			// conventional features change.
			if ((index != 227) && (index != 140))
			{
				if (index != 228 || radioWideSection.DualRadio.RadWideDualRadioSelection_A42236.Value == 0)
				{
					if (switchFeature == null || switchFeature.HiddenStatic == false)
						return;
				}
			}

			if (rsmSwitches != null)
			{
				foreach (IAcpFeatureNode entry in rsmSwitches)
				{
					if (index != ((DataButtonInnerSection)entry[(int)SectionID.Buttons_DataButton]).BtnTrunkingButtonDatatButtonFeature_A22608.Value)
					{
						task.AddTask(new ModifyDataTask<int>(((DataButtonInnerSection)entry[(int)SectionID.Buttons_DataButton]).BtnTrunkingButtonDatatButtonFeature_A22608, index));
						break;
					}
				}
			}

			if (kmMicAndAccessoriesRecset != null)
			{
				foreach (IAcpFeatureNode entry in kmMicAndAccessoriesRecset)
				{
					if (index != ((Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection)entry[(int)SectionID.KeypadMicAndAccessories_DataButton]).RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605.Value)
					{
						task.AddTask(new ModifyDataTask<int>(((Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection)entry[(int)SectionID.KeypadMicAndAccessories_DataButton]).RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605, index));
						break;
					}
				}
			}

			if (ch03Buttons != null)
			{
				foreach (IAcpFeatureNode entry in ch03Buttons)
				{
					if (index != ((O3.DataButtonInnerSection)entry[(int)SectionID.ControlHeadO3_DataButton]).CntrlHeadO3TrunkingO3DatatButtonFeature_A22597.Value)
					{
						task.AddTask(new ModifyDataTask<int>(((O3.DataButtonInnerSection)entry[(int)SectionID.ControlHeadO3_DataButton]).CntrlHeadO3TrunkingO3DatatButtonFeature_A22597, index));
						break;
					}
				}
			}

			if (ch07Buttons != null)
			{
				foreach (IAcpFeatureNode entry in ch07Buttons)
				{
					if (index != ((O7.O7DataButtonInnerSection)entry[(int)SectionID.ControlHeadO7_O7DataButton]).RadErgCtrlHeadO7DataButtonTrkFeature_A41297.Value)
					{
						task.AddTask(new ModifyDataTask<int>(((O7.O7DataButtonInnerSection)entry[(int)SectionID.ControlHeadO7_O7DataButton]).RadErgCtrlHeadO7DataButtonTrkFeature_A41297, index));
						break;
					}
				}
			}

			if (ch09Buttons != null)
			{
				foreach (IAcpFeatureNode entry in ch09Buttons)
				{
					if (index != ((O9.O9DataButtonInnerSection)entry[(int)SectionID.ControlHeadO9_O9DataButton]).RadErgCtrlHeadO9DataButtonTrkFeature_A36526.Value)
					{
						task.AddTask(new ModifyDataTask<int>(((O9.O9DataButtonInnerSection)entry[(int)SectionID.ControlHeadO9_O9DataButton]).RadErgCtrlHeadO9DataButtonTrkFeature_A36526, index));
						// Return rather than break; since this is the method's last loop, both end
						// the handler.
						return;
					}
				}
			}
		}

		/// <summary>
		/// Mirror of ConSyncCnvDataBtnFeature for a change of a data button's trunking feature. The
		/// value goes first to each recordset's trunking feature and to the O9 consolidation. It
		/// goes on to the conventional features only for 227, 140, or 228 with a nonzero dual radio
		/// selection; there is no hidden-field path here.
		/// </summary>
		public static void ConSyncTrkDataBtnFeature(IAcpFeatureSection self, ContainerTask task)
		{
			int index = 0;
			bool isRecognized = true;

			// Row reference for the trunking side of each section type; the Buttons data button
			// has none.
			AcpRecRefField recRef = null;
			DataButtonInnerRecset rsmSwitches = null;
			Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerRecset kmMicAndAccessoriesRecset = null;
			O3.DataButtonInnerRecset ch03Buttons = null;
			O7.O7DataButtonInnerRecset ch07Buttons = null;
			O9.O9DataButtonInnerRecset ch09Buttons = null;
			RadioWide radioWideSection = null;
			var sectionId = self.FeatureSectionId;

			switch ((SectionID)sectionId)
			{
				case SectionID.ControlHeadO3_DataButton:
					{
						var cHO3TDataButtonInnerSection = self as O3.DataButtonInnerSection;
						index = cHO3TDataButtonInnerSection.CntrlHeadO3TrunkingO3DatatButtonFeature_A22597.Value;
						recRef = cHO3TDataButtonInnerSection.CHO3DataButtonTrkIndex_A41420;
					}
					break;
				case SectionID.ControlHeadO7_O7DataButton:
					{
						var cHO7TDataButtonInnerSection = self as O7.O7DataButtonInnerSection;
						index = cHO7TDataButtonInnerSection.RadErgCtrlHeadO7DataButtonTrkFeature_A41297.Value;
						recRef = cHO7TDataButtonInnerSection.CHO7DataButtonTrkIndex_A41418;
					}
					break;
				case SectionID.ControlHeadO9_O9DataButton:
					{
						var cHO9DataButtonInnerSection = self as O9.O9DataButtonInnerSection;
						index = cHO9DataButtonInnerSection.RadErgCtrlHeadO9DataButtonTrkFeature_A36526.Value;
						recRef = cHO9DataButtonInnerSection.CHO9DataButtonTrkIndex_A41416;
					}
					break;
				case SectionID.KeypadMicAndAccessories_DataButton:
					{
						var kMDataButtonInnerSection = self as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection;
						index = kMDataButtonInnerSection.RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605.Value;
						recRef = kMDataButtonInnerSection.RadErgoCfgKMTrunkingKMDatatButtonIndex_A41424;
					}
					break;
				case SectionID.Buttons_DataButton:
					{
						var dataButton = self as DataButtonInnerSection;
						index = dataButton.BtnTrunkingButtonDatatButtonFeature_A22608.Value;
					}
					break;
				default:
					isRecognized = false;
					break;
			}

			if (!isRecognized)
			{
				return;
			}

			var keypadMicAndAccessories = FeatureManager.GetFeature(FeatureIDs.KeypadMicAndAccessories) as KeypadMicAndAccessoriesRecset;
			if (keypadMicAndAccessories != null)
			{
				kmMicAndAccessoriesRecset = keypadMicAndAccessories[0][(int)SectionID.DataButtons].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerRecset;
			}

			var features = FeatureManager.GetFeature(FeatureIDs.Buttons) as ButtonsRecset;
			if (features != null)
			{
				rsmSwitches = features[0][(int)SectionID.ButtonsButton].EmbeddedRecset as DataButtonInnerRecset;
			}

			var ch03Button = FeatureManager.GetFeature(FeatureIDs.ControlHeadO3) as O3.ControlHeadO3Recset;
			if (ch03Button != null)
			{
				ch03Buttons = ch03Button[0][(int)SectionID.CntrlHeadO3DataButton].EmbeddedRecset as O3.DataButtonInnerRecset;
			}

			var ch07Buts = FeatureManager.GetFeature(FeatureIDs.ControlHeadO7) as O7.ControlHeadO7Recset;
			if (ch07Buts != null)
			{
				ch07Buttons = ch07Buts[0][(int)SectionID.RadErgCtrlHeadO7DataButton].EmbeddedRecset as O7.O7DataButtonInnerRecset;
			}

			var ch09Buts = FeatureManager.GetFeature(FeatureIDs.ControlHeadO9) as O9.ControlHeadO9Recset;
			if (ch09Buts != null)
			{
				ch09Buttons = ch09Buts[0][(int)SectionID.RadErgCtrlHeadO9Button].EmbeddedRecset as O9.O9DataButtonInnerRecset;
			}

			if (rsmSwitches != null)
			{
				foreach (IAcpFeatureNode entry in rsmSwitches)
				{
					if (index != ((DataButtonInnerSection)entry[(int)SectionID.Buttons_DataButton]).BtnTrunkingButtonDatatButtonFeature_A22608.Value)
					{
						task.AddTask(new ModifyDataTask<int>(((DataButtonInnerSection)entry[(int)SectionID.Buttons_DataButton]).BtnTrunkingButtonDatatButtonFeature_A22608, index));
						break;
					}
				}
			}

			if (kmMicAndAccessoriesRecset != null)
			{
				foreach (IAcpFeatureNode entry in kmMicAndAccessoriesRecset)
				{
					if (index != ((Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection)entry[(int)SectionID.KeypadMicAndAccessories_DataButton]).RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605.Value)
					{
						task.AddTask(new ModifyDataTask<int>(((Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection)entry[(int)SectionID.KeypadMicAndAccessories_DataButton]).RadErgoCfgKMTrunkingKMDatatButtonFeature_A22605, index));
						break;
					}
				}
			}

			if (ch03Buttons != null)
			{
				foreach (IAcpFeatureNode entry in ch03Buttons)
				{
					if (index != ((O3.DataButtonInnerSection)entry[(int)SectionID.ControlHeadO3_DataButton]).CntrlHeadO3TrunkingO3DatatButtonFeature_A22597.Value)
					{
						task.AddTask(new ModifyDataTask<int>(((O3.DataButtonInnerSection)entry[(int)SectionID.ControlHeadO3_DataButton]).CntrlHeadO3TrunkingO3DatatButtonFeature_A22597, index));
						break;
					}
				}
			}

			if (ch07Buttons != null)
			{
				foreach (IAcpFeatureNode entry in ch07Buttons)
				{
					if (index != ((O7.O7DataButtonInnerSection)entry[(int)SectionID.ControlHeadO7_O7DataButton]).RadErgCtrlHeadO7DataButtonTrkFeature_A41297.Value)
					{
						task.AddTask(new ModifyDataTask<int>(((O7.O7DataButtonInnerSection)entry[(int)SectionID.ControlHeadO7_O7DataButton]).RadErgCtrlHeadO7DataButtonTrkFeature_A41297, index));
						break;
					}
				}
			}

			if (ch09Buttons != null)
			{
				foreach (IAcpFeatureNode entry in ch09Buttons)
				{
					if (index != ((O9.O9DataButtonInnerSection)entry[(int)SectionID.ControlHeadO9_O9DataButton]).RadErgCtrlHeadO9DataButtonTrkFeature_A36526.Value)
					{
						task.AddTask(new ModifyDataTask<int>(((O9.O9DataButtonInnerSection)entry[(int)SectionID.ControlHeadO9_O9DataButton]).RadErgCtrlHeadO9DataButtonTrkFeature_A36526, index));
						break;
					}
				}
			}

			if (ch09Buts?.Count > 0 && recRef != null)
			{
				Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.BcoConstraintHelper.UpdateActionConsolidationBco(task, ch09Buts, index, 134, recRef, 227);
			}

			radioWideSection = FeatureManager.GetFeature(FeatureIDs.RadioWide)[0] as RadioWide;
			// Example: index 140 carries on and also updates the conventional features; index 50
			// returns here with only trunking features changed.
			if ((index != 227) && (index != 140))
			{
				if (index != 228 || radioWideSection.DualRadio.RadWideDualRadioSelection_A42236.Value == 0)
					return;
			}

			if (rsmSwitches != null)
			{
				foreach (IAcpFeatureNode entry in rsmSwitches)
				{
					if (index != ((DataButtonInnerSection)entry[(int)SectionID.Buttons_DataButton]).BtnConventionalButtonDatatButtonFeature_A22610.Value)
					{
						task.AddTask(new ModifyDataTask<int>(((DataButtonInnerSection)entry[(int)SectionID.Buttons_DataButton]).BtnConventionalButtonDatatButtonFeature_A22610, index));
						break;
					}
				}
			}

			if (kmMicAndAccessoriesRecset != null)
			{
				foreach (IAcpFeatureNode entry in kmMicAndAccessoriesRecset)
				{
					if (index != ((Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection)entry[(int)SectionID.KeypadMicAndAccessories_DataButton]).RadErgoCfgKMConventionalKMDatatButtonFeature_A22603.Value)
					{
						task.AddTask(new ModifyDataTask<int>(((Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection)entry[(int)SectionID.KeypadMicAndAccessories_DataButton]).RadErgoCfgKMConventionalKMDatatButtonFeature_A22603, index));
						break;
					}
				}
			}

			if (ch03Buttons != null)
			{
				foreach (IAcpFeatureNode entry in ch03Buttons)
				{
					if (index != ((O3.DataButtonInnerSection)entry[(int)SectionID.ControlHeadO3_DataButton]).CntrlHeadO3ConventionalO3DatatButtonFeature_A22595.Value)
					{
						task.AddTask(new ModifyDataTask<int>(((O3.DataButtonInnerSection)entry[(int)SectionID.ControlHeadO3_DataButton]).CntrlHeadO3ConventionalO3DatatButtonFeature_A22595, index));
						break;
					}
				}
			}

			if (ch07Buttons != null)
			{
				foreach (IAcpFeatureNode entry in ch07Buttons)
				{
					if (index != ((O7.O7DataButtonInnerSection)entry[(int)SectionID.ControlHeadO7_O7DataButton]).RadErgCtrlHeadO7DataButtonCnvFeature_A41299.Value)
					{
						task.AddTask(new ModifyDataTask<int>(((O7.O7DataButtonInnerSection)entry[(int)SectionID.ControlHeadO7_O7DataButton]).RadErgCtrlHeadO7DataButtonCnvFeature_A41299, index));
						break;
					}
				}
			}

			if (ch09Buttons != null)
			{
				foreach (IAcpFeatureNode entry in ch09Buttons)
				{
					if (index != ((O9.O9DataButtonInnerSection)entry[(int)SectionID.ControlHeadO9_O9DataButton]).RadErgCtrlHeadO9DataButtonCnvFeature_A36528.Value)
					{
						task.AddTask(new ModifyDataTask<int>(((O9.O9DataButtonInnerSection)entry[(int)SectionID.ControlHeadO9_O9DataButton]).RadErgCtrlHeadO9DataButtonCnvFeature_A36528, index));
						break;
					}
				}
			}
		}

		//set the validity of the data buttons
		internal static bool conDataBtnTrkFeatureValid(IAcpFeatureSection self, int index)
		{
			// Validity of trunking option index for a data button, judged against the conventional
			// feature of the same row. Values 227, 140 and 228 are paired: when the conventional
			// side holds one, the trunking side has to hold the same, and otherwise the trunking
			// side may not pick them. 228 counts as paired only while dual radio selection is
			// nonzero.
			AcpListField switchFeature = null;
			switch (self.FeatureSectionId)
			{
				case (int)SectionID.ControlHeadO3_DataButton:
					switchFeature = (self as O3.DataButtonInnerSection).CntrlHeadO3ConventionalO3DatatButtonFeature_A22595; break;
				case (int)SectionID.ControlHeadO7_O7DataButton:
					switchFeature = (self as O7.O7DataButtonInnerSection).RadErgCtrlHeadO7DataButtonCnvFeature_A41299; break;
				case (int)SectionID.ControlHeadO9_O9DataButton:
					switchFeature = (self as O9.O9DataButtonInnerSection).RadErgCtrlHeadO9DataButtonCnvFeature_A36528; break;
				case (int)SectionID.KeypadMicAndAccessories_DataButton:
					switchFeature = (self as Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories.DataButtonInnerSection).RadErgoCfgKMConventionalKMDatatButtonFeature_A22603; break;
				// The Buttons data button and any other section leave switchFeature null, so every
				// option is valid for them.
				default: break;
			}

			// Fetched before the null check; it is read only by the 228 rules.
			var rw = FeatureManager.GetFeature(FeatureIDs.RadioWide)[0] as RadioWide;
			if (switchFeature != null)
			{
				// Example with dual radio selection 0: conventional 227 allows only 227;
				// conventional 228 allows anything but 227 and 140; conventional 50 also allows
				// anything but 227 and 140, so 228 stays open. With dual radio selection 1,
				// conventional 228 allows only 228, and conventional 50 also excludes 228.
				if (switchFeature.Value == 227)
				{
					return index == 227;
				}
				else if (switchFeature.Value == 140)
				{
					return index == 140;
				}
				else if (switchFeature.Value == 228)
				{
					if (rw.DualRadio.RadWideDualRadioSelection_A42236.Value != 0)
					{
						return index == 228;
					}
					else
					{
						if ((index == 227) || (index == 140))
							return false;
						else
							return true;
					}
				}
				else
				{
					if (rw.DualRadio.RadWideDualRadioSelection_A42236.Value != 0)
					{
						if ((index == 228) || (index == 227) || (index == 140))
							return false;
						else
							return true;
					}
					else
					{
						if ((index == 227) || (index == 140))
							return false;
						else
							return true;
					}

				}
			}
			else // KCT Scenario - raise Audio Priority Button - Channel Temp Select - Will Cause null reference exception.
			{
				return true;
			}
		}

		//set the Validity in SkyW204 Side Up and Down Arrow Buttons
		public static bool ConSideArrowButtonPrimaryIsValid(IAcpFeatureSection self, int index)
		{
			// Validity of a primary function option for a side up/down arrow row. On the first row
			// of the recordset, an option equal to that row's secondary function is invalid, so
			// the two differ; on other rows every option is valid. If the section's grandparent is
			// not this recordset type, every option is invalid.
			PortableSideUpDownArrowButtonInnerSection SideUpPrimFuncFeature = self as PortableSideUpDownArrowButtonInnerSection;
			// self.Parent is the row and its Parent the recordset; comparing recordset[0] with the
			// row tells whether this is the first row.
			PortableSideUpDownArrowButtonInnerRecset sideUpPrimFuncRecset = self.Parent.Parent as PortableSideUpDownArrowButtonInnerRecset;
			bool retCode = false;

			if (sideUpPrimFuncRecset != null)
			{
				if (index == SideUpPrimFuncFeature.BtnSideUpDownArrowButtonSecondaryFunction_A41592.Value && sideUpPrimFuncRecset[0] == self.Parent)
				{
					retCode = false;
				}
				else
					retCode = true;
			}
			return retCode;
		}

		//If the first button's primary function is one of a pair (64, 66, 87), sets the second button's primary function to the other one of the pair.
		public static void conSetSideArrowButtonPrimaryFunctionDownButton(IAcpFeatureSection self, ContainerTask task)
		{
			// The as cast followed by is turns a section of another type into no action. Values
			// other than the three paired ones queue nothing, so the second row keeps what it
			// held.
			if ((self as PortableSideUpDownArrowButtonInnerSection) is PortableSideUpDownArrowButtonInnerSection sideUpPrimFuncFeature)
			{
				var currentLockoutButton = sideUpPrimFuncFeature.Parent;
				const int DownButtonIndex = 0;
				// The ?. chain makes a missing parent compare as null, which is not 0, so nothing
				// happens; Count > 1 ensures element 1 exists before it is read.
				if (((currentLockoutButton?.Parent as Recordset)?.IndexOf(currentLockoutButton) == DownButtonIndex) && currentLockoutButton.Parent.Count > 1)
				{
					var sibling = currentLockoutButton.Parent[DownButtonIndex + 1] as PortableSideUpDownArrowButtonInner;
					var primaryFeatureDownButton = sideUpPrimFuncFeature.BtnSideUpDownArrowButtonPrimaryFunction_A41568.Value;

                    if (primaryFeatureDownButton == 64)
					{
						task.AddTask(new ModifyDataTask<int>(sibling.PortableSideUpDownArrowButtonInnerSection.BtnSideUpDownArrowButtonPrimaryFunction_A41568, 65));
					}
					else if (primaryFeatureDownButton == 66)
					{
						task.AddTask(new ModifyDataTask<int>(sibling.PortableSideUpDownArrowButtonInnerSection.BtnSideUpDownArrowButtonPrimaryFunction_A41568, 67));
					}
					else if (primaryFeatureDownButton == 87)
					{
						task.AddTask(new ModifyDataTask<int>(sibling.PortableSideUpDownArrowButtonInnerSection.BtnSideUpDownArrowButtonPrimaryFunction_A41568, 88));
					}
				}
			}
		}

		//set the Validity in SkyW204 Side Up and Down Arrow Buttons
		public static bool ConSideArrowButtonSecondaryIsValid(IAcpFeatureSection self, int index)
		{
			// Mirror of ConSideArrowButtonPrimaryIsValid, and together the two keep the first
			// row's primary and secondary functions different. Example: a first-row primary of 64
			// makes secondary option 64 invalid and 65 valid.
			PortableSideUpDownArrowButtonInnerSection SideUpPrimFuncFeature = self as PortableSideUpDownArrowButtonInnerSection;
			PortableSideUpDownArrowButtonInnerRecset sideUpPrimFuncRecset = self.Parent.Parent as PortableSideUpDownArrowButtonInnerRecset;
			bool retCode = false;

			if (sideUpPrimFuncRecset != null)
			{
				if (index == SideUpPrimFuncFeature.BtnSideUpDownArrowButtonPrimaryFunction_A41568.Value && sideUpPrimFuncRecset[0] == self.Parent)
				{
					retCode = false;
				}
				else
					retCode = true;
			}
			return retCode;
		}

		// Disable Mic Side Up Arrow Button Secondary Function.
		public static bool ConSideArrowDownButtonIsEdit(IAcpFeatureSection self)
		{
			// Editability is false only for the row at index 1 of its recordset, which is the row
			// the two update handlers fill from row 0. Rows with no parent or recordset, and
			// sections of other types, stay editable.
			if (self is PortableSideUpDownArrowButtonInnerSection SideUpPrimFuncFeature)
			{
				if (((SideUpPrimFuncFeature.Parent != null) && (SideUpPrimFuncFeature.Parent.Parent != null)) && ((SideUpPrimFuncFeature.Parent.Parent as Recordset).IndexOf(SideUpPrimFuncFeature.Parent) == 1))
					return false;
			}
			return true;
		}

		//If the first button's secondary function is one of a pair (64, 66, 87) or 38, sets the second button's secondary function to its counterpart.
		public static void conSetSideArrowButtonSecondaryFunction(IAcpFeatureSection self, ContainerTask task)
		{
			// Unlike the primary handler, 38 is copied to the second row unchanged, so both rows
			// end up with secondary function 38.
			if ((self as PortableSideUpDownArrowButtonInnerSection) is PortableSideUpDownArrowButtonInnerSection sideUpPrimFuncFeature)
			{
				var currentLockoutButton = sideUpPrimFuncFeature.Parent;
				const int DownButtonIndex = 0;
				// Same row and sibling checks as the primary handler: only row 0 with a second row
				// present queues a change.
				if (((currentLockoutButton?.Parent as Recordset)?.IndexOf(currentLockoutButton) == DownButtonIndex) && currentLockoutButton.Parent.Count > 1)
				{
					var sibling = currentLockoutButton.Parent[DownButtonIndex + 1] as PortableSideUpDownArrowButtonInner;
					var secondaryFeatureDownButton = sideUpPrimFuncFeature.BtnSideUpDownArrowButtonSecondaryFunction_A41592.Value;

					if (secondaryFeatureDownButton == 64)
					{
						task.AddTask(new ModifyDataTask<int>(sibling.PortableSideUpDownArrowButtonInnerSection.BtnSideUpDownArrowButtonSecondaryFunction_A41592, 65));
					}
					else if (secondaryFeatureDownButton == 66)
					{
						task.AddTask(new ModifyDataTask<int>(sibling.PortableSideUpDownArrowButtonInnerSection.BtnSideUpDownArrowButtonSecondaryFunction_A41592, 67));
					}
					else if (secondaryFeatureDownButton == 87)
					{
						task.AddTask(new ModifyDataTask<int>(sibling.PortableSideUpDownArrowButtonInnerSection.BtnSideUpDownArrowButtonSecondaryFunction_A41592, 88));
					}
					else if (secondaryFeatureDownButton == 38)
					{
						task.AddTask(new ModifyDataTask<int>(sibling.PortableSideUpDownArrowButtonInnerSection.BtnSideUpDownArrowButtonSecondaryFunction_A41592, 38));
					}

				}
			}
		}

		//identifies whether short press or long press is applicable or not
		public static bool BtnShortPressAndLongPressIsApplicable(IAcpFeatureSection self)
		{
			// Short and long press apply unless the conventional and trunking features both hold
			// the same one of 31, 269 or 268. Example: conventional 31 with trunking 31 gives
			// false; conventional 31 with trunking 35 gives true.
			var radioSection = self as PortableButtonInnerSection;
			var convSideButNotApplicable = ((radioSection.BtnGeneralConventionalFeature_A19544.Value == 31) && (radioSection.BtnTrunkingPortableButtonFeature_A19546.Value == 31));
			var convSigAuthButNotApplicable = ((radioSection.BtnGeneralConventionalFeature_A19544.Value == 269) && (radioSection.BtnTrunkingPortableButtonFeature_A19546.Value == 269));
			var convSignalBoostButNotApplicable = ((radioSection.BtnGeneralConventionalFeature_A19544.Value == 268) && (radioSection.BtnTrunkingPortableButtonFeature_A19546.Value == 268));

			return !(convSideButNotApplicable || convSigAuthButNotApplicable || convSignalBoostButNotApplicable);
		}

		/// // LongPress-ShortPress duration is not valid: 
		/// // TIME = 'AUTO LONG' (RadioWide) and TIME = 'AUTO LONG' (RadioWide) ERR_101325: Error if LongPress value != RadioWide and ShortPress value == RadioWide
		public static bool RadConfigPortableButtonLongPressDurIsValid(IAcpFeatureSection self)
		{
			// Compares the long and short press UI strings with the radio-wide label and with each
			// other. Both radio-wide is always valid. For ordinary features (neither side 31, 269
			// or 268), the long press must be a number greater than a numeric short press, and it
			// may not be radio-wide on its own. For those special features, the long press must be
			// radio-wide.
			var portableButtonInnerSection = self as PortableButtonInnerSection;
			var longPressDur = portableButtonInnerSection.BtnPortableTopButtonLongPressTime.UIValue;
			var shortPressDure = portableButtonInnerSection.BtnTopButtonShortPressTime.UIValue;
			var radioWide = (CommonResources.AcgResources.ID_RADIOWIDE);

			if (((longPressDur == radioWide) && (shortPressDure == radioWide)))
			{
				return true;
			}
			if ((portableButtonInnerSection.BtnGeneralConventionalFeature_A19544.Value != 31) && (portableButtonInnerSection.BtnTrunkingPortableButtonFeature_A19546.Value != 31) &&
				(portableButtonInnerSection.BtnGeneralConventionalFeature_A19544.Value != 269) && (portableButtonInnerSection.BtnTrunkingPortableButtonFeature_A19546.Value != 269) &&   //Signal Authority
				(portableButtonInnerSection.BtnGeneralConventionalFeature_A19544.Value != 268) && (portableButtonInnerSection.BtnTrunkingPortableButtonFeature_A19546.Value != 268))  //Signal Boost

			{
				if (longPressDur != radioWide && shortPressDure != radioWide)
				{
					// Both strings are parsed with Convert.ToInt32, so any value other than
					// radio-wide is expected to be numeric text. Example: long 1000 with short 500
					// is valid; long 500 with short 500 is invalid, because equal is not greater.
					if (System.Convert.ToInt32(longPressDur) <= System.Convert.ToInt32(shortPressDure))
					{
						return false;
					}
				}
				else if (longPressDur == radioWide)
				{
					// A radio-wide long press with a numeric short press is invalid. The reverse,
					// numeric long with radio-wide short, passes here and is rejected by the short
					// press check.
					return false;
				}
			}
			else
			{
				// Special features: the long press has to stay radio-wide; a numeric short press
				// is left for the short press check to reject.
				if (longPressDur != radioWide)
				{
					return false;
				}
			}

			return true;
		}

		// ShortPress-LongPress duration is not valid
		// TIME = 'AUTO LONG' (RadioWide) and TIME = 'AUTO LONG' (RadioWide) ERR_101323: Error if ShortPress value != RadioWide and LongPress value == RadioWide.
		public static bool RadConfigPortableButtonShortPressDurIsValid(IAcpFeatureSection self)
		{
			// Both radio-wide is valid. For ordinary features, a radio-wide short press is
			// invalid; numeric values are not compared here, since the long press check does that.
			// For 31, 269 or 268 on either side, the short press must be radio-wide. Example:
			// feature 31 with a short press of 500 gives false.
			var portableButtonInnerSection = self as PortableButtonInnerSection;
			var longPressDur = portableButtonInnerSection.BtnPortableTopButtonLongPressTime.UIValue;
			var shortPressDure = portableButtonInnerSection.BtnTopButtonShortPressTime.UIValue;
			var radioWide = (CommonResources.AcgResources.ID_RADIOWIDE);

			if (((longPressDur == radioWide) && (shortPressDure == radioWide)))
			{
				return true;
			}
			if ((portableButtonInnerSection.BtnGeneralConventionalFeature_A19544.Value != 31) && (portableButtonInnerSection.BtnTrunkingPortableButtonFeature_A19546.Value != 31) &&
				(portableButtonInnerSection.BtnGeneralConventionalFeature_A19544.Value != 269) && (portableButtonInnerSection.BtnTrunkingPortableButtonFeature_A19546.Value != 269) &&   //Signal Authority
				(portableButtonInnerSection.BtnGeneralConventionalFeature_A19544.Value != 268) && (portableButtonInnerSection.BtnTrunkingPortableButtonFeature_A19546.Value != 268))  //Signal Boost
			{
				if (shortPressDure == radioWide)
				{
					return false;
				}
			}
			else
			{
				if (shortPressDure != radioWide)
				{
					return false;
				}
			}

			return true;
		}

		// LongPress-ShortPress duration is not valid: 
		// TIME = 'AUTO LONG' (RadioWide) and TIME = 'AUTO LONG' (RadioWide) ERR_101331: Error if LongPress value != RadioWide and ShortPress value == RadioWide
		public static bool RadConfigDataButtonLongPressDurIsValid(IAcpFeatureSection self)
		{
			// Same rule as the portable long press check, without the special feature cases.
			// Example: long 300 with short 800 gives false; radio-wide long with short 800 gives
			// false; long 800 with radio-wide short gives true here.
			var dataButtonInnerSection = self as DataButtonInnerSection;
			var longPressDur = dataButtonInnerSection.BtnButtonDataButtonLongPressTime.UIValue;
			var shortPressDure = dataButtonInnerSection.BtnPortableDataButtonShortPressTime.UIValue;
			var radioWide = (CommonResources.AcgResources.ID_RADIOWIDE);

			if (((longPressDur == radioWide) && (shortPressDure == radioWide)))
			{
				return true;
			}
			if (longPressDur != radioWide && shortPressDure != radioWide)
			{
				if (System.Convert.ToInt32(longPressDur) <= System.Convert.ToInt32(shortPressDure))
				{
					return false;
				}
			}
			else if (longPressDur == radioWide)
			{
				return false;
			}

			return true;
		}

		// ShortPress-LongPress duration is not valid
		// TIME = 'AUTO LONG' (RadioWide) and TIME = 'AUTO LONG' (RadioWide) ERR_101329: Error if ShortPress value != RadioWide and LongPress value == RadioWide.
		public static bool RadConfigDataButtonShortPressDurIsValid(IAcpFeatureSection self)
		{
			// Only a radio-wide short press paired with a numeric long press is invalid here.
			// Every other pair passes, including numbers in either order, which the long press
			// check covers.
			var dataButtonInnerSection = self as DataButtonInnerSection;
			var longPressDur = dataButtonInnerSection.BtnButtonDataButtonLongPressTime.UIValue;
			var shortPressDure = dataButtonInnerSection.BtnPortableDataButtonShortPressTime.UIValue;
			var radioWide = (CommonResources.AcgResources.ID_RADIOWIDE);

			if (((longPressDur == radioWide) && (shortPressDure == radioWide)))
			{
				return true;
			}

			if (shortPressDure == radioWide)
			{
				return false;
			}

			return true;
		}
	}
}
