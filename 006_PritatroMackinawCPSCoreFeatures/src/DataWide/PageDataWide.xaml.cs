/*
 * Builds a settings page entirely in code. The constructor runs InitializeComponent and then
 * InitializeLayout. InitializeLayout creates the controls held in the named-element fields and
 * hooks shared handlers onto the navigation hyperlinks, record-navigation toolbars, row labels and
 * row inputs. Controls fall into thirteen expander sections. Each setting is a row of six controls
 * built by one generic helper, and list-type sections add a data presenter whose unbound columns
 * mirror the inputs of a single-record view. On each Loaded event, OnLoaded refreshes the display,
 * runs the page-level load logic, applies the initial state arrays to four controls and resets all
 * seven toolbars. OnUnloaded removes the unload subscription that each load adds.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using AcpBusinessLayer;
using AcpUI;
using Common;

namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
    public partial class PageDataWide : AcpPageFeature
    {
        /// <summary>
        /// Check Box for Data Wide GENERAL SNMPTraps
        /// </summary>
        private bool[] initCheckBoxDataWideGeneralSNMPTrapsState
            = new bool[3] {
                        false, 
                        false, 
                        false};

        /// <summary>
        /// Check Box for Data Wide GENERAL Context Deactivation Alert Tone
        /// </summary>
        private bool[] initCheckBoxDataWideGeneralContextDeactivationAlertToneState
            = new bool[3] {
                        false, 
                        false, 
                        false};

        /// <summary>
        /// Check Box for Data Wide GENERAL ICMP Echo
        /// </summary>
        private bool[] initCheckBoxDataWideGeneralICMPEchoState
            = new bool[2] {
                        false, 
                        false};

        /// <summary>
        /// Text Box for Data Wide GENERAL Subscriber IP Address 1
        /// </summary>
        private bool[] initTextBoxDataWideGeneralSubscriberIPAddress1State
            = new bool[2] {
                        false, 
                        false};

        #region Named elements
        /// <summary>
        /// Created in InitializeLayout with the default constructor, before any hyperlink, panel or
        /// section control.
        /// </summary>
        internal AcpUI.Common.AcpThemeBase ThemeBaseObj;
        /// <summary>
        /// One navigation hyperlink per expander section, declared in the same order as the
        /// sections below. CreateHyperlink builds all thirteen, so every one raises HLinkClick.
        /// That single handler has to tell them apart from the sender it receives.
        /// </summary>
        internal Hyperlink HLinkGeneral;
        internal Hyperlink HLinkPOP25;
        internal Hyperlink HLinkLTE;
        internal Hyperlink HLinkWIFI;
        internal Hyperlink HLinkExternalDataModem;
        internal Hyperlink HLinkNATList;
        internal Hyperlink HLinkDataUserList;
        internal Hyperlink HLinkQuickTextMessageList;
        internal Hyperlink HLinkDataProtocolConfiguration;
        internal Hyperlink HLinkPortConfiguration;
        internal Hyperlink HLinkLabtoolDATA_CFG;
        internal Hyperlink HLinkURLTable;
        internal Hyperlink HLinkBookmarkQuickAccess;
        /// <summary>
        /// Created by InitializeLayout right after the hyperlinks and before the first expander.
        /// </summary>
        internal StackPanel MyStackPanel;

        /// <summary>
        /// First section. Each section is one AcpExpander followed by its group boxes and rows.
        /// InitializeLayout creates them in this same declaration order. A setting added here
        /// therefore also needs a matching CreateFieldRow call in that section's block of
        /// InitializeLayout, or its fields stay null.
        /// </summary>
        internal AcpExpander ExpanderDataWideGeneral;
        /// <summary>
        /// Group boxes named Pseudo plus a number are built with new only, exactly like the titled
        /// ones such as SerialLink1Addresses. Each one is created right before the rows declared
        /// after it, up to the next group box.
        /// </summary>
        internal AcpGroupBox GrpBoxExpanderDataWideGeneralPseudo0;
        /// <summary>
        /// Start of the six-control pattern every setting follows: an AcpCustomViewCheckBox, an
        /// AcpLabel, the input control, an AcpRtdButton, an AcpCopyButton and a compare control
        /// whose name ends in Comp. CreateFieldRow fills all six in one call through out parameters
        /// in exactly this order.
        /// </summary>
        internal AcpCustomViewCheckBox CVBtnDataWideGeneralSNMPTraps_A9166;
        internal AcpLabel LblDataWideGeneralSNMPTraps_A9166;
        /// <summary>
        /// Input control of the row. Its declared type becomes TField when CreateFieldRow is
        /// called, so changing the type here changes what InitializeLayout constructs. The new type
        /// must derive from UIElement and have a public parameterless constructor. OnLoaded also
        /// puts this box in a CheckBox array, so it must stay convertible to CheckBox.
        /// </summary>
        internal AcpCheckBox DataWideGeneralSNMPTraps_A9166;
        /// <summary>
        /// CreateFieldRow creates this button and the copy button below with no handler attached.
        /// The same holds for every AcpRtdButton and AcpCopyButton on the page.
        /// </summary>
        internal AcpRtdButton RTDBtnDataWideGeneralSNMPTraps_A9166;
        internal AcpCopyButton CpyBtnDataWideGeneralSNMPTraps_A9166;
        /// <summary>
        /// For this check-box setting the compare control is itself an AcpCheckBox. OnLoaded pairs
        /// it with DataWideGeneralSNMPTraps_A9166 when it applies
        /// initCheckBoxDataWideGeneralSNMPTrapsState. CreateFieldRow hooks no event on any Comp
        /// control.
        /// </summary>
        internal AcpCheckBox DataWideGeneralSNMPTraps_A9166Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideGeneralContextDeactivationAlertTone_A7715;
        internal AcpLabel LblDataWideGeneralContextDeactivationAlertTone_A7715;
        /// <summary>
        /// With its Comp twin, this is the second check-box pair OnLoaded sets from a state array,
        /// here initCheckBoxDataWideGeneralContextDeactivationAlertToneState, which holds three
        /// flags that all start false.
        /// </summary>
        internal AcpCheckBox DataWideGeneralContextDeactivationAlertTone_A7715;
        internal AcpRtdButton RTDBtnDataWideGeneralContextDeactivationAlertTone_A7715;
        internal AcpCopyButton CpyBtnDataWideGeneralContextDeactivationAlertTone_A7715;
        internal AcpCheckBox DataWideGeneralContextDeactivationAlertTone_A7715Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideGeneralICMPEcho_A8219;
        internal AcpLabel LblDataWideGeneralICMPEcho_A8219;
        /// <summary>
        /// Third check-box pair that OnLoaded handles. Its state array,
        /// initCheckBoxDataWideGeneralICMPEchoState, holds two flags that start false.
        /// </summary>
        internal AcpCheckBox DataWideGeneralICMPEcho_A8219;
        internal AcpRtdButton RTDBtnDataWideGeneralICMPEcho_A8219;
        internal AcpCopyButton CpyBtnDataWideGeneralICMPEcho_A8219;
        internal AcpCheckBox DataWideGeneralICMPEcho_A8219Comp;
        /// <summary>
        /// Group box for the subscriber, peer and peer assignment type address rows.
        /// InitializeLayout creates it between the ICMP echo row and the subscriber address row.
        /// </summary>
        internal AcpGroupBox GrpBoxExpanderDataWideGeneralSerialLink1Addresses;
        internal AcpCustomViewCheckBox CVBtnDataWideGeneralSubscriberIPAddress1_A9222;
        internal AcpLabel LblDataWideGeneralSubscriberIPAddress1_A9222;
        /// <summary>
        /// Text input. OnLoaded passes it alone, without its AcpLabel compare control, to
        /// SetAcpControlsStance together with initTextBoxDataWideGeneralSubscriberIPAddress1State.
        /// It is the only text box OnLoaded treats this way.
        /// </summary>
        internal AcpTextBox DataWideGeneralSubscriberIPAddress1_A9222;
        internal AcpRtdButton RTDBtnDataWideGeneralSubscriberIPAddress1_A9222;
        internal AcpCopyButton CpyBtnDataWideGeneralSubscriberIPAddress1_A9222;
        /// <summary>
        /// For text, spinner, combo and password inputs the compare control is an AcpLabel, the
        /// same type as the row label. Swapping the two in a CreateFieldRow call still compiles,
        /// but it moves the double-click handler onto the compare label and leaves the visible
        /// label without it.
        /// </summary>
        internal AcpLabel DataWideGeneralSubscriberIPAddress1_A9222Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideGeneralPeerIPAddress1_A8524;
        internal AcpLabel LblDataWideGeneralPeerIPAddress1_A8524;
        internal AcpTextBox DataWideGeneralPeerIPAddress1_A8524;
        internal AcpRtdButton RTDBtnDataWideGeneralPeerIPAddress1_A8524;
        internal AcpCopyButton CpyBtnDataWideGeneralPeerIPAddress1_A8524;
        internal AcpLabel DataWideGeneralPeerIPAddress1_A8524Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideGeneralPeerIPAddressAssignmentType1_A22376;
        internal AcpLabel LblDataWideGeneralPeerIPAddressAssignmentType1_A22376;
        /// <summary>
        /// Combo-box input. As with every AcpComboBox row, CreateFieldRow infers TField as
        /// AcpComboBox and routes its GotFocus to OnFieldNameDoubleClick.
        /// </summary>
        internal AcpComboBox DataWideGeneralPeerIPAddressAssignmentType1_A22376;
        internal AcpRtdButton RTDBtnDataWideGeneralPeerIPAddressAssignmentType1_A22376;
        internal AcpCopyButton CpyBtnDataWideGeneralPeerIPAddressAssignmentType1_A22376;
        internal AcpLabel DataWideGeneralPeerIPAddressAssignmentType1_A22376Comp;
        /// <summary>
        /// Group box heading the three Bluetooth dial-up networking rows. InitializeLayout creates
        /// it right before them.
        /// </summary>
        internal AcpGroupBox GrpBoxExpanderDataWideGeneralBluetoothDialUpNetworkingAddresses;
        internal AcpCustomViewCheckBox CVBtnDataWideGeneralBTDUNSUIPAddress_A41120;
        internal AcpLabel LblDataWideGeneralBTDUNSUIPAddress_A41120;
        internal AcpTextBox DataWideGeneralBTDUNSUIPAddress_A41120;
        internal AcpRtdButton RTDBtnDataWideGeneralBTDUNSUIPAddress_A41120;
        internal AcpCopyButton CpyBtnDataWideGeneralBTDUNSUIPAddress_A41120;
        internal AcpLabel DataWideGeneralBTDUNSUIPAddress_A41120Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideGeneralBTDUNPeerIPAddress_A41123;
        internal AcpLabel LblDataWideGeneralBTDUNPeerIPAddress_A41123;
        internal AcpTextBox DataWideGeneralBTDUNPeerIPAddress_A41123;
        internal AcpRtdButton RTDBtnDataWideGeneralBTDUNPeerIPAddress_A41123;
        internal AcpCopyButton CpyBtnDataWideGeneralBTDUNPeerIPAddress_A41123;
        internal AcpLabel DataWideGeneralBTDUNPeerIPAddress_A41123Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124;
        internal AcpLabel LblDataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124;
        internal AcpComboBox DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124;
        internal AcpRtdButton RTDBtnDataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124;
        internal AcpCopyButton CpyBtnDataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124;
        internal AcpLabel DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124Comp;
        /// <summary>
        /// Group box heading a single row, the delete-on-session-end check box.
        /// </summary>
        internal AcpGroupBox GrpBoxExpanderDataWideGeneralPseudo2;
        internal AcpCustomViewCheckBox CVBtnDataWideGeneralDeleteMessagesOnSessionEnd_41308;
        internal AcpLabel LblDataWideGeneralDeleteMessagesOnSessionEnd_41308;
        /// <summary>
        /// Check-box input whose suffix has no A prefix. The suffix is only part of the identifier:
        /// no code here parses it, and the CreateFieldRow call repeats the exact name.
        /// </summary>
        internal AcpCheckBox DataWideGeneralDeleteMessagesOnSessionEnd_41308;
        internal AcpRtdButton RTDBtnDataWideGeneralDeleteMessagesOnSessionEnd_41308;
        internal AcpCopyButton CpyBtnDataWideGeneralDeleteMessagesOnSessionEnd_41308;
        internal AcpCheckBox DataWideGeneralDeleteMessagesOnSessionEnd_41308Comp;
        /// <summary>
        /// Group box heading the mobile subscriber, DVR and second assignment type rows.
        /// </summary>
        internal AcpGroupBox GrpBoxExpanderDataWideGeneralSerialLink2Addresses;
        internal AcpCustomViewCheckBox CVBtnDataWideGeneralMobileSubIPAddress_A41819;
        internal AcpLabel LblDataWideGeneralMobileSubIPAddress_A41819;
        internal AcpTextBox DataWideGeneralMobileSubIPAddress_A41819;
        internal AcpRtdButton RTDBtnDataWideGeneralMobileSubIPAddress_A41819;
        internal AcpCopyButton CpyBtnDataWideGeneralMobileSubIPAddress_A41819;
        internal AcpLabel DataWideGeneralMobileSubIPAddress_A41819Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideGeneralDVRIPAddress_A41818;
        internal AcpLabel LblDataWideGeneralDVRIPAddress_A41818;
        internal AcpTextBox DataWideGeneralDVRIPAddress_A41818;
        internal AcpRtdButton RTDBtnDataWideGeneralDVRIPAddress_A41818;
        internal AcpCopyButton CpyBtnDataWideGeneralDVRIPAddress_A41818;
        internal AcpLabel DataWideGeneralDVRIPAddress_A41818Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideGeneralPeerIPAddressAssignmentType2_A22377;
        internal AcpLabel LblDataWideGeneralPeerIPAddressAssignmentType2_A22377;
        internal AcpComboBox DataWideGeneralPeerIPAddressAssignmentType2_A22377;
        internal AcpRtdButton RTDBtnDataWideGeneralPeerIPAddressAssignmentType2_A22377;
        internal AcpCopyButton CpyBtnDataWideGeneralPeerIPAddressAssignmentType2_A22377;
        internal AcpLabel DataWideGeneralPeerIPAddressAssignmentType2_A22377Comp;
        /// <summary>
        /// Group box heading the last nine rows of the General section, from the internal subnet
        /// row down to the stun gun reporting row.
        /// </summary>
        internal AcpGroupBox GrpBoxExpanderDataWideGeneralPseudo3;
        internal AcpCustomViewCheckBox CVBtnDataWideGeneralInternalRadioSubnet_A42073;
        internal AcpLabel LblDataWideGeneralInternalRadioSubnet_A42073;
        internal AcpTextBox DataWideGeneralInternalRadioSubnet_A42073;
        internal AcpRtdButton RTDBtnDataWideGeneralInternalRadioSubnet_A42073;
        internal AcpCopyButton CpyBtnDataWideGeneralInternalRadioSubnet_A42073;
        internal AcpLabel DataWideGeneralInternalRadioSubnet_A42073Comp;
        /// <summary>
        /// Despite the LTE in its name, this row is declared and created within the General
        /// section, between the internal subnet row and the broadband checkback row.
        /// </summary>
        internal AcpCustomViewCheckBox CVBtnDataWideLTEAPCOAvalancheTime_A42204;
        internal AcpLabel LblDataWideLTEAPCOAvalancheTime_A42204;
        /// <summary>
        /// Spinner input. Spinner rows pair with an AcpLabel compare control, so CreateFieldRow
        /// infers TField as AcpTextBoxSpinner and TCompare as AcpLabel.
        /// </summary>
        internal AcpTextBoxSpinner DataWideLTEAPCOAvalancheTime_A42204;
        internal AcpRtdButton RTDBtnDataWideLTEAPCOAvalancheTime_A42204;
        internal AcpCopyButton CpyBtnDataWideLTEAPCOAvalancheTime_A42204;
        internal AcpLabel DataWideLTEAPCOAvalancheTime_A42204Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideGeneralBroadbandCheckbackTime_A42862;
        internal AcpLabel LblDataWideGeneralBroadbandCheckbackTime_A42862;
        internal AcpTextBoxSpinner DataWideGeneralBroadbandCheckbackTime_A42862;
        internal AcpRtdButton RTDBtnDataWideGeneralBroadbandCheckbackTime_A42862;
        internal AcpCopyButton CpyBtnDataWideGeneralBroadbandCheckbackTime_A42862;
        internal AcpLabel DataWideGeneralBroadbandCheckbackTime_A42862Comp;
        /// <summary>
        /// Check-box row with a suffix lacking the A prefix. Its compare control is an AcpCheckBox,
        /// like the other check-box rows in General.
        /// </summary>
        internal AcpCustomViewCheckBox CVBtnDirectTMSContentDisplay_42323;
        internal AcpLabel LblDirectTMSContentDisplay_42323;
        internal AcpCheckBox DirectTMSContentDisplay_42323;
        internal AcpRtdButton RTDBtnDirectTMSContentDisplay_42323;
        internal AcpCopyButton CpyBtnDirectTMSContentDisplay_42323;
        internal AcpCheckBox DirectTMSContentDisplay_42323Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideExternalTextMessagingBroadcast_42418;
        internal AcpLabel LblDataWideExternalTextMessagingBroadcast_42418;
        internal AcpCheckBox DataWideExternalTextMessagingBroadcast_42418;
        internal AcpRtdButton RTDBtnDataWideExternalTextMessagingBroadcast_42418;
        internal AcpCopyButton CpyBtnDataWideExternalTextMessagingBroadcast_42418;
        internal AcpCheckBox DataWideExternalTextMessagingBroadcast_42418Comp;
        internal AcpCustomViewCheckBox CVBtnSensorMeasurementReporting_A43021;
        internal AcpLabel LblSensorMeasurementReporting_A43021;
        internal AcpCheckBox SensorMeasurementReporting_A43021;
        internal AcpRtdButton RTDBtnSensorMeasurementReporting_A43021;
        internal AcpCopyButton CpyBtnSensorMeasurementReporting_A43021;
        internal AcpCheckBox SensorMeasurementReporting_A43021Comp;
        internal AcpCustomViewCheckBox CVBtnAcknowledgedWeaponFiredEventReportingEnable_43582;
        internal AcpLabel LblAcknowledgedWeaponFiredEventReportingEnable_43582;
        internal AcpCheckBox AcknowledgedWeaponFiredEventReportingEnable_43582;
        internal AcpRtdButton RTDBtnAcknowledgedWeaponFiredEventReportingEnable_43582;
        internal AcpCopyButton CpyBtnAcknowledgedWeaponFiredEventReportingEnable_43582;
        internal AcpCheckBox AcknowledgedWeaponFiredEventReportingEnable_43582Comp;
        internal AcpCustomViewCheckBox CVBtnAcknowledgedGunHolsterStateReportingEnable_43551;
        internal AcpLabel LblAcknowledgedGunHolsterStateReportingEnable_43551;
        internal AcpCheckBox AcknowledgedGunHolsterStateReportingEnable_43551;
        internal AcpRtdButton RTDBtnAcknowledgedGunHolsterStateReportingEnable_43551;
        internal AcpCopyButton CpyBtnAcknowledgedGunHolsterStateReportingEnable_43551;
        internal AcpCheckBox AcknowledgedGunHolsterStateReportingEnable_43551Comp;
        internal AcpCustomViewCheckBox CVBtnAcknowledgedStunGunStateReportingEnable_43552;
        internal AcpLabel LblAcknowledgedStunGunStateReportingEnable_43552;
        internal AcpCheckBox AcknowledgedStunGunStateReportingEnable_43552;
        internal AcpRtdButton RTDBtnAcknowledgedStunGunStateReportingEnable_43552;
        internal AcpCopyButton CpyBtnAcknowledgedStunGunStateReportingEnable_43552;
        internal AcpCheckBox AcknowledgedStunGunStateReportingEnable_43552Comp;

        /// <summary>
        /// Second section: one group box and three rows, a combo box followed by two check boxes.
        /// </summary>
        internal AcpExpander ExpanderDataWidePOP25;
        internal AcpGroupBox GrpBoxExpanderDataWidePOP25Pseudo0;
        internal AcpCustomViewCheckBox CVBtnDataWidePOP25OTAPIndications_A8670;
        internal AcpLabel LblDataWidePOP25OTAPIndications_A8670;
        /// <summary>
        /// Combo input paired with an AcpLabel compare control, like every combo row on the page.
        /// </summary>
        internal AcpComboBox DataWidePOP25OTAPIndications_A8670;
        internal AcpRtdButton RTDBtnDataWidePOP25OTAPIndications_A8670;
        internal AcpCopyButton CpyBtnDataWidePOP25OTAPIndications_A8670;
        internal AcpLabel DataWidePOP25OTAPIndications_A8670Comp;
        internal AcpCustomViewCheckBox CVBtnDataWidePOP25OTAPRejectEnable_A8671;
        internal AcpLabel LblDataWidePOP25OTAPRejectEnable_A8671;
        internal AcpCheckBox DataWidePOP25OTAPRejectEnable_A8671;
        internal AcpRtdButton RTDBtnDataWidePOP25OTAPRejectEnable_A8671;
        internal AcpCopyButton CpyBtnDataWidePOP25OTAPRejectEnable_A8671;
        internal AcpCheckBox DataWidePOP25OTAPRejectEnable_A8671Comp;
        internal AcpCustomViewCheckBox CVBtnDataWidePOP25AutoResetEnable_A37221;
        internal AcpLabel LblDataWidePOP25AutoResetEnable_A37221;
        internal AcpCheckBox DataWidePOP25AutoResetEnable_A37221;
        internal AcpRtdButton RTDBtnDataWidePOP25AutoResetEnable_A37221;
        internal AcpCopyButton CpyBtnDataWidePOP25AutoResetEnable_A37221;
        internal AcpCheckBox DataWidePOP25AutoResetEnable_A37221Comp;

        /// <summary>
        /// Third section: one group box heading ten rows of spinners, a text box and check boxes.
        /// </summary>
        internal AcpExpander ExpanderDataWideLTE;
        internal AcpGroupBox GrpBoxExpanderDataWideLTEPseudo0;
        /// <summary>
        /// Spinner rows in this section take no special handling in OnLoaded. Their state comes
        /// only from UpdateDisplay and whatever the row controls do themselves.
        /// </summary>
        internal AcpCustomViewCheckBox CVBtnDataWideLTEOutOfRangeThresholdTime_A42206;
        internal AcpLabel LblDataWideLTEOutOfRangeThresholdTime_A42206;
        internal AcpTextBoxSpinner DataWideLTEOutOfRangeThresholdTime_A42206;
        internal AcpRtdButton RTDBtnDataWideLTEOutOfRangeThresholdTime_A42206;
        internal AcpCopyButton CpyBtnDataWideLTEOutOfRangeThresholdTime_A42206;
        internal AcpLabel DataWideLTEOutOfRangeThresholdTime_A42206Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideLTEOffMaxDetachTime_A42207;
        internal AcpLabel LblDataWideLTEOffMaxDetachTime_A42207;
        internal AcpTextBoxSpinner DataWideLTEOffMaxDetachTime_A42207;
        internal AcpRtdButton RTDBtnDataWideLTEOffMaxDetachTime_A42207;
        internal AcpCopyButton CpyBtnDataWideLTEOffMaxDetachTime_A42207;
        internal AcpLabel DataWideLTEOffMaxDetachTime_A42207Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideLTEModeChangeMaxDetachTime_A42208;
        internal AcpLabel LblDataWideLTEModeChangeMaxDetachTime_A42208;
        internal AcpTextBoxSpinner DataWideLTEModeChangeMaxDetachTime_A42208;
        internal AcpRtdButton RTDBtnDataWideLTEModeChangeMaxDetachTime_A42208;
        internal AcpCopyButton CpyBtnDataWideLTEModeChangeMaxDetachTime_A42208;
        internal AcpLabel DataWideLTEModeChangeMaxDetachTime_A42208Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideLTEOpenMaxGuardTime_A42391;
        internal AcpLabel LblDataWideLTEOpenMaxGuardTime_A42391;
        internal AcpTextBoxSpinner DataWideLTEOpenMaxGuardTime_A42391;
        internal AcpRtdButton RTDBtnDataWideLTEOpenMaxGuardTime_A42391;
        internal AcpCopyButton CpyBtnDataWideLTEOpenMaxGuardTime_A42391;
        internal AcpLabel DataWideLTEOpenMaxGuardTime_A42391Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideLTEClass3AccessPointName_A42392;
        internal AcpLabel LblDataWideLTEClass3AccessPointName_A42392;
        /// <summary>
        /// Only text input in this section. It pairs with an AcpLabel compare control.
        /// </summary>
        internal AcpTextBox DataWideLTEClass3AccessPointName_A42392;
        internal AcpRtdButton RTDBtnDataWideLTEClass3AccessPointName_A42392;
        internal AcpCopyButton CpyBtnDataWideLTEClass3AccessPointName_A42392;
        internal AcpLabel DataWideLTEClass3AccessPointName_A42392Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideLTELTECheckbackTime_A42205;
        internal AcpLabel LblDataWideLTELTECheckbackTime_A42205;
        internal AcpTextBoxSpinner DataWideLTELTECheckbackTime_A42205;
        internal AcpRtdButton RTDBtnDataWideLTELTECheckbackTime_A42205;
        internal AcpCopyButton CpyBtnDataWideLTELTECheckbackTime_A42205;
        internal AcpLabel DataWideLTELTECheckbackTime_A42205Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideLTEOperation_A42215;
        internal AcpLabel LblDataWideLTEOperation_A42215;
        /// <summary>
        /// Check-box input with an AcpCheckBox compare control, matching the check-box rows of the
        /// General section.
        /// </summary>
        internal AcpCheckBox DataWideLTEOperation_A42215;
        internal AcpRtdButton RTDBtnDataWideLTEOperation_A42215;
        internal AcpCopyButton CpyBtnDataWideLTEOperation_A42215;
        internal AcpCheckBox DataWideLTEOperation_A42215Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideDataOnRoaming_A42216;
        internal AcpLabel LblDataWideDataOnRoaming_A42216;
        internal AcpCheckBox DataWideDataOnRoaming_A42216;
        internal AcpRtdButton RTDBtnDataWideDataOnRoaming_A42216;
        internal AcpCopyButton CpyBtnDataWideDataOnRoaming_A42216;
        internal AcpCheckBox DataWideDataOnRoaming_A42216Comp;
        /// <summary>
        /// This row and the next carry no numeric suffix. Their CreateFieldRow calls use the same
        /// bare names.
        /// </summary>
        internal AcpCustomViewCheckBox CVBtnDataWideLTEDisablementEnable;
        internal AcpLabel LblDataWideLTEDisablementEnable;
        internal AcpCheckBox DataWideLTEDisablementEnable;
        internal AcpRtdButton RTDBtnDataWideLTEDisablementEnable;
        internal AcpCopyButton CpyBtnDataWideLTEDisablementEnable;
        internal AcpCheckBox DataWideLTEDisablementEnableComp;
        internal AcpCustomViewCheckBox CVBtnDataWideLTEHWEnable;
        internal AcpLabel LblDataWideLTEHWEnable;
        internal AcpCheckBox DataWideLTEHWEnable;
        internal AcpRtdButton RTDBtnDataWideLTEHWEnable;
        internal AcpCopyButton CpyBtnDataWideLTEHWEnable;
        internal AcpCheckBox DataWideLTEHWEnableComp;

        /// <summary>
        /// Fourth section and the first to mix plain rows with a table. Its toolbar, group box,
        /// grids, data presenter, columns and single-record view are all declared here and created
        /// in this order.
        /// </summary>
        internal AcpExpander ExpanderDataWideWIFI;
        /// <summary>
        /// Record-navigation toolbar for the configured-networks table. CreateRecNavToolbar hooks
        /// its ModeClick to OnModeClick, and OnLoaded resets its image and focus first among the
        /// seven toolbars.
        /// </summary>
        internal AcpRecNavToolbar RecNavToolbarExpanderDataWideConfiguredNetworksList;
        internal AcpGroupBox GrpBoxExpanderDataWideWIFIPseudo0;
        internal AcpCustomViewCheckBox CVBtnDataWideWIFIEnable_42506;
        internal AcpLabel LblDataWideWIFIEnable_42506;
        /// <summary>
        /// Check-box input with an AcpCheckBox compare control.
        /// </summary>
        internal AcpCheckBox DataWideWIFIEnable_42506;
        internal AcpRtdButton RTDBtnDataWideWIFIEnable_42506;
        internal AcpCopyButton CpyBtnDataWideWIFIEnable_42506;
        internal AcpCheckBox DataWideWIFIEnable_42506Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideWIFIAllowUserControl;
        internal AcpLabel LblDataWideWIFIAllowUserControl;
        internal AcpCheckBox DataWideWIFIAllowUserControl;
        internal AcpRtdButton RTDBtnDataWideWIFIAllowUserControl;
        internal AcpCopyButton CpyBtnDataWideWIFIAllowUserControl;
        internal AcpCheckBox DataWideWIFIAllowUserControlComp;
        /// <summary>
        /// Section grid and table grid, both created with new only, just before the table-view
        /// group box.
        /// </summary>
        internal Grid ExpanderDataWideWIFIGrid;
        internal Grid ExpanderDataWideConfiguredNetworksListGrid;
        /// <summary>
        /// Group box for the table view of the configured networks. The matching single-record view
        /// is ExpanderDataWideConfiguredNetworksListSRecView.
        /// </summary>
        internal AcpGroupBox ExpanderDataWideConfiguredNetworksListTableView;
        /// <summary>
        /// Data presenter for the configured-networks table. Each of the five unbound columns below
        /// is named after one single-record input with _Col appended.
        /// </summary>
        internal AcpXamDataPresenter ExpanderDataWideConfiguredNetworksList;
        /// <summary>
        /// Each UnboundField is created with its default constructor, one per table column, in the
        /// same order as the single-record rows.
        /// </summary>
        internal UnboundField DataWideWiFiNetworkPriority_42512_Col;
        internal UnboundField DataWideWiFiNetworkSSID_42519_Col;
        internal UnboundField DataWideWiFiNetworkSecurityType_42516_Col;
        internal UnboundField DataWideWiFiNetworkEncryptedNetworkPassword_42517_Col;
        internal UnboundField DataWideWIFINetworkHidden_Col;
        /// <summary>
        /// Group box and grid of the single-record view. The five rows below are its inputs.
        /// </summary>
        internal AcpGroupBox ExpanderDataWideConfiguredNetworksListSRecView;
        internal Grid gridExpanderDataWideConfiguredNetworksListSRecView;
        /// <summary>
        /// In table sections the input is declared before its companion controls. The
        /// CreateFieldRow call still lists them as custom view, label, input, AcpRtdButton,
        /// AcpCopyButton and compare.
        /// </summary>
        internal AcpTextBoxSpinner DataWideWiFiNetworkPriority_42512;
        internal AcpCustomViewCheckBox CVBtnDataWideWiFiNetworkPriority_42512;
        internal AcpLabel LblDataWideWiFiNetworkPriority_42512;
        internal AcpRtdButton RTDBtnDataWideWiFiNetworkPriority_42512;
        internal AcpCopyButton CpyBtnDataWideWiFiNetworkPriority_42512;
        internal AcpLabel DataWideWiFiNetworkPriority_42512Comp;
        internal AcpTextBox DataWideWiFiNetworkSSID_42519;
        internal AcpCustomViewCheckBox CVBtnDataWideWiFiNetworkSSID_42519;
        internal AcpLabel LblDataWideWiFiNetworkSSID_42519;
        internal AcpRtdButton RTDBtnDataWideWiFiNetworkSSID_42519;
        internal AcpCopyButton CpyBtnDataWideWiFiNetworkSSID_42519;
        internal AcpLabel DataWideWiFiNetworkSSID_42519Comp;
        internal AcpComboBox DataWideWiFiNetworkSecurityType_42516;
        internal AcpCustomViewCheckBox CVBtnDataWideWiFiNetworkSecurityType_42516;
        internal AcpLabel LblDataWideWiFiNetworkSecurityType_42516;
        internal AcpRtdButton RTDBtnDataWideWiFiNetworkSecurityType_42516;
        internal AcpCopyButton CpyBtnDataWideWiFiNetworkSecurityType_42516;
        internal AcpLabel DataWideWiFiNetworkSecurityType_42516Comp;
        /// <summary>
        /// AcpPasswordEyeBox input. The TField constraint asks only for UIElement and a
        /// parameterless constructor, so the same helper builds it and routes its GotFocus like any
        /// other input.
        /// </summary>
        internal AcpPasswordEyeBox DataWideWiFiNetworkEncryptedNetworkPassword_42517;
        internal AcpCustomViewCheckBox CVBtnDataWideWiFiNetworkEncryptedNetworkPassword_42517;
        internal AcpLabel LblDataWideWiFiNetworkEncryptedNetworkPassword_42517;
        internal AcpRtdButton RTDBtnDataWideWiFiNetworkEncryptedNetworkPassword_42517;
        internal AcpCopyButton CpyBtnDataWideWiFiNetworkEncryptedNetworkPassword_42517;
        internal AcpLabel DataWideWiFiNetworkEncryptedNetworkPassword_42517Comp;
        /// <summary>
        /// Check-box input whose compare control is an AcpLabel, unlike the check-box rows of the
        /// General section. Code that treats every check-box Comp as a CheckBox would not fit this
        /// row.
        /// </summary>
        internal AcpCheckBox DataWideWIFINetworkHidden;
        internal AcpCustomViewCheckBox CVBtnDataWideWIFINetworkHidden;
        internal AcpLabel LblDataWideWIFINetworkHidden;
        internal AcpRtdButton RTDBtnDataWideWIFINetworkHidden;
        internal AcpCopyButton CpyBtnDataWideWIFINetworkHidden;
        internal AcpLabel DataWideWIFINetworkHiddenComp;

        /// <summary>
        /// Fifth section: a connection-type row, a wired-configuration group, one more group with a
        /// single row, then a fifteen-column table with its single-record view.
        /// </summary>
        internal AcpExpander ExpanderDataWideExternalDataModem;
        /// <summary>
        /// Toolbar for the data modem table. It is second in creation order and second in the
        /// OnLoaded reset sequence.
        /// </summary>
        internal AcpRecNavToolbar RecNavToolbarExpanderDataWideDataModemTable;
        /// <summary>
        /// Group box heading only the connection-type combo row.
        /// </summary>
        internal AcpGroupBox GrpBoxExpanderDataWideExternalDataModemPseudo0;
        internal AcpCustomViewCheckBox CVBtnModemConnectionType_43350;
        internal AcpLabel LblModemConnectionType_43350;
        internal AcpComboBox ModemConnectionType_43350;
        internal AcpRtdButton RTDBtnModemConnectionType_43350;
        internal AcpCopyButton CpyBtnModemConnectionType_43350;
        internal AcpLabel ModemConnectionType_43350Comp;
        /// <summary>
        /// Group box heading the eleven wired-configuration rows, from modem type down to the
        /// satellite friendly name.
        /// </summary>
        internal AcpGroupBox GrpBoxExpanderDataWideExternalDataModemWiredModemConfiguration;
        internal AcpCustomViewCheckBox CVBtnDataWideExternalDataModemType_42843;
        internal AcpLabel LblDataWideExternalDataModemType_42843;
        internal AcpComboBox DataWideExternalDataModemType_42843;
        internal AcpRtdButton RTDBtnDataWideExternalDataModemType_42843;
        internal AcpCopyButton CpyBtnDataWideExternalDataModemType_42843;
        internal AcpLabel DataWideExternalDataModemType_42843Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideExternalDataModemPort_42851;
        internal AcpLabel LblDataWideExternalDataModemPort_42851;
        /// <summary>
        /// Spinner input for the wired configuration. It is a separate control from the table row's
        /// DataWideExternalDataModemPort, which has no suffix.
        /// </summary>
        internal AcpTextBoxSpinner DataWideExternalDataModemPort_42851;
        internal AcpRtdButton RTDBtnDataWideExternalDataModemPort_42851;
        internal AcpCopyButton CpyBtnDataWideExternalDataModemPort_42851;
        internal AcpLabel DataWideExternalDataModemPort_42851Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideDataModemPassword_A42848;
        internal AcpLabel LblDataWideDataModemPassword_A42848;
        /// <summary>
        /// Password input of the wired configuration, built by CreateFieldRow with an AcpLabel
        /// compare control.
        /// </summary>
        internal AcpPasswordEyeBox DataWideDataModemPassword_A42848;
        internal AcpRtdButton RTDBtnDataWideDataModemPassword_A42848;
        internal AcpCopyButton CpyBtnDataWideDataModemPassword_A42848;
        internal AcpLabel DataWideDataModemPassword_A42848Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideExternalDataModemVPNTunnel_43024;
        internal AcpLabel LblDataWideExternalDataModemVPNTunnel_43024;
        internal AcpTextBoxSpinner DataWideExternalDataModemVPNTunnel_43024;
        internal AcpRtdButton RTDBtnDataWideExternalDataModemVPNTunnel_43024;
        internal AcpCopyButton CpyBtnDataWideExternalDataModemVPNTunnel_43024;
        internal AcpLabel DataWideExternalDataModemVPNTunnel_43024Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideExternalDataModemOutOfRangeThreshold_42853;
        internal AcpLabel LblDataWideExternalDataModemOutOfRangeThreshold_42853;
        internal AcpTextBoxSpinner DataWideExternalDataModemOutOfRangeThreshold_42853;
        internal AcpRtdButton RTDBtnDataWideExternalDataModemOutOfRangeThreshold_42853;
        internal AcpCopyButton CpyBtnDataWideExternalDataModemOutOfRangeThreshold_42853;
        internal AcpLabel DataWideExternalDataModemOutOfRangeThreshold_42853Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideExternalDataModemPowerupMaxGuardTime_42855;
        internal AcpLabel LblDataWideExternalDataModemPowerupMaxGuardTime_42855;
        internal AcpTextBoxSpinner DataWideExternalDataModemPowerupMaxGuardTime_42855;
        internal AcpRtdButton RTDBtnDataWideExternalDataModemPowerupMaxGuardTime_42855;
        internal AcpCopyButton CpyBtnDataWideExternalDataModemPowerupMaxGuardTime_42855;
        internal AcpLabel DataWideExternalDataModemPowerupMaxGuardTime_42855Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideExternalDataModemOpenMaxGuardTime_42856;
        internal AcpLabel LblDataWideExternalDataModemOpenMaxGuardTime_42856;
        internal AcpTextBoxSpinner DataWideExternalDataModemOpenMaxGuardTime_42856;
        internal AcpRtdButton RTDBtnDataWideExternalDataModemOpenMaxGuardTime_42856;
        internal AcpCopyButton CpyBtnDataWideExternalDataModemOpenMaxGuardTime_42856;
        internal AcpLabel DataWideExternalDataModemOpenMaxGuardTime_42856Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideExternalDataModemVPNFriendlyName_43774;
        internal AcpLabel LblDataWideExternalDataModemVPNFriendlyName_43774;
        internal AcpTextBox DataWideExternalDataModemVPNFriendlyName_43774;
        internal AcpRtdButton RTDBtnDataWideExternalDataModemVPNFriendlyName_43774;
        internal AcpCopyButton CpyBtnDataWideExternalDataModemVPNFriendlyName_43774;
        internal AcpLabel DataWideExternalDataModemVPNFriendlyName_43774Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideExternalDataModemLTEFriendlyName_43775;
        internal AcpLabel LblDataWideExternalDataModemLTEFriendlyName_43775;
        internal AcpTextBox DataWideExternalDataModemLTEFriendlyName_43775;
        internal AcpRtdButton RTDBtnDataWideExternalDataModemLTEFriendlyName_43775;
        internal AcpCopyButton CpyBtnDataWideExternalDataModemLTEFriendlyName_43775;
        internal AcpLabel DataWideExternalDataModemLTEFriendlyName_43775Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideExternalDataModemMG90SatelliteEnabled_43777;
        internal AcpLabel LblDataWideExternalDataModemMG90SatelliteEnabled_43777;
        /// <summary>
        /// Check-box input with an AcpCheckBox compare control.
        /// </summary>
        internal AcpCheckBox DataWideExternalDataModemMG90SatelliteEnabled_43777;
        internal AcpRtdButton RTDBtnDataWideExternalDataModemMG90SatelliteEnabled_43777;
        internal AcpCopyButton CpyBtnDataWideExternalDataModemMG90SatelliteEnabled_43777;
        internal AcpCheckBox DataWideExternalDataModemMG90SatelliteEnabled_43777Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideExternalDataModemMG90SatelliteFriendlyName_43776;
        internal AcpLabel LblDataWideExternalDataModemMG90SatelliteFriendlyName_43776;
        internal AcpTextBox DataWideExternalDataModemMG90SatelliteFriendlyName_43776;
        internal AcpRtdButton RTDBtnDataWideExternalDataModemMG90SatelliteFriendlyName_43776;
        internal AcpCopyButton CpyBtnDataWideExternalDataModemMG90SatelliteFriendlyName_43776;
        internal AcpLabel DataWideExternalDataModemMG90SatelliteFriendlyName_43776Comp;
        /// <summary>
        /// Group box heading a single spinner row, the Wi-Fi power-up guard time.
        /// </summary>
        internal AcpGroupBox GrpBoxExpanderDataWideExternalDataModemPseudo1;
        internal AcpCustomViewCheckBox CVBtnDataWideExternalDataModemWifiPowerupGuardTime;
        internal AcpLabel LblDataWideExternalDataModemWifiPowerupGuardTime;
        internal AcpTextBoxSpinner DataWideExternalDataModemWifiPowerupGuardTime;
        internal AcpRtdButton RTDBtnDataWideExternalDataModemWifiPowerupGuardTime;
        internal AcpCopyButton CpyBtnDataWideExternalDataModemWifiPowerupGuardTime;
        internal AcpLabel DataWideExternalDataModemWifiPowerupGuardTimeComp;
        /// <summary>
        /// Section grid and table grid, created right before the table-view group box and data
        /// presenter.
        /// </summary>
        internal Grid ExpanderDataWideExternalDataModemGrid;
        internal Grid ExpanderDataWideDataModemTableGrid;
        internal AcpGroupBox ExpanderDataWideDataModemTableTableView;
        /// <summary>
        /// Data presenter for the modem table. Its fifteen unbound columns each match one input of
        /// the single-record view declared after ExpanderDataWideDataModemTableSRecView, with _Col
        /// appended to the name.
        /// </summary>
        internal AcpXamDataPresenter ExpanderDataWideDataModemTable;
        /// <summary>
        /// Two columns share the 43358 suffix (priority and SSID) and two share 43361 (network and
        /// modem password). Their full names differ, so the fields and the inputs they match stay
        /// distinct.
        /// </summary>
        internal UnboundField DataWideExternalDataModemNetworkPriority_43358_Col;
        internal UnboundField DataWideExternalDataModemNetworkSsid_43358_Col;
        internal UnboundField DataWideExternalDataModemSecurityType_43360_Col;
        internal UnboundField DataWideEncryptedNetworkPassword_43361_Col;
        internal UnboundField DataWideExternalDataModemType_43362_Col;
        internal UnboundField DataWideEncryptedModemPassword_43361_Col;
        internal UnboundField DataWideExternalDataModemPort_Col;
        internal UnboundField DataWideExternalDataVpnTunnel_43365_Col;
        internal UnboundField DataWideExternalDataOORTime_43366_Col;
        internal UnboundField DataWideExternalDataModemOpenTime_43367_Col;
        internal UnboundField DataWideMG90WirelessVPNFriendlyName_43785_Col;
        internal UnboundField DataWideMG90WirelessLTEFriendlyName_43786_Col;
        internal UnboundField DataWideMG90WirelessSatelliteEnable_43788_Col;
        internal UnboundField DataWideMG90WirelessSatelliteFriendlyName_43787_Col;
        internal UnboundField DataWideExternalDataModemHiddenNetwork_44814_Col;
        /// <summary>
        /// Group box and grid of the modem single-record view. Its fifteen rows follow in column
        /// order.
        /// </summary>
        internal AcpGroupBox ExpanderDataWideDataModemTableSRecView;
        internal Grid gridExpanderDataWideDataModemTableSRecView;
        /// <summary>
        /// Spinner input for the record's priority, paired with an AcpLabel compare control.
        /// </summary>
        internal AcpTextBoxSpinner DataWideExternalDataModemNetworkPriority_43358;
        internal AcpCustomViewCheckBox CVBtnDataWideExternalDataModemNetworkPriority_43358;
        internal AcpLabel LblDataWideExternalDataModemNetworkPriority_43358;
        internal AcpRtdButton RTDBtnDataWideExternalDataModemNetworkPriority_43358;
        internal AcpCopyButton CpyBtnDataWideExternalDataModemNetworkPriority_43358;
        internal AcpLabel DataWideExternalDataModemNetworkPriority_43358Comp;
        internal AcpTextBox DataWideExternalDataModemNetworkSsid_43358;
        internal AcpCustomViewCheckBox CVBtnDataWideExternalDataModemNetworkSsid_43358;
        internal AcpLabel LblDataWideExternalDataModemNetworkSsid_43358;
        internal AcpRtdButton RTDBtnDataWideExternalDataModemNetworkSsid_43358;
        internal AcpCopyButton CpyBtnDataWideExternalDataModemNetworkSsid_43358;
        internal AcpLabel DataWideExternalDataModemNetworkSsid_43358Comp;
        internal AcpComboBox DataWideExternalDataModemSecurityType_43360;
        internal AcpCustomViewCheckBox CVBtnDataWideExternalDataModemSecurityType_43360;
        internal AcpLabel LblDataWideExternalDataModemSecurityType_43360;
        internal AcpRtdButton RTDBtnDataWideExternalDataModemSecurityType_43360;
        internal AcpCopyButton CpyBtnDataWideExternalDataModemSecurityType_43360;
        internal AcpLabel DataWideExternalDataModemSecurityType_43360Comp;
        /// <summary>
        /// Password input for the record, paired with an AcpLabel compare control. The modem
        /// password below is a separate control.
        /// </summary>
        internal AcpPasswordEyeBox DataWideEncryptedNetworkPassword_43361;
        internal AcpCustomViewCheckBox CVBtnDataWideEncryptedNetworkPassword_43361;
        internal AcpLabel LblDataWideEncryptedNetworkPassword_43361;
        internal AcpRtdButton RTDBtnDataWideEncryptedNetworkPassword_43361;
        internal AcpCopyButton CpyBtnDataWideEncryptedNetworkPassword_43361;
        internal AcpLabel DataWideEncryptedNetworkPassword_43361Comp;
        internal AcpComboBox DataWideExternalDataModemType_43362;
        internal AcpCustomViewCheckBox CVBtnDataWideExternalDataModemType_43362;
        internal AcpLabel LblDataWideExternalDataModemType_43362;
        internal AcpRtdButton RTDBtnDataWideExternalDataModemType_43362;
        internal AcpCopyButton CpyBtnDataWideExternalDataModemType_43362;
        internal AcpLabel DataWideExternalDataModemType_43362Comp;
        internal AcpPasswordEyeBox DataWideEncryptedModemPassword_43361;
        internal AcpCustomViewCheckBox CVBtnDataWideEncryptedModemPassword_43361;
        internal AcpLabel LblDataWideEncryptedModemPassword_43361;
        internal AcpRtdButton RTDBtnDataWideEncryptedModemPassword_43361;
        internal AcpCopyButton CpyBtnDataWideEncryptedModemPassword_43361;
        internal AcpLabel DataWideEncryptedModemPassword_43361Comp;
        /// <summary>
        /// Port input of the table record. It has no numeric suffix, which keeps it separate from
        /// the wired-configuration spinner ending in 42851.
        /// </summary>
        internal AcpTextBoxSpinner DataWideExternalDataModemPort;
        internal AcpCustomViewCheckBox CVBtnDataWideExternalDataModemPort;
        internal AcpLabel LblDataWideExternalDataModemPort;
        internal AcpRtdButton RTDBtnDataWideExternalDataModemPort;
        internal AcpCopyButton CpyBtnDataWideExternalDataModemPort;
        internal AcpLabel DataWideExternalDataModemPortComp;
        internal AcpTextBoxSpinner DataWideExternalDataVpnTunnel_43365;
        internal AcpCustomViewCheckBox CVBtnDataWideExternalDataVpnTunnel_43365;
        internal AcpLabel LblDataWideExternalDataVpnTunnel_43365;
        internal AcpRtdButton RTDBtnDataWideExternalDataVpnTunnel_43365;
        internal AcpCopyButton CpyBtnDataWideExternalDataVpnTunnel_43365;
        internal AcpLabel DataWideExternalDataVpnTunnel_43365Comp;
        internal AcpTextBoxSpinner DataWideExternalDataOORTime_43366;
        internal AcpCustomViewCheckBox CVBtnDataWideExternalDataOORTime_43366;
        internal AcpLabel LblDataWideExternalDataOORTime_43366;
        internal AcpRtdButton RTDBtnDataWideExternalDataOORTime_43366;
        internal AcpCopyButton CpyBtnDataWideExternalDataOORTime_43366;
        internal AcpLabel DataWideExternalDataOORTime_43366Comp;
        internal AcpTextBoxSpinner DataWideExternalDataModemOpenTime_43367;
        internal AcpCustomViewCheckBox CVBtnDataWideExternalDataModemOpenTime_43367;
        internal AcpLabel LblDataWideExternalDataModemOpenTime_43367;
        internal AcpRtdButton RTDBtnDataWideExternalDataModemOpenTime_43367;
        internal AcpCopyButton CpyBtnDataWideExternalDataModemOpenTime_43367;
        internal AcpLabel DataWideExternalDataModemOpenTime_43367Comp;
        internal AcpTextBox DataWideMG90WirelessVPNFriendlyName_43785;
        internal AcpCustomViewCheckBox CVBtnDataWideMG90WirelessVPNFriendlyName_43785;
        internal AcpLabel LblDataWideMG90WirelessVPNFriendlyName_43785;
        internal AcpRtdButton RTDBtnDataWideMG90WirelessVPNFriendlyName_43785;
        internal AcpCopyButton CpyBtnDataWideMG90WirelessVPNFriendlyName_43785;
        internal AcpLabel DataWideMG90WirelessVPNFriendlyName_43785Comp;
        internal AcpTextBox DataWideMG90WirelessLTEFriendlyName_43786;
        internal AcpCustomViewCheckBox CVBtnDataWideMG90WirelessLTEFriendlyName_43786;
        internal AcpLabel LblDataWideMG90WirelessLTEFriendlyName_43786;
        internal AcpRtdButton RTDBtnDataWideMG90WirelessLTEFriendlyName_43786;
        internal AcpCopyButton CpyBtnDataWideMG90WirelessLTEFriendlyName_43786;
        internal AcpLabel DataWideMG90WirelessLTEFriendlyName_43786Comp;
        /// <summary>
        /// Check-box input whose compare control is also an AcpCheckBox, unlike the hidden-network
        /// row at the end of this table.
        /// </summary>
        internal AcpCheckBox DataWideMG90WirelessSatelliteEnable_43788;
        internal AcpCustomViewCheckBox CVBtnDataWideMG90WirelessSatelliteEnable_43788;
        internal AcpLabel LblDataWideMG90WirelessSatelliteEnable_43788;
        internal AcpRtdButton RTDBtnDataWideMG90WirelessSatelliteEnable_43788;
        internal AcpCopyButton CpyBtnDataWideMG90WirelessSatelliteEnable_43788;
        internal AcpCheckBox DataWideMG90WirelessSatelliteEnable_43788Comp;
        internal AcpTextBox DataWideMG90WirelessSatelliteFriendlyName_43787;
        internal AcpCustomViewCheckBox CVBtnDataWideMG90WirelessSatelliteFriendlyName_43787;
        internal AcpLabel LblDataWideMG90WirelessSatelliteFriendlyName_43787;
        internal AcpRtdButton RTDBtnDataWideMG90WirelessSatelliteFriendlyName_43787;
        internal AcpCopyButton CpyBtnDataWideMG90WirelessSatelliteFriendlyName_43787;
        internal AcpLabel DataWideMG90WirelessSatelliteFriendlyName_43787Comp;
        /// <summary>
        /// Last row of the modem table. Its check-box input pairs with an AcpLabel compare control.
        /// </summary>
        internal AcpCheckBox DataWideExternalDataModemHiddenNetwork_44814;
        internal AcpCustomViewCheckBox CVBtnDataWideExternalDataModemHiddenNetwork_44814;
        internal AcpLabel LblDataWideExternalDataModemHiddenNetwork_44814;
        internal AcpRtdButton RTDBtnDataWideExternalDataModemHiddenNetwork_44814;
        internal AcpCopyButton CpyBtnDataWideExternalDataModemHiddenNetwork_44814;
        internal AcpLabel DataWideExternalDataModemHiddenNetwork_44814Comp;

        /// <summary>
        /// Sixth section: a table only, with no group box of plain rows. It holds a toolbar, two
        /// grids, a three-column data presenter and the single-record view.
        /// </summary>
        internal AcpExpander ExpanderDataWideNATList;
        /// <summary>
        /// Third toolbar in creation order and in OnLoaded's reset sequence.
        /// </summary>
        internal AcpRecNavToolbar RecNavToolbarExpanderDataWideNATListTable;
        internal Grid ExpanderDataWideNATListGrid;
        internal Grid ExpanderDataWideNATListTableGrid;
        internal AcpGroupBox ExpanderDataWideNATListTableTableView;
        /// <summary>
        /// Data presenter with three unbound columns: LAN port, static address and WAN port.
        /// </summary>
        internal AcpXamDataPresenter ExpanderDataWideNATListTable;
        internal UnboundField DataWideNATListLANPort_A8385_Col;
        internal UnboundField DataWideNATListStaticNATIPAddress_A9181_Col;
        internal UnboundField DataWideNATListWANPort_A9677_Col;
        internal AcpGroupBox ExpanderDataWideNATListTableSRecView;
        internal Grid gridExpanderDataWideNATListTableSRecView;
        /// <summary>
        /// Spinner input matching DataWideNATListLANPort_A8385_Col.
        /// </summary>
        internal AcpTextBoxSpinner DataWideNATListLANPort_A8385;
        internal AcpCustomViewCheckBox CVBtnDataWideNATListLANPort_A8385;
        internal AcpLabel LblDataWideNATListLANPort_A8385;
        internal AcpRtdButton RTDBtnDataWideNATListLANPort_A8385;
        internal AcpCopyButton CpyBtnDataWideNATListLANPort_A8385;
        internal AcpLabel DataWideNATListLANPort_A8385Comp;
        /// <summary>
        /// Text input matching the static address column, paired with an AcpLabel compare control.
        /// </summary>
        internal AcpTextBox DataWideNATListStaticNATIPAddress_A9181;
        internal AcpCustomViewCheckBox CVBtnDataWideNATListStaticNATIPAddress_A9181;
        internal AcpLabel LblDataWideNATListStaticNATIPAddress_A9181;
        internal AcpRtdButton RTDBtnDataWideNATListStaticNATIPAddress_A9181;
        internal AcpCopyButton CpyBtnDataWideNATListStaticNATIPAddress_A9181;
        internal AcpLabel DataWideNATListStaticNATIPAddress_A9181Comp;
        internal AcpTextBoxSpinner DataWideNATListWANPort_A9677;
        internal AcpCustomViewCheckBox CVBtnDataWideNATListWANPort_A9677;
        internal AcpLabel LblDataWideNATListWANPort_A9677;
        internal AcpRtdButton RTDBtnDataWideNATListWANPort_A9677;
        internal AcpCopyButton CpyBtnDataWideNATListWANPort_A9677;
        internal AcpLabel DataWideNATListWANPort_A9677Comp;

        /// <summary>
        /// Seventh section: a single-column table with its toolbar and single-record view.
        /// </summary>
        internal AcpExpander ExpanderDataWideDataUserList;
        internal AcpRecNavToolbar RecNavToolbarExpanderDataWideDataUserListTable;
        internal Grid ExpanderDataWideDataUserListGrid;
        internal Grid ExpanderDataWideDataUserListTableGrid;
        internal AcpGroupBox ExpanderDataWideDataUserListTableTableView;
        /// <summary>
        /// Data presenter whose one unbound column matches
        /// DataWideDataUserListDataUserInformation_A7800.
        /// </summary>
        internal AcpXamDataPresenter ExpanderDataWideDataUserListTable;
        internal UnboundField DataWideDataUserListDataUserInformation_A7800_Col;
        internal AcpGroupBox ExpanderDataWideDataUserListTableSRecView;
        internal Grid gridExpanderDataWideDataUserListTableSRecView;
        /// <summary>
        /// The only input of the single-record view, paired with an AcpLabel compare control.
        /// </summary>
        internal AcpTextBox DataWideDataUserListDataUserInformation_A7800;
        internal AcpCustomViewCheckBox CVBtnDataWideDataUserListDataUserInformation_A7800;
        internal AcpLabel LblDataWideDataUserListDataUserInformation_A7800;
        internal AcpRtdButton RTDBtnDataWideDataUserListDataUserInformation_A7800;
        internal AcpCopyButton CpyBtnDataWideDataUserListDataUserInformation_A7800;
        internal AcpLabel DataWideDataUserListDataUserInformation_A7800Comp;

        /// <summary>
        /// Eighth section, built like the data user list: one toolbar, one data presenter with one
        /// column, one single-record row.
        /// </summary>
        internal AcpExpander ExpanderDataWideQuickTextMessageList;
        internal AcpRecNavToolbar RecNavToolbarExpanderDataWideQuickTextMessageListTable;
        internal Grid ExpanderDataWideQuickTextMessageListGrid;
        internal Grid ExpanderDataWideQuickTextMessageListTableGrid;
        internal AcpGroupBox ExpanderDataWideQuickTextMessageListTableTableView;
        internal AcpXamDataPresenter ExpanderDataWideQuickTextMessageListTable;
        internal UnboundField DataWideQuickTextMessageListQuickTextMessage_A8810_Col;
        internal AcpGroupBox ExpanderDataWideQuickTextMessageListTableSRecView;
        internal Grid gridExpanderDataWideQuickTextMessageListTableSRecView;
        /// <summary>
        /// Text input matching DataWideQuickTextMessageListQuickTextMessage_A8810_Col.
        /// </summary>
        internal AcpTextBox DataWideQuickTextMessageListQuickTextMessage_A8810;
        internal AcpCustomViewCheckBox CVBtnDataWideQuickTextMessageListQuickTextMessage_A8810;
        internal AcpLabel LblDataWideQuickTextMessageListQuickTextMessage_A8810;
        internal AcpRtdButton RTDBtnDataWideQuickTextMessageListQuickTextMessage_A8810;
        internal AcpCopyButton CpyBtnDataWideQuickTextMessageListQuickTextMessage_A8810;
        internal AcpLabel DataWideQuickTextMessageListQuickTextMessage_A8810Comp;

        /// <summary>
        /// Ninth section: one group box heading seven rows, all AcpTextBoxSpinner inputs. It has no
        /// toolbar or table.
        /// </summary>
        internal AcpExpander ExpanderDataWideDataProtocolConfiguration;
        internal AcpGroupBox GrpBoxExpanderDataWideDataProtocolConfigurationPseudo0;
        internal AcpCustomViewCheckBox CVBtnDataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192;
        internal AcpLabel LblDataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192;
        internal AcpTextBoxSpinner DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192;
        internal AcpRtdButton RTDBtnDataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192;
        internal AcpCopyButton CpyBtnDataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192;
        internal AcpLabel DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192Comp;
        internal AcpCustomViewCheckBox CVBtnDataConfigDataWideMaxNumofTCPIPHCContexts_A36194;
        internal AcpLabel LblDataConfigDataWideMaxNumofTCPIPHCContexts_A36194;
        internal AcpTextBoxSpinner DataConfigDataWideMaxNumofTCPIPHCContexts_A36194;
        internal AcpRtdButton RTDBtnDataConfigDataWideMaxNumofTCPIPHCContexts_A36194;
        internal AcpCopyButton CpyBtnDataConfigDataWideMaxNumofTCPIPHCContexts_A36194;
        internal AcpLabel DataConfigDataWideMaxNumofTCPIPHCContexts_A36194Comp;
        internal AcpCustomViewCheckBox CVBtnDataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205;
        internal AcpLabel LblDataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205;
        internal AcpTextBoxSpinner DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205;
        internal AcpRtdButton RTDBtnDataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205;
        internal AcpCopyButton CpyBtnDataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205;
        internal AcpLabel DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205Comp;
        internal AcpCustomViewCheckBox CVBtnDataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206;
        internal AcpLabel LblDataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206;
        internal AcpTextBoxSpinner DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206;
        internal AcpRtdButton RTDBtnDataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206;
        internal AcpCopyButton CpyBtnDataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206;
        internal AcpLabel DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206Comp;
        internal AcpCustomViewCheckBox CVBtnDataConfigDataWideMaxTimeBetweenFullHeaders_A36200;
        internal AcpLabel LblDataConfigDataWideMaxTimeBetweenFullHeaders_A36200;
        internal AcpTextBoxSpinner DataConfigDataWideMaxTimeBetweenFullHeaders_A36200;
        internal AcpRtdButton RTDBtnDataConfigDataWideMaxTimeBetweenFullHeaders_A36200;
        internal AcpCopyButton CpyBtnDataConfigDataWideMaxTimeBetweenFullHeaders_A36200;
        internal AcpLabel DataConfigDataWideMaxTimeBetweenFullHeaders_A36200Comp;
        /// <summary>
        /// The last two rows of this section use the DataCfg prefix instead of DataConfig. Both
        /// spellings appear unchanged in their CreateFieldRow calls.
        /// </summary>
        internal AcpCustomViewCheckBox CVBtnDataCfgDataWideMaxSetupTimeAllowedforCCA_A36193;
        internal AcpLabel LblDataCfgDataWideMaxSetupTimeAllowedforCCA_A36193;
        internal AcpTextBoxSpinner DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193;
        internal AcpRtdButton RTDBtnDataCfgDataWideMaxSetupTimeAllowedforCCA_A36193;
        internal AcpCopyButton CpyBtnDataCfgDataWideMaxSetupTimeAllowedforCCA_A36193;
        internal AcpLabel DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193Comp;
        internal AcpCustomViewCheckBox CVBtnDataCfgDataWideTimeSourceVar_A36196;
        internal AcpLabel LblDataCfgDataWideTimeSourceVar_A36196;
        internal AcpTextBoxSpinner DataCfgDataWideTimeSourceVar_A36196;
        internal AcpRtdButton RTDBtnDataCfgDataWideTimeSourceVar_A36196;
        internal AcpCopyButton CpyBtnDataCfgDataWideTimeSourceVar_A36196;
        internal AcpLabel DataCfgDataWideTimeSourceVar_A36196Comp;

        /// <summary>
        /// Tenth section: one group box heading five rows, all AcpTextBoxSpinner inputs.
        /// </summary>
        internal AcpExpander ExpanderDataWidePortConfiguration;
        internal AcpGroupBox GrpBoxExpanderDataWidePortConfigurationPseudo0;
        internal AcpCustomViewCheckBox CVBtnDataConfDataWidePortConAuthenticationUDPPort_A37608;
        internal AcpLabel LblDataConfDataWidePortConAuthenticationUDPPort_A37608;
        internal AcpTextBoxSpinner DataConfDataWidePortConAuthenticationUDPPort_A37608;
        internal AcpRtdButton RTDBtnDataConfDataWidePortConAuthenticationUDPPort_A37608;
        internal AcpCopyButton CpyBtnDataConfDataWidePortConAuthenticationUDPPort_A37608;
        internal AcpLabel DataConfDataWidePortConAuthenticationUDPPort_A37608Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideP25LocationReportingUDPPort_42413;
        internal AcpLabel LblDataWideP25LocationReportingUDPPort_42413;
        internal AcpTextBoxSpinner DataWideP25LocationReportingUDPPort_42413;
        internal AcpRtdButton RTDBtnDataWideP25LocationReportingUDPPort_42413;
        internal AcpCopyButton CpyBtnDataWideP25LocationReportingUDPPort_42413;
        internal AcpLabel DataWideP25LocationReportingUDPPort_42413Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideWIFIOTAPTCPPort_42627;
        internal AcpLabel LblDataWideWIFIOTAPTCPPort_42627;
        internal AcpTextBoxSpinner DataWideWIFIOTAPTCPPort_42627;
        internal AcpRtdButton RTDBtnDataWideWIFIOTAPTCPPort_42627;
        internal AcpCopyButton CpyBtnDataWideWIFIOTAPTCPPort_42627;
        internal AcpLabel DataWideWIFIOTAPTCPPort_42627Comp;
        internal AcpCustomViewCheckBox CVBtnSensorMeasurementReportingUDPPort_A43022;
        internal AcpLabel LblSensorMeasurementReportingUDPPort_A43022;
        internal AcpTextBoxSpinner SensorMeasurementReportingUDPPort_A43022;
        internal AcpRtdButton RTDBtnSensorMeasurementReportingUDPPort_A43022;
        internal AcpCopyButton CpyBtnSensorMeasurementReportingUDPPort_A43022;
        internal AcpLabel SensorMeasurementReportingUDPPort_A43022Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideKVLKeyloadingUDPPort_43205;
        internal AcpLabel LblDataWideKVLKeyloadingUDPPort_43205;
        internal AcpTextBoxSpinner DataWideKVLKeyloadingUDPPort_43205;
        internal AcpRtdButton RTDBtnDataWideKVLKeyloadingUDPPort_43205;
        internal AcpCopyButton CpyBtnDataWideKVLKeyloadingUDPPort_43205;
        internal AcpLabel DataWideKVLKeyloadingUDPPort_43205Comp;

        /// <summary>
        /// Eleventh section: one group box heading twelve rows, seven spinners followed by five
        /// text boxes.
        /// </summary>
        internal AcpExpander ExpanderDataWideLabtoolDATA_CFG;
        internal AcpGroupBox GrpBoxExpanderDataWideLabtoolDATA_CFGPseudo0;
        /// <summary>
        /// First of the rows in this section without a numeric suffix.
        /// </summary>
        internal AcpCustomViewCheckBox CVBtnLabtoolContextRenewalTimerMin;
        internal AcpLabel LblLabtoolContextRenewalTimerMin;
        internal AcpTextBoxSpinner LabtoolContextRenewalTimerMin;
        internal AcpRtdButton RTDBtnLabtoolContextRenewalTimerMin;
        internal AcpCopyButton CpyBtnLabtoolContextRenewalTimerMin;
        internal AcpLabel LabtoolContextRenewalTimerMinComp;
        internal AcpCustomViewCheckBox CVBtnDataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686;
        internal AcpLabel LblDataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686;
        internal AcpTextBoxSpinner DataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686;
        internal AcpRtdButton RTDBtnDataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686;
        internal AcpCopyButton CpyBtnDataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686;
        internal AcpLabel DataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668;
        internal AcpLabel LblDataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668;
        internal AcpTextBoxSpinner DataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668;
        internal AcpRtdButton RTDBtnDataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668;
        internal AcpCopyButton CpyBtnDataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668;
        internal AcpLabel DataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668Comp;
        internal AcpCustomViewCheckBox CVBtnLabtoolDefaultReadyTimerSec;
        internal AcpLabel LblLabtoolDefaultReadyTimerSec;
        internal AcpTextBoxSpinner LabtoolDefaultReadyTimerSec;
        internal AcpRtdButton RTDBtnLabtoolDefaultReadyTimerSec;
        internal AcpCopyButton CpyBtnLabtoolDefaultReadyTimerSec;
        internal AcpLabel LabtoolDefaultReadyTimerSecComp;
        internal AcpCustomViewCheckBox CVBtnLabtoolContextActivationHoldoffTimerSec;
        internal AcpLabel LblLabtoolContextActivationHoldoffTimerSec;
        internal AcpTextBoxSpinner LabtoolContextActivationHoldoffTimerSec;
        internal AcpRtdButton RTDBtnLabtoolContextActivationHoldoffTimerSec;
        internal AcpCopyButton CpyBtnLabtoolContextActivationHoldoffTimerSec;
        internal AcpLabel LabtoolContextActivationHoldoffTimerSecComp;
        internal AcpCustomViewCheckBox CVBtnDataWideDVRSActWaitTime_A40128;
        internal AcpLabel LblDataWideDVRSActWaitTime_A40128;
        internal AcpTextBoxSpinner DataWideDVRSActWaitTime_A40128;
        internal AcpRtdButton RTDBtnDataWideDVRSActWaitTime_A40128;
        internal AcpCopyButton CpyBtnDataWideDVRSActWaitTime_A40128;
        internal AcpLabel DataWideDVRSActWaitTime_A40128Comp;
        internal AcpCustomViewCheckBox CVBtnRandomAccessAckTimerMsec_42016;
        internal AcpLabel LblRandomAccessAckTimerMsec_42016;
        internal AcpTextBoxSpinner RandomAccessAckTimerMsec_42016;
        internal AcpRtdButton RTDBtnRandomAccessAckTimerMsec_42016;
        internal AcpCopyButton CpyBtnRandomAccessAckTimerMsec_42016;
        internal AcpLabel RandomAccessAckTimerMsec_42016Comp;
        /// <summary>
        /// From here to the end of the section the inputs are AcpTextBox controls with AcpLabel
        /// compare controls.
        /// </summary>
        internal AcpCustomViewCheckBox CVBtnDataWideLabtoolDeviceProvisioningServiceIDScope_43553;
        internal AcpLabel LblDataWideLabtoolDeviceProvisioningServiceIDScope_43553;
        internal AcpTextBox DataWideLabtoolDeviceProvisioningServiceIDScope_43553;
        internal AcpRtdButton RTDBtnDataWideLabtoolDeviceProvisioningServiceIDScope_43553;
        internal AcpCopyButton CpyBtnDataWideLabtoolDeviceProvisioningServiceIDScope_43553;
        internal AcpLabel DataWideLabtoolDeviceProvisioningServiceIDScope_43553Comp;
        internal AcpCustomViewCheckBox CVBtnCloudRegion_43554;
        internal AcpLabel LblCloudRegion_43554;
        internal AcpTextBox CloudRegion_43554;
        internal AcpRtdButton RTDBtnCloudRegion_43554;
        internal AcpCopyButton CpyBtnCloudRegion_43554;
        internal AcpLabel CloudRegion_43554Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideLabtoolDeviceProvisioningServiceURI_43555;
        internal AcpLabel LblDataWideLabtoolDeviceProvisioningServiceURI_43555;
        internal AcpTextBox DataWideLabtoolDeviceProvisioningServiceURI_43555;
        internal AcpRtdButton RTDBtnDataWideLabtoolDeviceProvisioningServiceURI_43555;
        internal AcpCopyButton CpyBtnDataWideLabtoolDeviceProvisioningServiceURI_43555;
        internal AcpLabel DataWideLabtoolDeviceProvisioningServiceURI_43555Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideIdentityManagementGatewayHostname_43556;
        internal AcpLabel LblDataWideIdentityManagementGatewayHostname_43556;
        internal AcpTextBox DataWideIdentityManagementGatewayHostname_43556;
        internal AcpRtdButton RTDBtnDataWideIdentityManagementGatewayHostname_43556;
        internal AcpCopyButton CpyBtnDataWideIdentityManagementGatewayHostname_43556;
        internal AcpLabel DataWideIdentityManagementGatewayHostname_43556Comp;
        internal AcpCustomViewCheckBox CVBtnDataWideVirtualPartnerGatewayHostname_43557;
        internal AcpLabel LblDataWideVirtualPartnerGatewayHostname_43557;
        internal AcpTextBox DataWideVirtualPartnerGatewayHostname_43557;
        internal AcpRtdButton RTDBtnDataWideVirtualPartnerGatewayHostname_43557;
        internal AcpCopyButton CpyBtnDataWideVirtualPartnerGatewayHostname_43557;
        internal AcpLabel DataWideVirtualPartnerGatewayHostname_43557Comp;

        /// <summary>
        /// Twelfth section: a group box with one combo row, then a two-column table with its
        /// toolbar and single-record view.
        /// </summary>
        internal AcpExpander ExpanderDataWideURLTable;
        internal AcpRecNavToolbar RecNavToolbarExpanderDataWideURLTable;
        /// <summary>
        /// This one group box uses the GroupBox prefix instead of GrpBox. InitializeLayout assigns
        /// it under the same name.
        /// </summary>
        internal AcpGroupBox GroupBoxExpanderDataWideWebBrowserPseudo0;
        internal AcpCustomViewCheckBox CVBtnDataWideWebBrowserEnableFld;
        internal AcpLabel LblDataWideWebBrowserEnableFld;
        /// <summary>
        /// Combo input placed ahead of the table. It is created before the section's grids.
        /// </summary>
        internal AcpComboBox DataWideWebBrowserEnableFld;
        internal AcpRtdButton RTDBtnDataWideWebBrowserEnableFld;
        internal AcpCopyButton CpyBtnDataWideWebBrowserEnableFld;
        internal AcpLabel DataWideWebBrowserEnableFldComp;
        internal Grid ExpanderDataWideURLTableGrid;
        internal Grid ExpanderDataWideURLTableTableGrid;
        internal AcpGroupBox ExpanderDataWideURLTableTableView;
        /// <summary>
        /// Data presenter with two unbound columns, matching BookmarkName and BookmarkURL.
        /// </summary>
        internal AcpXamDataPresenter ExpanderDataWideURLTableTable;
        internal UnboundField BookmarkName_Col;
        internal UnboundField BookmarkURL_Col;
        internal AcpGroupBox ExpanderDataWideURLTableSRecView;
        internal Grid gridExpanderDataWideURLTablSRecView;
        /// <summary>
        /// Text input matching BookmarkName_Col, paired with an AcpLabel compare control.
        /// </summary>
        internal AcpTextBox BookmarkName;
        internal AcpCustomViewCheckBox CVBtnBookmarkName;
        internal AcpLabel LblBookmarkName;
        internal AcpRtdButton RTDBtnBookmarkName;
        internal AcpCopyButton CpyBtnBookmarkName;
        internal AcpLabel BookmarkNameComp;
        internal AcpTextBox BookmarkURL;
        internal AcpCustomViewCheckBox CVBtnBookmarkURL;
        internal AcpLabel LblBookmarkURL;
        internal AcpRtdButton RTDBtnBookmarkURL;
        internal AcpCopyButton CpyBtnBookmarkURL;
        internal AcpLabel BookmarkURLComp;

        /// <summary>
        /// Last section: a two-column table, its toolbar and its single-record view, with no plain
        /// rows.
        /// </summary>
        internal AcpExpander ExpanderDataWideBookmarkQuickAccess;
        internal AcpRecNavToolbar RecNavToolbarExpanderDataWideBookmarkQuickAccessTable;
        internal Grid ExpanderDataWideBookmarkQuickAccessGrid;
        internal Grid ExpanderDataWideBookmarkQuickAccessTableGrid;
        internal AcpGroupBox ExpanderDataWideBookmarkQuickAccessTableView;
        internal AcpXamDataPresenter ExpanderDataWideBookmarkQuickAccessTable;
        internal UnboundField BookmarkQuickAccessControlName_Col;
        internal UnboundField BookmarkSelection_Col;
        internal AcpGroupBox ExpanderDataWideBookmarkQuickAccessSRecView;
        internal Grid gridExpanderDataWideBookmarkQuickAccessSRecView;
        /// <summary>
        /// This row's input is an AcpLabel, not an editable control. TField is therefore inferred
        /// as AcpLabel, its GotFocus still goes to OnFieldNameDoubleClick, and the call passes
        /// three AcpLabel out parameters.
        /// </summary>
        internal AcpLabel BookmarkQuickAccessControlName;
        internal AcpCustomViewCheckBox CVBtnBookmarkQuickAccessControlName;
        internal AcpLabel LblBookmarkQuickAccessControlName;
        internal AcpRtdButton RTDBtnBookmarkQuickAccessControlName;
        internal AcpCopyButton CpyBtnBookmarkQuickAccessControlName;
        internal AcpLabel BookmarkQuickAccessControlNameComp;
        /// <summary>
        /// Combo input matching BookmarkSelection_Col, the last row created by InitializeLayout.
        /// </summary>
        internal AcpComboBox BookmarkSelection;
        internal AcpCustomViewCheckBox CVBtnBookmarkSelection;
        internal AcpLabel LblBookmarkSelection;
        internal AcpRtdButton RTDBtnBookmarkSelection;
        internal AcpCopyButton CpyBtnBookmarkSelection;
        internal AcpLabel BookmarkSelectionComp;
        #endregion

        #region Constructors
        /// <summary>
        /// InitializeLayout runs after InitializeComponent, so once construction ends the named
        /// fields hold the controls created in code. The Loaded and Unloaded handlers are also
        /// attached before the page can be loaded.
        /// </summary>
        public PageDataWide()
        {
            InitializeComponent();
            // Attaches OnLoaded and OnUnloaded and fills every named field, so the page is ready
            // for its first Loaded event as soon as the constructor returns.
            InitializeLayout();
        }
        #endregion

        #region Layout
        /// <summary>
        /// Creates the named page elements and attaches their event handlers
        /// </summary>
        private void InitializeLayout()
        {
            // Attached once per instance. WPF can raise Loaded again when the page is re-added to
            // a visual tree, and OnLoaded then repeats all its steps, including adding another
            // OnPageUnloaded subscription.
            Loaded += new RoutedEventHandler(OnLoaded);
            // Attached once and never removed. It takes away one OnPageUnloaded subscription on
            // each unload.
            Unloaded += new RoutedEventHandler(OnUnloaded);

            // Created before every other control and not linked to any of them here.
            ThemeBaseObj = new AcpUI.Common.AcpThemeBase();

            // Hyperlinks are created in section order. CreateHyperlink hooks HLinkClick and sets
            // no target or content.
            HLinkGeneral = CreateHyperlink();
            HLinkPOP25 = CreateHyperlink();
            HLinkLTE = CreateHyperlink();
            HLinkWIFI = CreateHyperlink();
            HLinkExternalDataModem = CreateHyperlink();
            HLinkNATList = CreateHyperlink();
            HLinkDataUserList = CreateHyperlink();
            HLinkQuickTextMessageList = CreateHyperlink();
            HLinkDataProtocolConfiguration = CreateHyperlink();
            HLinkPortConfiguration = CreateHyperlink();
            HLinkLabtoolDATA_CFG = CreateHyperlink();
            HLinkURLTable = CreateHyperlink();
            HLinkBookmarkQuickAccess = CreateHyperlink();

            // Created after the hyperlinks and before the first expander.
            MyStackPanel = new StackPanel();

            // General
            ExpanderDataWideGeneral = new AcpExpander();
            // Each group box is created right before the rows it heads, mirroring the declaration
            // order. The section's expander comes first.
            GrpBoxExpanderDataWideGeneralPseudo0 = new AcpGroupBox();
            // Type arguments come from the declared types of the out arguments. Here TField and
            // TCompare are both AcpCheckBox, so no type arguments have to be written.
            CreateFieldRow(out CVBtnDataWideGeneralSNMPTraps_A9166, out LblDataWideGeneralSNMPTraps_A9166, out DataWideGeneralSNMPTraps_A9166, out RTDBtnDataWideGeneralSNMPTraps_A9166, out CpyBtnDataWideGeneralSNMPTraps_A9166, out DataWideGeneralSNMPTraps_A9166Comp);
            CreateFieldRow(out CVBtnDataWideGeneralContextDeactivationAlertTone_A7715, out LblDataWideGeneralContextDeactivationAlertTone_A7715, out DataWideGeneralContextDeactivationAlertTone_A7715, out RTDBtnDataWideGeneralContextDeactivationAlertTone_A7715, out CpyBtnDataWideGeneralContextDeactivationAlertTone_A7715, out DataWideGeneralContextDeactivationAlertTone_A7715Comp);
            CreateFieldRow(out CVBtnDataWideGeneralICMPEcho_A8219, out LblDataWideGeneralICMPEcho_A8219, out DataWideGeneralICMPEcho_A8219, out RTDBtnDataWideGeneralICMPEcho_A8219, out CpyBtnDataWideGeneralICMPEcho_A8219, out DataWideGeneralICMPEcho_A8219Comp);
            GrpBoxExpanderDataWideGeneralSerialLink1Addresses = new AcpGroupBox();
            // Here TField is inferred as AcpTextBox and TCompare as AcpLabel.
            CreateFieldRow(out CVBtnDataWideGeneralSubscriberIPAddress1_A9222, out LblDataWideGeneralSubscriberIPAddress1_A9222, out DataWideGeneralSubscriberIPAddress1_A9222, out RTDBtnDataWideGeneralSubscriberIPAddress1_A9222, out CpyBtnDataWideGeneralSubscriberIPAddress1_A9222, out DataWideGeneralSubscriberIPAddress1_A9222Comp);
            CreateFieldRow(out CVBtnDataWideGeneralPeerIPAddress1_A8524, out LblDataWideGeneralPeerIPAddress1_A8524, out DataWideGeneralPeerIPAddress1_A8524, out RTDBtnDataWideGeneralPeerIPAddress1_A8524, out CpyBtnDataWideGeneralPeerIPAddress1_A8524, out DataWideGeneralPeerIPAddress1_A8524Comp);
            // Here TField is inferred as AcpComboBox and TCompare as AcpLabel.
            CreateFieldRow(out CVBtnDataWideGeneralPeerIPAddressAssignmentType1_A22376, out LblDataWideGeneralPeerIPAddressAssignmentType1_A22376, out DataWideGeneralPeerIPAddressAssignmentType1_A22376, out RTDBtnDataWideGeneralPeerIPAddressAssignmentType1_A22376, out CpyBtnDataWideGeneralPeerIPAddressAssignmentType1_A22376, out DataWideGeneralPeerIPAddressAssignmentType1_A22376Comp);
            GrpBoxExpanderDataWideGeneralBluetoothDialUpNetworkingAddresses = new AcpGroupBox();
            CreateFieldRow(out CVBtnDataWideGeneralBTDUNSUIPAddress_A41120, out LblDataWideGeneralBTDUNSUIPAddress_A41120, out DataWideGeneralBTDUNSUIPAddress_A41120, out RTDBtnDataWideGeneralBTDUNSUIPAddress_A41120, out CpyBtnDataWideGeneralBTDUNSUIPAddress_A41120, out DataWideGeneralBTDUNSUIPAddress_A41120Comp);
            CreateFieldRow(out CVBtnDataWideGeneralBTDUNPeerIPAddress_A41123, out LblDataWideGeneralBTDUNPeerIPAddress_A41123, out DataWideGeneralBTDUNPeerIPAddress_A41123, out RTDBtnDataWideGeneralBTDUNPeerIPAddress_A41123, out CpyBtnDataWideGeneralBTDUNPeerIPAddress_A41123, out DataWideGeneralBTDUNPeerIPAddress_A41123Comp);
            CreateFieldRow(out CVBtnDataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124, out LblDataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124, out DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124, out RTDBtnDataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124, out CpyBtnDataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124, out DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124Comp);
            GrpBoxExpanderDataWideGeneralPseudo2 = new AcpGroupBox();
            CreateFieldRow(out CVBtnDataWideGeneralDeleteMessagesOnSessionEnd_41308, out LblDataWideGeneralDeleteMessagesOnSessionEnd_41308, out DataWideGeneralDeleteMessagesOnSessionEnd_41308, out RTDBtnDataWideGeneralDeleteMessagesOnSessionEnd_41308, out CpyBtnDataWideGeneralDeleteMessagesOnSessionEnd_41308, out DataWideGeneralDeleteMessagesOnSessionEnd_41308Comp);
            GrpBoxExpanderDataWideGeneralSerialLink2Addresses = new AcpGroupBox();
            CreateFieldRow(out CVBtnDataWideGeneralMobileSubIPAddress_A41819, out LblDataWideGeneralMobileSubIPAddress_A41819, out DataWideGeneralMobileSubIPAddress_A41819, out RTDBtnDataWideGeneralMobileSubIPAddress_A41819, out CpyBtnDataWideGeneralMobileSubIPAddress_A41819, out DataWideGeneralMobileSubIPAddress_A41819Comp);
            CreateFieldRow(out CVBtnDataWideGeneralDVRIPAddress_A41818, out LblDataWideGeneralDVRIPAddress_A41818, out DataWideGeneralDVRIPAddress_A41818, out RTDBtnDataWideGeneralDVRIPAddress_A41818, out CpyBtnDataWideGeneralDVRIPAddress_A41818, out DataWideGeneralDVRIPAddress_A41818Comp);
            CreateFieldRow(out CVBtnDataWideGeneralPeerIPAddressAssignmentType2_A22377, out LblDataWideGeneralPeerIPAddressAssignmentType2_A22377, out DataWideGeneralPeerIPAddressAssignmentType2_A22377, out RTDBtnDataWideGeneralPeerIPAddressAssignmentType2_A22377, out CpyBtnDataWideGeneralPeerIPAddressAssignmentType2_A22377, out DataWideGeneralPeerIPAddressAssignmentType2_A22377Comp);
            GrpBoxExpanderDataWideGeneralPseudo3 = new AcpGroupBox();
            CreateFieldRow(out CVBtnDataWideGeneralInternalRadioSubnet_A42073, out LblDataWideGeneralInternalRadioSubnet_A42073, out DataWideGeneralInternalRadioSubnet_A42073, out RTDBtnDataWideGeneralInternalRadioSubnet_A42073, out CpyBtnDataWideGeneralInternalRadioSubnet_A42073, out DataWideGeneralInternalRadioSubnet_A42073Comp);
            // Spinner row: TField is inferred as AcpTextBoxSpinner.
            CreateFieldRow(out CVBtnDataWideLTEAPCOAvalancheTime_A42204, out LblDataWideLTEAPCOAvalancheTime_A42204, out DataWideLTEAPCOAvalancheTime_A42204, out RTDBtnDataWideLTEAPCOAvalancheTime_A42204, out CpyBtnDataWideLTEAPCOAvalancheTime_A42204, out DataWideLTEAPCOAvalancheTime_A42204Comp);
            CreateFieldRow(out CVBtnDataWideGeneralBroadbandCheckbackTime_A42862, out LblDataWideGeneralBroadbandCheckbackTime_A42862, out DataWideGeneralBroadbandCheckbackTime_A42862, out RTDBtnDataWideGeneralBroadbandCheckbackTime_A42862, out CpyBtnDataWideGeneralBroadbandCheckbackTime_A42862, out DataWideGeneralBroadbandCheckbackTime_A42862Comp);
            CreateFieldRow(out CVBtnDirectTMSContentDisplay_42323, out LblDirectTMSContentDisplay_42323, out DirectTMSContentDisplay_42323, out RTDBtnDirectTMSContentDisplay_42323, out CpyBtnDirectTMSContentDisplay_42323, out DirectTMSContentDisplay_42323Comp);
            CreateFieldRow(out CVBtnDataWideExternalTextMessagingBroadcast_42418, out LblDataWideExternalTextMessagingBroadcast_42418, out DataWideExternalTextMessagingBroadcast_42418, out RTDBtnDataWideExternalTextMessagingBroadcast_42418, out CpyBtnDataWideExternalTextMessagingBroadcast_42418, out DataWideExternalTextMessagingBroadcast_42418Comp);
            CreateFieldRow(out CVBtnSensorMeasurementReporting_A43021, out LblSensorMeasurementReporting_A43021, out SensorMeasurementReporting_A43021, out RTDBtnSensorMeasurementReporting_A43021, out CpyBtnSensorMeasurementReporting_A43021, out SensorMeasurementReporting_A43021Comp);
            CreateFieldRow(out CVBtnAcknowledgedWeaponFiredEventReportingEnable_43582, out LblAcknowledgedWeaponFiredEventReportingEnable_43582, out AcknowledgedWeaponFiredEventReportingEnable_43582, out RTDBtnAcknowledgedWeaponFiredEventReportingEnable_43582, out CpyBtnAcknowledgedWeaponFiredEventReportingEnable_43582, out AcknowledgedWeaponFiredEventReportingEnable_43582Comp);
            CreateFieldRow(out CVBtnAcknowledgedGunHolsterStateReportingEnable_43551, out LblAcknowledgedGunHolsterStateReportingEnable_43551, out AcknowledgedGunHolsterStateReportingEnable_43551, out RTDBtnAcknowledgedGunHolsterStateReportingEnable_43551, out CpyBtnAcknowledgedGunHolsterStateReportingEnable_43551, out AcknowledgedGunHolsterStateReportingEnable_43551Comp);
            CreateFieldRow(out CVBtnAcknowledgedStunGunStateReportingEnable_43552, out LblAcknowledgedStunGunStateReportingEnable_43552, out AcknowledgedStunGunStateReportingEnable_43552, out RTDBtnAcknowledgedStunGunStateReportingEnable_43552, out CpyBtnAcknowledgedStunGunStateReportingEnable_43552, out AcknowledgedStunGunStateReportingEnable_43552Comp);

            // POP25
            ExpanderDataWidePOP25 = new AcpExpander();
            // The POP25 section's only group box, created before its three rows.
            GrpBoxExpanderDataWidePOP25Pseudo0 = new AcpGroupBox();
            CreateFieldRow(out CVBtnDataWidePOP25OTAPIndications_A8670, out LblDataWidePOP25OTAPIndications_A8670, out DataWidePOP25OTAPIndications_A8670, out RTDBtnDataWidePOP25OTAPIndications_A8670, out CpyBtnDataWidePOP25OTAPIndications_A8670, out DataWidePOP25OTAPIndications_A8670Comp);
            CreateFieldRow(out CVBtnDataWidePOP25OTAPRejectEnable_A8671, out LblDataWidePOP25OTAPRejectEnable_A8671, out DataWidePOP25OTAPRejectEnable_A8671, out RTDBtnDataWidePOP25OTAPRejectEnable_A8671, out CpyBtnDataWidePOP25OTAPRejectEnable_A8671, out DataWidePOP25OTAPRejectEnable_A8671Comp);
            CreateFieldRow(out CVBtnDataWidePOP25AutoResetEnable_A37221, out LblDataWidePOP25AutoResetEnable_A37221, out DataWidePOP25AutoResetEnable_A37221, out RTDBtnDataWidePOP25AutoResetEnable_A37221, out CpyBtnDataWidePOP25AutoResetEnable_A37221, out DataWidePOP25AutoResetEnable_A37221Comp);

            // LTE
            ExpanderDataWideLTE = new AcpExpander();
            // The LTE section's only group box, created before its ten rows.
            GrpBoxExpanderDataWideLTEPseudo0 = new AcpGroupBox();
            CreateFieldRow(out CVBtnDataWideLTEOutOfRangeThresholdTime_A42206, out LblDataWideLTEOutOfRangeThresholdTime_A42206, out DataWideLTEOutOfRangeThresholdTime_A42206, out RTDBtnDataWideLTEOutOfRangeThresholdTime_A42206, out CpyBtnDataWideLTEOutOfRangeThresholdTime_A42206, out DataWideLTEOutOfRangeThresholdTime_A42206Comp);
            CreateFieldRow(out CVBtnDataWideLTEOffMaxDetachTime_A42207, out LblDataWideLTEOffMaxDetachTime_A42207, out DataWideLTEOffMaxDetachTime_A42207, out RTDBtnDataWideLTEOffMaxDetachTime_A42207, out CpyBtnDataWideLTEOffMaxDetachTime_A42207, out DataWideLTEOffMaxDetachTime_A42207Comp);
            CreateFieldRow(out CVBtnDataWideLTEModeChangeMaxDetachTime_A42208, out LblDataWideLTEModeChangeMaxDetachTime_A42208, out DataWideLTEModeChangeMaxDetachTime_A42208, out RTDBtnDataWideLTEModeChangeMaxDetachTime_A42208, out CpyBtnDataWideLTEModeChangeMaxDetachTime_A42208, out DataWideLTEModeChangeMaxDetachTime_A42208Comp);
            CreateFieldRow(out CVBtnDataWideLTEOpenMaxGuardTime_A42391, out LblDataWideLTEOpenMaxGuardTime_A42391, out DataWideLTEOpenMaxGuardTime_A42391, out RTDBtnDataWideLTEOpenMaxGuardTime_A42391, out CpyBtnDataWideLTEOpenMaxGuardTime_A42391, out DataWideLTEOpenMaxGuardTime_A42391Comp);
            // Text row of the LTE section. TField is inferred as AcpTextBox.
            CreateFieldRow(out CVBtnDataWideLTEClass3AccessPointName_A42392, out LblDataWideLTEClass3AccessPointName_A42392, out DataWideLTEClass3AccessPointName_A42392, out RTDBtnDataWideLTEClass3AccessPointName_A42392, out CpyBtnDataWideLTEClass3AccessPointName_A42392, out DataWideLTEClass3AccessPointName_A42392Comp);
            CreateFieldRow(out CVBtnDataWideLTELTECheckbackTime_A42205, out LblDataWideLTELTECheckbackTime_A42205, out DataWideLTELTECheckbackTime_A42205, out RTDBtnDataWideLTELTECheckbackTime_A42205, out CpyBtnDataWideLTELTECheckbackTime_A42205, out DataWideLTELTECheckbackTime_A42205Comp);
            CreateFieldRow(out CVBtnDataWideLTEOperation_A42215, out LblDataWideLTEOperation_A42215, out DataWideLTEOperation_A42215, out RTDBtnDataWideLTEOperation_A42215, out CpyBtnDataWideLTEOperation_A42215, out DataWideLTEOperation_A42215Comp);
            CreateFieldRow(out CVBtnDataWideDataOnRoaming_A42216, out LblDataWideDataOnRoaming_A42216, out DataWideDataOnRoaming_A42216, out RTDBtnDataWideDataOnRoaming_A42216, out CpyBtnDataWideDataOnRoaming_A42216, out DataWideDataOnRoaming_A42216Comp);
            CreateFieldRow(out CVBtnDataWideLTEDisablementEnable, out LblDataWideLTEDisablementEnable, out DataWideLTEDisablementEnable, out RTDBtnDataWideLTEDisablementEnable, out CpyBtnDataWideLTEDisablementEnable, out DataWideLTEDisablementEnableComp);
            CreateFieldRow(out CVBtnDataWideLTEHWEnable, out LblDataWideLTEHWEnable, out DataWideLTEHWEnable, out RTDBtnDataWideLTEHWEnable, out CpyBtnDataWideLTEHWEnable, out DataWideLTEHWEnableComp);

            // WIFI
            ExpanderDataWideWIFI = new AcpExpander();
            // The toolbar is created before the group box, grids and data presenter of this
            // section, and CreateRecNavToolbar has already hooked it to OnModeClick.
            RecNavToolbarExpanderDataWideConfiguredNetworksList = CreateRecNavToolbar();
            GrpBoxExpanderDataWideWIFIPseudo0 = new AcpGroupBox();
            CreateFieldRow(out CVBtnDataWideWIFIEnable_42506, out LblDataWideWIFIEnable_42506, out DataWideWIFIEnable_42506, out RTDBtnDataWideWIFIEnable_42506, out CpyBtnDataWideWIFIEnable_42506, out DataWideWIFIEnable_42506Comp);
            CreateFieldRow(out CVBtnDataWideWIFIAllowUserControl, out LblDataWideWIFIAllowUserControl, out DataWideWIFIAllowUserControl, out RTDBtnDataWideWIFIAllowUserControl, out CpyBtnDataWideWIFIAllowUserControl, out DataWideWIFIAllowUserControlComp);
            // Section grid, then table grid, then the table-view group box and data presenter.
            ExpanderDataWideWIFIGrid = new Grid();
            ExpanderDataWideConfiguredNetworksListGrid = new Grid();
            ExpanderDataWideConfiguredNetworksListTableView = new AcpGroupBox();
            // The data presenter is created before its columns.
            ExpanderDataWideConfiguredNetworksList = new AcpXamDataPresenter();
            // One UnboundField per column, created with the default constructor in single-record
            // row order.
            DataWideWiFiNetworkPriority_42512_Col = new UnboundField();
            DataWideWiFiNetworkSSID_42519_Col = new UnboundField();
            DataWideWiFiNetworkSecurityType_42516_Col = new UnboundField();
            DataWideWiFiNetworkEncryptedNetworkPassword_42517_Col = new UnboundField();
            DataWideWIFINetworkHidden_Col = new UnboundField();
            // The single-record view's group box and grid are created right before its rows.
            ExpanderDataWideConfiguredNetworksListSRecView = new AcpGroupBox();
            gridExpanderDataWideConfiguredNetworksListSRecView = new Grid();
            // Single-record rows, one per column above and in the same order.
            CreateFieldRow(out CVBtnDataWideWiFiNetworkPriority_42512, out LblDataWideWiFiNetworkPriority_42512, out DataWideWiFiNetworkPriority_42512, out RTDBtnDataWideWiFiNetworkPriority_42512, out CpyBtnDataWideWiFiNetworkPriority_42512, out DataWideWiFiNetworkPriority_42512Comp);
            CreateFieldRow(out CVBtnDataWideWiFiNetworkSSID_42519, out LblDataWideWiFiNetworkSSID_42519, out DataWideWiFiNetworkSSID_42519, out RTDBtnDataWideWiFiNetworkSSID_42519, out CpyBtnDataWideWiFiNetworkSSID_42519, out DataWideWiFiNetworkSSID_42519Comp);
            CreateFieldRow(out CVBtnDataWideWiFiNetworkSecurityType_42516, out LblDataWideWiFiNetworkSecurityType_42516, out DataWideWiFiNetworkSecurityType_42516, out RTDBtnDataWideWiFiNetworkSecurityType_42516, out CpyBtnDataWideWiFiNetworkSecurityType_42516, out DataWideWiFiNetworkSecurityType_42516Comp);
            // Password row: TField is inferred as AcpPasswordEyeBox.
            CreateFieldRow(out CVBtnDataWideWiFiNetworkEncryptedNetworkPassword_42517, out LblDataWideWiFiNetworkEncryptedNetworkPassword_42517, out DataWideWiFiNetworkEncryptedNetworkPassword_42517, out RTDBtnDataWideWiFiNetworkEncryptedNetworkPassword_42517, out CpyBtnDataWideWiFiNetworkEncryptedNetworkPassword_42517, out DataWideWiFiNetworkEncryptedNetworkPassword_42517Comp);
            // Check-box row whose TCompare is inferred as AcpLabel from the declared type of
            // DataWideWIFINetworkHiddenComp.
            CreateFieldRow(out CVBtnDataWideWIFINetworkHidden, out LblDataWideWIFINetworkHidden, out DataWideWIFINetworkHidden, out RTDBtnDataWideWIFINetworkHidden, out CpyBtnDataWideWIFINetworkHidden, out DataWideWIFINetworkHiddenComp);

            // External Data Modem
            ExpanderDataWideExternalDataModem = new AcpExpander();
            // Second toolbar created, hooked to the same OnModeClick handler as all the others.
            RecNavToolbarExpanderDataWideDataModemTable = CreateRecNavToolbar();
            GrpBoxExpanderDataWideExternalDataModemPseudo0 = new AcpGroupBox();
            // Connection-type combo row, created before the wired-configuration group box.
            CreateFieldRow(out CVBtnModemConnectionType_43350, out LblModemConnectionType_43350, out ModemConnectionType_43350, out RTDBtnModemConnectionType_43350, out CpyBtnModemConnectionType_43350, out ModemConnectionType_43350Comp);
            // Wired-configuration group box, created right before its eleven rows.
            GrpBoxExpanderDataWideExternalDataModemWiredModemConfiguration = new AcpGroupBox();
            CreateFieldRow(out CVBtnDataWideExternalDataModemType_42843, out LblDataWideExternalDataModemType_42843, out DataWideExternalDataModemType_42843, out RTDBtnDataWideExternalDataModemType_42843, out CpyBtnDataWideExternalDataModemType_42843, out DataWideExternalDataModemType_42843Comp);
            CreateFieldRow(out CVBtnDataWideExternalDataModemPort_42851, out LblDataWideExternalDataModemPort_42851, out DataWideExternalDataModemPort_42851, out RTDBtnDataWideExternalDataModemPort_42851, out CpyBtnDataWideExternalDataModemPort_42851, out DataWideExternalDataModemPort_42851Comp);
            CreateFieldRow(out CVBtnDataWideDataModemPassword_A42848, out LblDataWideDataModemPassword_A42848, out DataWideDataModemPassword_A42848, out RTDBtnDataWideDataModemPassword_A42848, out CpyBtnDataWideDataModemPassword_A42848, out DataWideDataModemPassword_A42848Comp);
            CreateFieldRow(out CVBtnDataWideExternalDataModemVPNTunnel_43024, out LblDataWideExternalDataModemVPNTunnel_43024, out DataWideExternalDataModemVPNTunnel_43024, out RTDBtnDataWideExternalDataModemVPNTunnel_43024, out CpyBtnDataWideExternalDataModemVPNTunnel_43024, out DataWideExternalDataModemVPNTunnel_43024Comp);
            CreateFieldRow(out CVBtnDataWideExternalDataModemOutOfRangeThreshold_42853, out LblDataWideExternalDataModemOutOfRangeThreshold_42853, out DataWideExternalDataModemOutOfRangeThreshold_42853, out RTDBtnDataWideExternalDataModemOutOfRangeThreshold_42853, out CpyBtnDataWideExternalDataModemOutOfRangeThreshold_42853, out DataWideExternalDataModemOutOfRangeThreshold_42853Comp);
            CreateFieldRow(out CVBtnDataWideExternalDataModemPowerupMaxGuardTime_42855, out LblDataWideExternalDataModemPowerupMaxGuardTime_42855, out DataWideExternalDataModemPowerupMaxGuardTime_42855, out RTDBtnDataWideExternalDataModemPowerupMaxGuardTime_42855, out CpyBtnDataWideExternalDataModemPowerupMaxGuardTime_42855, out DataWideExternalDataModemPowerupMaxGuardTime_42855Comp);
            CreateFieldRow(out CVBtnDataWideExternalDataModemOpenMaxGuardTime_42856, out LblDataWideExternalDataModemOpenMaxGuardTime_42856, out DataWideExternalDataModemOpenMaxGuardTime_42856, out RTDBtnDataWideExternalDataModemOpenMaxGuardTime_42856, out CpyBtnDataWideExternalDataModemOpenMaxGuardTime_42856, out DataWideExternalDataModemOpenMaxGuardTime_42856Comp);
            CreateFieldRow(out CVBtnDataWideExternalDataModemVPNFriendlyName_43774, out LblDataWideExternalDataModemVPNFriendlyName_43774, out DataWideExternalDataModemVPNFriendlyName_43774, out RTDBtnDataWideExternalDataModemVPNFriendlyName_43774, out CpyBtnDataWideExternalDataModemVPNFriendlyName_43774, out DataWideExternalDataModemVPNFriendlyName_43774Comp);
            CreateFieldRow(out CVBtnDataWideExternalDataModemLTEFriendlyName_43775, out LblDataWideExternalDataModemLTEFriendlyName_43775, out DataWideExternalDataModemLTEFriendlyName_43775, out RTDBtnDataWideExternalDataModemLTEFriendlyName_43775, out CpyBtnDataWideExternalDataModemLTEFriendlyName_43775, out DataWideExternalDataModemLTEFriendlyName_43775Comp);
            CreateFieldRow(out CVBtnDataWideExternalDataModemMG90SatelliteEnabled_43777, out LblDataWideExternalDataModemMG90SatelliteEnabled_43777, out DataWideExternalDataModemMG90SatelliteEnabled_43777, out RTDBtnDataWideExternalDataModemMG90SatelliteEnabled_43777, out CpyBtnDataWideExternalDataModemMG90SatelliteEnabled_43777, out DataWideExternalDataModemMG90SatelliteEnabled_43777Comp);
            CreateFieldRow(out CVBtnDataWideExternalDataModemMG90SatelliteFriendlyName_43776, out LblDataWideExternalDataModemMG90SatelliteFriendlyName_43776, out DataWideExternalDataModemMG90SatelliteFriendlyName_43776, out RTDBtnDataWideExternalDataModemMG90SatelliteFriendlyName_43776, out CpyBtnDataWideExternalDataModemMG90SatelliteFriendlyName_43776, out DataWideExternalDataModemMG90SatelliteFriendlyName_43776Comp);
            // Group box heading the single Wi-Fi power-up guard time row.
            GrpBoxExpanderDataWideExternalDataModemPseudo1 = new AcpGroupBox();
            CreateFieldRow(out CVBtnDataWideExternalDataModemWifiPowerupGuardTime, out LblDataWideExternalDataModemWifiPowerupGuardTime, out DataWideExternalDataModemWifiPowerupGuardTime, out RTDBtnDataWideExternalDataModemWifiPowerupGuardTime, out CpyBtnDataWideExternalDataModemWifiPowerupGuardTime, out DataWideExternalDataModemWifiPowerupGuardTimeComp);
            // Section grid and table grid for the modem table.
            ExpanderDataWideExternalDataModemGrid = new Grid();
            ExpanderDataWideDataModemTableGrid = new Grid();
            ExpanderDataWideDataModemTableTableView = new AcpGroupBox();
            // Modem data presenter, created before its fifteen columns.
            ExpanderDataWideDataModemTable = new AcpXamDataPresenter();
            // Columns are created in the same order as the single-record rows below.
            DataWideExternalDataModemNetworkPriority_43358_Col = new UnboundField();
            DataWideExternalDataModemNetworkSsid_43358_Col = new UnboundField();
            DataWideExternalDataModemSecurityType_43360_Col = new UnboundField();
            DataWideEncryptedNetworkPassword_43361_Col = new UnboundField();
            DataWideExternalDataModemType_43362_Col = new UnboundField();
            DataWideEncryptedModemPassword_43361_Col = new UnboundField();
            DataWideExternalDataModemPort_Col = new UnboundField();
            DataWideExternalDataVpnTunnel_43365_Col = new UnboundField();
            DataWideExternalDataOORTime_43366_Col = new UnboundField();
            DataWideExternalDataModemOpenTime_43367_Col = new UnboundField();
            DataWideMG90WirelessVPNFriendlyName_43785_Col = new UnboundField();
            DataWideMG90WirelessLTEFriendlyName_43786_Col = new UnboundField();
            DataWideMG90WirelessSatelliteEnable_43788_Col = new UnboundField();
            DataWideMG90WirelessSatelliteFriendlyName_43787_Col = new UnboundField();
            DataWideExternalDataModemHiddenNetwork_44814_Col = new UnboundField();
            // Single-record view group box and grid, created right before its fifteen rows.
            ExpanderDataWideDataModemTableSRecView = new AcpGroupBox();
            gridExpanderDataWideDataModemTableSRecView = new Grid();
            CreateFieldRow(out CVBtnDataWideExternalDataModemNetworkPriority_43358, out LblDataWideExternalDataModemNetworkPriority_43358, out DataWideExternalDataModemNetworkPriority_43358, out RTDBtnDataWideExternalDataModemNetworkPriority_43358, out CpyBtnDataWideExternalDataModemNetworkPriority_43358, out DataWideExternalDataModemNetworkPriority_43358Comp);
            CreateFieldRow(out CVBtnDataWideExternalDataModemNetworkSsid_43358, out LblDataWideExternalDataModemNetworkSsid_43358, out DataWideExternalDataModemNetworkSsid_43358, out RTDBtnDataWideExternalDataModemNetworkSsid_43358, out CpyBtnDataWideExternalDataModemNetworkSsid_43358, out DataWideExternalDataModemNetworkSsid_43358Comp);
            CreateFieldRow(out CVBtnDataWideExternalDataModemSecurityType_43360, out LblDataWideExternalDataModemSecurityType_43360, out DataWideExternalDataModemSecurityType_43360, out RTDBtnDataWideExternalDataModemSecurityType_43360, out CpyBtnDataWideExternalDataModemSecurityType_43360, out DataWideExternalDataModemSecurityType_43360Comp);
            CreateFieldRow(out CVBtnDataWideEncryptedNetworkPassword_43361, out LblDataWideEncryptedNetworkPassword_43361, out DataWideEncryptedNetworkPassword_43361, out RTDBtnDataWideEncryptedNetworkPassword_43361, out CpyBtnDataWideEncryptedNetworkPassword_43361, out DataWideEncryptedNetworkPassword_43361Comp);
            CreateFieldRow(out CVBtnDataWideExternalDataModemType_43362, out LblDataWideExternalDataModemType_43362, out DataWideExternalDataModemType_43362, out RTDBtnDataWideExternalDataModemType_43362, out CpyBtnDataWideExternalDataModemType_43362, out DataWideExternalDataModemType_43362Comp);
            CreateFieldRow(out CVBtnDataWideEncryptedModemPassword_43361, out LblDataWideEncryptedModemPassword_43361, out DataWideEncryptedModemPassword_43361, out RTDBtnDataWideEncryptedModemPassword_43361, out CpyBtnDataWideEncryptedModemPassword_43361, out DataWideEncryptedModemPassword_43361Comp);
            // Table-row port: a separate AcpTextBoxSpinner from the wired-configuration port
            // created earlier.
            CreateFieldRow(out CVBtnDataWideExternalDataModemPort, out LblDataWideExternalDataModemPort, out DataWideExternalDataModemPort, out RTDBtnDataWideExternalDataModemPort, out CpyBtnDataWideExternalDataModemPort, out DataWideExternalDataModemPortComp);
            CreateFieldRow(out CVBtnDataWideExternalDataVpnTunnel_43365, out LblDataWideExternalDataVpnTunnel_43365, out DataWideExternalDataVpnTunnel_43365, out RTDBtnDataWideExternalDataVpnTunnel_43365, out CpyBtnDataWideExternalDataVpnTunnel_43365, out DataWideExternalDataVpnTunnel_43365Comp);
            CreateFieldRow(out CVBtnDataWideExternalDataOORTime_43366, out LblDataWideExternalDataOORTime_43366, out DataWideExternalDataOORTime_43366, out RTDBtnDataWideExternalDataOORTime_43366, out CpyBtnDataWideExternalDataOORTime_43366, out DataWideExternalDataOORTime_43366Comp);
            CreateFieldRow(out CVBtnDataWideExternalDataModemOpenTime_43367, out LblDataWideExternalDataModemOpenTime_43367, out DataWideExternalDataModemOpenTime_43367, out RTDBtnDataWideExternalDataModemOpenTime_43367, out CpyBtnDataWideExternalDataModemOpenTime_43367, out DataWideExternalDataModemOpenTime_43367Comp);
            CreateFieldRow(out CVBtnDataWideMG90WirelessVPNFriendlyName_43785, out LblDataWideMG90WirelessVPNFriendlyName_43785, out DataWideMG90WirelessVPNFriendlyName_43785, out RTDBtnDataWideMG90WirelessVPNFriendlyName_43785, out CpyBtnDataWideMG90WirelessVPNFriendlyName_43785, out DataWideMG90WirelessVPNFriendlyName_43785Comp);
            CreateFieldRow(out CVBtnDataWideMG90WirelessLTEFriendlyName_43786, out LblDataWideMG90WirelessLTEFriendlyName_43786, out DataWideMG90WirelessLTEFriendlyName_43786, out RTDBtnDataWideMG90WirelessLTEFriendlyName_43786, out CpyBtnDataWideMG90WirelessLTEFriendlyName_43786, out DataWideMG90WirelessLTEFriendlyName_43786Comp);
            // Both TField and TCompare are inferred as AcpCheckBox here.
            CreateFieldRow(out CVBtnDataWideMG90WirelessSatelliteEnable_43788, out LblDataWideMG90WirelessSatelliteEnable_43788, out DataWideMG90WirelessSatelliteEnable_43788, out RTDBtnDataWideMG90WirelessSatelliteEnable_43788, out CpyBtnDataWideMG90WirelessSatelliteEnable_43788, out DataWideMG90WirelessSatelliteEnable_43788Comp);
            CreateFieldRow(out CVBtnDataWideMG90WirelessSatelliteFriendlyName_43787, out LblDataWideMG90WirelessSatelliteFriendlyName_43787, out DataWideMG90WirelessSatelliteFriendlyName_43787, out RTDBtnDataWideMG90WirelessSatelliteFriendlyName_43787, out CpyBtnDataWideMG90WirelessSatelliteFriendlyName_43787, out DataWideMG90WirelessSatelliteFriendlyName_43787Comp);
            // TField is AcpCheckBox and TCompare is AcpLabel, following the declared field types.
            CreateFieldRow(out CVBtnDataWideExternalDataModemHiddenNetwork_44814, out LblDataWideExternalDataModemHiddenNetwork_44814, out DataWideExternalDataModemHiddenNetwork_44814, out RTDBtnDataWideExternalDataModemHiddenNetwork_44814, out CpyBtnDataWideExternalDataModemHiddenNetwork_44814, out DataWideExternalDataModemHiddenNetwork_44814Comp);

            // NAT List
            ExpanderDataWideNATList = new AcpExpander();
            // The NAT list section has no group box of plain rows, so its toolbar comes first,
            // followed by the grids.
            RecNavToolbarExpanderDataWideNATListTable = CreateRecNavToolbar();
            ExpanderDataWideNATListGrid = new Grid();
            ExpanderDataWideNATListTableGrid = new Grid();
            ExpanderDataWideNATListTableTableView = new AcpGroupBox();
            // NAT data presenter, created before its three columns.
            ExpanderDataWideNATListTable = new AcpXamDataPresenter();
            DataWideNATListLANPort_A8385_Col = new UnboundField();
            DataWideNATListStaticNATIPAddress_A9181_Col = new UnboundField();
            DataWideNATListWANPort_A9677_Col = new UnboundField();
            ExpanderDataWideNATListTableSRecView = new AcpGroupBox();
            gridExpanderDataWideNATListTableSRecView = new Grid();
            // Three single-record rows, matching the three columns in order.
            CreateFieldRow(out CVBtnDataWideNATListLANPort_A8385, out LblDataWideNATListLANPort_A8385, out DataWideNATListLANPort_A8385, out RTDBtnDataWideNATListLANPort_A8385, out CpyBtnDataWideNATListLANPort_A8385, out DataWideNATListLANPort_A8385Comp);
            CreateFieldRow(out CVBtnDataWideNATListStaticNATIPAddress_A9181, out LblDataWideNATListStaticNATIPAddress_A9181, out DataWideNATListStaticNATIPAddress_A9181, out RTDBtnDataWideNATListStaticNATIPAddress_A9181, out CpyBtnDataWideNATListStaticNATIPAddress_A9181, out DataWideNATListStaticNATIPAddress_A9181Comp);
            CreateFieldRow(out CVBtnDataWideNATListWANPort_A9677, out LblDataWideNATListWANPort_A9677, out DataWideNATListWANPort_A9677, out RTDBtnDataWideNATListWANPort_A9677, out CpyBtnDataWideNATListWANPort_A9677, out DataWideNATListWANPort_A9677Comp);

            // Data User List
            ExpanderDataWideDataUserList = new AcpExpander();
            // Fourth toolbar created.
            RecNavToolbarExpanderDataWideDataUserListTable = CreateRecNavToolbar();
            ExpanderDataWideDataUserListGrid = new Grid();
            ExpanderDataWideDataUserListTableGrid = new Grid();
            ExpanderDataWideDataUserListTableTableView = new AcpGroupBox();
            ExpanderDataWideDataUserListTable = new AcpXamDataPresenter();
            DataWideDataUserListDataUserInformation_A7800_Col = new UnboundField();
            ExpanderDataWideDataUserListTableSRecView = new AcpGroupBox();
            gridExpanderDataWideDataUserListTableSRecView = new Grid();
            // The only row of the data user single-record view.
            CreateFieldRow(out CVBtnDataWideDataUserListDataUserInformation_A7800, out LblDataWideDataUserListDataUserInformation_A7800, out DataWideDataUserListDataUserInformation_A7800, out RTDBtnDataWideDataUserListDataUserInformation_A7800, out CpyBtnDataWideDataUserListDataUserInformation_A7800, out DataWideDataUserListDataUserInformation_A7800Comp);

            // Quick Text Message List
            ExpanderDataWideQuickTextMessageList = new AcpExpander();
            // Fifth toolbar created.
            RecNavToolbarExpanderDataWideQuickTextMessageListTable = CreateRecNavToolbar();
            ExpanderDataWideQuickTextMessageListGrid = new Grid();
            ExpanderDataWideQuickTextMessageListTableGrid = new Grid();
            ExpanderDataWideQuickTextMessageListTableTableView = new AcpGroupBox();
            ExpanderDataWideQuickTextMessageListTable = new AcpXamDataPresenter();
            DataWideQuickTextMessageListQuickTextMessage_A8810_Col = new UnboundField();
            ExpanderDataWideQuickTextMessageListTableSRecView = new AcpGroupBox();
            gridExpanderDataWideQuickTextMessageListTableSRecView = new Grid();
            // The only row of the quick text message single-record view.
            CreateFieldRow(out CVBtnDataWideQuickTextMessageListQuickTextMessage_A8810, out LblDataWideQuickTextMessageListQuickTextMessage_A8810, out DataWideQuickTextMessageListQuickTextMessage_A8810, out RTDBtnDataWideQuickTextMessageListQuickTextMessage_A8810, out CpyBtnDataWideQuickTextMessageListQuickTextMessage_A8810, out DataWideQuickTextMessageListQuickTextMessage_A8810Comp);

            // Data Protocol Configuration
            ExpanderDataWideDataProtocolConfiguration = new AcpExpander();
            // This section has no toolbar. Its group box is created right before its seven spinner
            // rows.
            GrpBoxExpanderDataWideDataProtocolConfigurationPseudo0 = new AcpGroupBox();
            CreateFieldRow(out CVBtnDataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192, out LblDataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192, out DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192, out RTDBtnDataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192, out CpyBtnDataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192, out DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192Comp);
            CreateFieldRow(out CVBtnDataConfigDataWideMaxNumofTCPIPHCContexts_A36194, out LblDataConfigDataWideMaxNumofTCPIPHCContexts_A36194, out DataConfigDataWideMaxNumofTCPIPHCContexts_A36194, out RTDBtnDataConfigDataWideMaxNumofTCPIPHCContexts_A36194, out CpyBtnDataConfigDataWideMaxNumofTCPIPHCContexts_A36194, out DataConfigDataWideMaxNumofTCPIPHCContexts_A36194Comp);
            CreateFieldRow(out CVBtnDataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205, out LblDataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205, out DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205, out RTDBtnDataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205, out CpyBtnDataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205, out DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205Comp);
            CreateFieldRow(out CVBtnDataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206, out LblDataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206, out DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206, out RTDBtnDataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206, out CpyBtnDataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206, out DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206Comp);
            CreateFieldRow(out CVBtnDataConfigDataWideMaxTimeBetweenFullHeaders_A36200, out LblDataConfigDataWideMaxTimeBetweenFullHeaders_A36200, out DataConfigDataWideMaxTimeBetweenFullHeaders_A36200, out RTDBtnDataConfigDataWideMaxTimeBetweenFullHeaders_A36200, out CpyBtnDataConfigDataWideMaxTimeBetweenFullHeaders_A36200, out DataConfigDataWideMaxTimeBetweenFullHeaders_A36200Comp);
            CreateFieldRow(out CVBtnDataCfgDataWideMaxSetupTimeAllowedforCCA_A36193, out LblDataCfgDataWideMaxSetupTimeAllowedforCCA_A36193, out DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193, out RTDBtnDataCfgDataWideMaxSetupTimeAllowedforCCA_A36193, out CpyBtnDataCfgDataWideMaxSetupTimeAllowedforCCA_A36193, out DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193Comp);
            CreateFieldRow(out CVBtnDataCfgDataWideTimeSourceVar_A36196, out LblDataCfgDataWideTimeSourceVar_A36196, out DataCfgDataWideTimeSourceVar_A36196, out RTDBtnDataCfgDataWideTimeSourceVar_A36196, out CpyBtnDataCfgDataWideTimeSourceVar_A36196, out DataCfgDataWideTimeSourceVar_A36196Comp);

            // Port Configuration
            ExpanderDataWidePortConfiguration = new AcpExpander();
            // Port configuration group box, created right before its five spinner rows.
            GrpBoxExpanderDataWidePortConfigurationPseudo0 = new AcpGroupBox();
            CreateFieldRow(out CVBtnDataConfDataWidePortConAuthenticationUDPPort_A37608, out LblDataConfDataWidePortConAuthenticationUDPPort_A37608, out DataConfDataWidePortConAuthenticationUDPPort_A37608, out RTDBtnDataConfDataWidePortConAuthenticationUDPPort_A37608, out CpyBtnDataConfDataWidePortConAuthenticationUDPPort_A37608, out DataConfDataWidePortConAuthenticationUDPPort_A37608Comp);
            CreateFieldRow(out CVBtnDataWideP25LocationReportingUDPPort_42413, out LblDataWideP25LocationReportingUDPPort_42413, out DataWideP25LocationReportingUDPPort_42413, out RTDBtnDataWideP25LocationReportingUDPPort_42413, out CpyBtnDataWideP25LocationReportingUDPPort_42413, out DataWideP25LocationReportingUDPPort_42413Comp);
            CreateFieldRow(out CVBtnDataWideWIFIOTAPTCPPort_42627, out LblDataWideWIFIOTAPTCPPort_42627, out DataWideWIFIOTAPTCPPort_42627, out RTDBtnDataWideWIFIOTAPTCPPort_42627, out CpyBtnDataWideWIFIOTAPTCPPort_42627, out DataWideWIFIOTAPTCPPort_42627Comp);
            CreateFieldRow(out CVBtnSensorMeasurementReportingUDPPort_A43022, out LblSensorMeasurementReportingUDPPort_A43022, out SensorMeasurementReportingUDPPort_A43022, out RTDBtnSensorMeasurementReportingUDPPort_A43022, out CpyBtnSensorMeasurementReportingUDPPort_A43022, out SensorMeasurementReportingUDPPort_A43022Comp);
            CreateFieldRow(out CVBtnDataWideKVLKeyloadingUDPPort_43205, out LblDataWideKVLKeyloadingUDPPort_43205, out DataWideKVLKeyloadingUDPPort_43205, out RTDBtnDataWideKVLKeyloadingUDPPort_43205, out CpyBtnDataWideKVLKeyloadingUDPPort_43205, out DataWideKVLKeyloadingUDPPort_43205Comp);

            // Labtool DATA_CFG
            ExpanderDataWideLabtoolDATA_CFG = new AcpExpander();
            // Group box heading all twelve rows of this section.
            GrpBoxExpanderDataWideLabtoolDATA_CFGPseudo0 = new AcpGroupBox();
            CreateFieldRow(out CVBtnLabtoolContextRenewalTimerMin, out LblLabtoolContextRenewalTimerMin, out LabtoolContextRenewalTimerMin, out RTDBtnLabtoolContextRenewalTimerMin, out CpyBtnLabtoolContextRenewalTimerMin, out LabtoolContextRenewalTimerMinComp);
            CreateFieldRow(out CVBtnDataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686, out LblDataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686, out DataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686, out RTDBtnDataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686, out CpyBtnDataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686, out DataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686Comp);
            CreateFieldRow(out CVBtnDataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668, out LblDataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668, out DataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668, out RTDBtnDataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668, out CpyBtnDataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668, out DataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668Comp);
            CreateFieldRow(out CVBtnLabtoolDefaultReadyTimerSec, out LblLabtoolDefaultReadyTimerSec, out LabtoolDefaultReadyTimerSec, out RTDBtnLabtoolDefaultReadyTimerSec, out CpyBtnLabtoolDefaultReadyTimerSec, out LabtoolDefaultReadyTimerSecComp);
            CreateFieldRow(out CVBtnLabtoolContextActivationHoldoffTimerSec, out LblLabtoolContextActivationHoldoffTimerSec, out LabtoolContextActivationHoldoffTimerSec, out RTDBtnLabtoolContextActivationHoldoffTimerSec, out CpyBtnLabtoolContextActivationHoldoffTimerSec, out LabtoolContextActivationHoldoffTimerSecComp);
            CreateFieldRow(out CVBtnDataWideDVRSActWaitTime_A40128, out LblDataWideDVRSActWaitTime_A40128, out DataWideDVRSActWaitTime_A40128, out RTDBtnDataWideDVRSActWaitTime_A40128, out CpyBtnDataWideDVRSActWaitTime_A40128, out DataWideDVRSActWaitTime_A40128Comp);
            CreateFieldRow(out CVBtnRandomAccessAckTimerMsec_42016, out LblRandomAccessAckTimerMsec_42016, out RandomAccessAckTimerMsec_42016, out RTDBtnRandomAccessAckTimerMsec_42016, out CpyBtnRandomAccessAckTimerMsec_42016, out RandomAccessAckTimerMsec_42016Comp);
            // The text rows start here. TField is inferred as AcpTextBox for the next five rows.
            CreateFieldRow(out CVBtnDataWideLabtoolDeviceProvisioningServiceIDScope_43553, out LblDataWideLabtoolDeviceProvisioningServiceIDScope_43553, out DataWideLabtoolDeviceProvisioningServiceIDScope_43553, out RTDBtnDataWideLabtoolDeviceProvisioningServiceIDScope_43553, out CpyBtnDataWideLabtoolDeviceProvisioningServiceIDScope_43553, out DataWideLabtoolDeviceProvisioningServiceIDScope_43553Comp);
            CreateFieldRow(out CVBtnCloudRegion_43554, out LblCloudRegion_43554, out CloudRegion_43554, out RTDBtnCloudRegion_43554, out CpyBtnCloudRegion_43554, out CloudRegion_43554Comp);
            CreateFieldRow(out CVBtnDataWideLabtoolDeviceProvisioningServiceURI_43555, out LblDataWideLabtoolDeviceProvisioningServiceURI_43555, out DataWideLabtoolDeviceProvisioningServiceURI_43555, out RTDBtnDataWideLabtoolDeviceProvisioningServiceURI_43555, out CpyBtnDataWideLabtoolDeviceProvisioningServiceURI_43555, out DataWideLabtoolDeviceProvisioningServiceURI_43555Comp);
            CreateFieldRow(out CVBtnDataWideIdentityManagementGatewayHostname_43556, out LblDataWideIdentityManagementGatewayHostname_43556, out DataWideIdentityManagementGatewayHostname_43556, out RTDBtnDataWideIdentityManagementGatewayHostname_43556, out CpyBtnDataWideIdentityManagementGatewayHostname_43556, out DataWideIdentityManagementGatewayHostname_43556Comp);
            CreateFieldRow(out CVBtnDataWideVirtualPartnerGatewayHostname_43557, out LblDataWideVirtualPartnerGatewayHostname_43557, out DataWideVirtualPartnerGatewayHostname_43557, out RTDBtnDataWideVirtualPartnerGatewayHostname_43557, out CpyBtnDataWideVirtualPartnerGatewayHostname_43557, out DataWideVirtualPartnerGatewayHostname_43557Comp);

            // URL Table
            ExpanderDataWideURLTable = new AcpExpander();
            // Sixth toolbar created, before the web browser group box.
            RecNavToolbarExpanderDataWideURLTable = CreateRecNavToolbar();
            GroupBoxExpanderDataWideWebBrowserPseudo0 = new AcpGroupBox();
            // Combo row created before the table's grids and data presenter.
            CreateFieldRow(out CVBtnDataWideWebBrowserEnableFld, out LblDataWideWebBrowserEnableFld, out DataWideWebBrowserEnableFld, out RTDBtnDataWideWebBrowserEnableFld, out CpyBtnDataWideWebBrowserEnableFld, out DataWideWebBrowserEnableFldComp);
            ExpanderDataWideURLTableGrid = new Grid();
            ExpanderDataWideURLTableTableGrid = new Grid();
            ExpanderDataWideURLTableTableView = new AcpGroupBox();
            // Bookmark data presenter, created before its two columns.
            ExpanderDataWideURLTableTable = new AcpXamDataPresenter();
            BookmarkName_Col = new UnboundField();
            BookmarkURL_Col = new UnboundField();
            ExpanderDataWideURLTableSRecView = new AcpGroupBox();
            gridExpanderDataWideURLTablSRecView = new Grid();
            // Two single-record rows, matching the two columns in order.
            CreateFieldRow(out CVBtnBookmarkName, out LblBookmarkName, out BookmarkName, out RTDBtnBookmarkName, out CpyBtnBookmarkName, out BookmarkNameComp);
            CreateFieldRow(out CVBtnBookmarkURL, out LblBookmarkURL, out BookmarkURL, out RTDBtnBookmarkURL, out CpyBtnBookmarkURL, out BookmarkURLComp);

            // Bookmark Quick Access
            ExpanderDataWideBookmarkQuickAccess = new AcpExpander();
            // Seventh and last toolbar created. It is also the last one OnLoaded resets.
            RecNavToolbarExpanderDataWideBookmarkQuickAccessTable = CreateRecNavToolbar();
            ExpanderDataWideBookmarkQuickAccessGrid = new Grid();
            ExpanderDataWideBookmarkQuickAccessTableGrid = new Grid();
            ExpanderDataWideBookmarkQuickAccessTableView = new AcpGroupBox();
            ExpanderDataWideBookmarkQuickAccessTable = new AcpXamDataPresenter();
            BookmarkQuickAccessControlName_Col = new UnboundField();
            BookmarkSelection_Col = new UnboundField();
            ExpanderDataWideBookmarkQuickAccessSRecView = new AcpGroupBox();
            gridExpanderDataWideBookmarkQuickAccessSRecView = new Grid();
            // TField is inferred as AcpLabel here, so the input is a label.
            CreateFieldRow(out CVBtnBookmarkQuickAccessControlName, out LblBookmarkQuickAccessControlName, out BookmarkQuickAccessControlName, out RTDBtnBookmarkQuickAccessControlName, out CpyBtnBookmarkQuickAccessControlName, out BookmarkQuickAccessControlNameComp);
            // Combo row, the last control created by InitializeLayout.
            CreateFieldRow(out CVBtnBookmarkSelection, out LblBookmarkSelection, out BookmarkSelection, out RTDBtnBookmarkSelection, out CpyBtnBookmarkSelection, out BookmarkSelectionComp);
        }

        /// <summary>
        /// Creates a navigation hyperlink that jumps to its section
        /// </summary>
        private Hyperlink CreateHyperlink()
        {
            Hyperlink hyperlink = new Hyperlink();
            // All thirteen hyperlinks share this handler. Because it is attached to the hyperlink
            // itself, the sender it receives is the clicked hyperlink.
            hyperlink.Click += new RoutedEventHandler(HLinkClick);
            return hyperlink;
        }

        /// <summary>
        /// Creates a record navigation toolbar for a table
        /// </summary>
        private AcpRecNavToolbar CreateRecNavToolbar()
        {
            AcpRecNavToolbar toolbar = new AcpRecNavToolbar();
            // ModeClick is the only event this helper hooks. Image and focus are set later by
            // OnLoaded.
            toolbar.ModeClick += new RoutedEventHandler(OnModeClick);
            return toolbar;
        }

        /// <summary>
        /// Creates the controls of one field row: custom view, label, field,
        /// RTD button, copy button and compare field
        /// </summary>
        private void CreateFieldRow<TField, TCompare>(
            out AcpCustomViewCheckBox customViewButton,
            out AcpLabel label,
            out TField field,
            out AcpRtdButton rtdButton,
            out AcpCopyButton copyButton,
            out TCompare compareField)
            where TField : UIElement, new()
            where TCompare : new()
        {
            // The six controls are created in the same order as the out parameters. The custom
            // view check box and both buttons get no handler here.
            customViewButton = new AcpCustomViewCheckBox();
            label = new AcpLabel();
            // The same OnFieldNameDoubleClick is also given below as a RoutedEventHandler. It must
            // therefore accept both delegate shapes, either through overloads or through an
            // event-args parameter of a common base type such as RoutedEventArgs.
            label.MouseDoubleClick += new MouseButtonEventHandler(OnFieldNameDoubleClick);
            // new TField() is allowed by the new() constraint, and the UIElement constraint is
            // what makes GotFocus available on the next line.
            field = new TField();
            // Focusing the input by mouse or keyboard reaches the same handler as double-clicking
            // the label, so both ways of entering a row run the same code.
            field.GotFocus += new RoutedEventHandler(OnFieldNameDoubleClick);
            rtdButton = new AcpRtdButton();
            copyButton = new AcpCopyButton();
            // TCompare only needs a parameterless constructor. Since no event is hooked on it, it
            // can be AcpCheckBox or AcpLabel as the field declarations require.
            compareField = new TCompare();
        }
        #endregion

        /// <summary>
        /// When page is loaded, UpdateDisplay, subscribe event listeners
        /// </summary>
        /// <param name="sender">Object that is passing message</param>
        /// <param name="e">EventArgs</param>
        public void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Runs first, so the stance and toolbar steps later in this handler come after the
            // display refresh.
            UpdateDisplay();

            // subscribe any other listeners needed
            OnPageLoaded(sender, e);
            // Adds one OnPageUnloaded subscription per load. OnUnloaded removes one per unload, so
            // a full load and unload cycle leaves the count unchanged.
            Unloaded += new RoutedEventHandler(OnPageUnloaded);

            // set Check Boxes for Data Wide GENERAL SNMPTraps

            CheckBox[] checkBoxDataWideGeneralSNMPTraps = {
                DataWideGeneralSNMPTraps_A9166,
                DataWideGeneralSNMPTraps_A9166Comp,
            };

            // The array is typed CheckBox, so both AcpCheckBox controls must convert to CheckBox
            // for this to compile. The state array is a field initialized with three false flags,
            // and the call passes it as it stands.
            SetCheckBoxesStance(checkBoxDataWideGeneralSNMPTraps,
                initCheckBoxDataWideGeneralSNMPTrapsState);

            // set Check Boxes for Data Wide GENERAL Context Deactivation Alert Tone

            CheckBox[] checkBoxDataWideGeneralContextDeactivationAlertTone = {
                DataWideGeneralContextDeactivationAlertTone_A7715,
                DataWideGeneralContextDeactivationAlertTone_A7715Comp,
            };

            // Same call shape as above: the input and its Comp twin in a CheckBox array, plus a
            // field holding three flags that start false.
            SetCheckBoxesStance(checkBoxDataWideGeneralContextDeactivationAlertTone,
                initCheckBoxDataWideGeneralContextDeactivationAlertToneState);

            // set Check Boxes for Data Wide GENERAL ICMP Echo

            CheckBox[] checkBoxDataWideGeneralICMPEcho = {
                DataWideGeneralICMPEcho_A8219,
                DataWideGeneralICMPEcho_A8219Comp,
            };

            // Third pair handled the same way, this time with a state array of two flags that
            // start false.
            SetCheckBoxesStance(checkBoxDataWideGeneralICMPEcho,
                initCheckBoxDataWideGeneralICMPEchoState);

            // set Text Boxes for Data Wide GENERAL Subscriber IP Address 1

            AcpTextBox[] textBoxDataWideGeneralSubscriberIPAddress1 = {
                DataWideGeneralSubscriberIPAddress1_A9222,
            };

            // Only the input text box goes in, not its AcpLabel compare control. The state array
            // holds two flags that start false.
            SetAcpControlsStance(textBoxDataWideGeneralSubscriberIPAddress1,
                initTextBoxDataWideGeneralSubscriberIPAddress1State);

            // Each toolbar gets its own try block, so an exception from one is published and the
            // next toolbar is still set up. Within a block, a throw from SetImage skips
            // FocusToolbar for that toolbar.
            try
            {
                // Change the toolbar image to Expand.
                RecNavToolbarExpanderDataWideConfiguredNetworksList.SetImage(Ec.Tblmodes.NormalModeCfgIndex);

                // Set the focus to the record navigation toolbar.
                RecNavToolbarExpanderDataWideConfiguredNetworksList.FocusToolbar();
            }
            catch (Exception exception)
            {
                // Publishes at AcpErrorLevel.Error with this page as source and does not rethrow,
                // so OnLoaded continues and the Loaded event completes.
                AcpException.Publish(this, AcpErrorLevel.Error, exception);
            }

            // Data modem table toolbar, with the same steps and error handling as the
            // configured-networks block above.
            try
            {
                // Change the toolbar image to Expand.
                RecNavToolbarExpanderDataWideDataModemTable.SetImage(Ec.Tblmodes.NormalModeCfgIndex);

                // Set the focus to the record navigation toolbar.
                RecNavToolbarExpanderDataWideDataModemTable.FocusToolbar();
            }
            catch (Exception exception)
            {
                // A failure here is published and the NAT list toolbar block still runs.
                AcpException.Publish(this, AcpErrorLevel.Error, exception);
            }

            // NAT list toolbar, third in the sequence, which matches the creation order in
            // InitializeLayout.
            try
            {
                // Change the toolbar image to Expand.
                RecNavToolbarExpanderDataWideNATListTable.SetImage(Ec.Tblmodes.NormalModeCfgIndex);

                // Set the focus to the record navigation toolbar.
                RecNavToolbarExpanderDataWideNATListTable.FocusToolbar();
            }
            catch (Exception exception)
            {
                // A failure here is published and the data user list toolbar block still runs.
                AcpException.Publish(this, AcpErrorLevel.Error, exception);
            }

            // Data user list toolbar, fourth in the sequence.
            try
            {
                // Change the toolbar image to Expand.
                RecNavToolbarExpanderDataWideDataUserListTable.SetImage(Ec.Tblmodes.NormalModeCfgIndex);

                // Set the focus to the record navigation toolbar.
                RecNavToolbarExpanderDataWideDataUserListTable.FocusToolbar();
            }
            catch (Exception exception)
            {
                // A failure here is published and the quick text message toolbar block still runs.
                AcpException.Publish(this, AcpErrorLevel.Error, exception);
            }

            // Quick text message toolbar, fifth in the sequence.
            try
            {
                // Change the toolbar image to Expand.
                RecNavToolbarExpanderDataWideQuickTextMessageListTable.SetImage(Ec.Tblmodes.NormalModeCfgIndex);

                // Set the focus to the record navigation toolbar.
                RecNavToolbarExpanderDataWideQuickTextMessageListTable.FocusToolbar();
            }
            catch (Exception exception)
            {
                // A failure here is published and the URL table toolbar block still runs.
                AcpException.Publish(this, AcpErrorLevel.Error, exception);
            }

            // URL table toolbar, sixth in the sequence.
            try
            {
                // Change the toolbar image to Expand.
                RecNavToolbarExpanderDataWideURLTable.SetImage(Ec.Tblmodes.NormalModeCfgIndex);

                // Set the focus to the record navigation toolbar.
                RecNavToolbarExpanderDataWideURLTable.FocusToolbar();
            }
            catch (Exception exception)
            {
                // A failure here is published and the bookmark quick access toolbar block still
                // runs.
                AcpException.Publish(this, AcpErrorLevel.Error, exception);
            }

            // Last toolbar handled. Because the blocks follow creation order, FocusToolbar is
            // called on this one after the other six.
            try
            {
                // Change the toolbar image to Expand.
                RecNavToolbarExpanderDataWideBookmarkQuickAccessTable.SetImage(Ec.Tblmodes.NormalModeCfgIndex);

                // Set the focus to the record navigation toolbar.
                RecNavToolbarExpanderDataWideBookmarkQuickAccessTable.FocusToolbar();
            }
            catch (Exception exception)
            {
                // Last catch of OnLoaded. After it the handler returns normally even if every
                // toolbar failed.
                AcpException.Publish(this, AcpErrorLevel.Error, exception);
            }

        }

        /// <summary>
        /// Handles Unloaded. It is attached once in InitializeLayout and removes one of the
        /// OnPageUnloaded subscriptions that OnLoaded adds.
        /// </summary>
        public void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // unsubscribe any listeners
            Loaded -= new RoutedEventHandler(OnPageLoaded);
            // Removing through a newly built delegate works because delegate equality compares
            // target and method, not the delegate reference.
            Unloaded -= new RoutedEventHandler(OnPageUnloaded);
        }
    }
}
