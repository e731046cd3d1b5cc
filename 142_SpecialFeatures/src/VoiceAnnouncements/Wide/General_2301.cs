using System.Collections.Generic;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using System;


namespace SpecialFeatures.VoiceAnnouncements.Wide
{
#pragma warning disable 1591
    /// <summary>
    /// General
    /// </summary>
    [Serializable]
    public sealed class General : FeatureSection
    {
        ///<Field Type="AcpField" Name="ScanOnAnnouncementID_A22250" Format="DecimalSimple" ENR="22250" StoreEscaped="false" />
        public AcpRecRefField ScanOnAnnouncementID_A22250 { get; }

        ///<Field Type="AcpField" Name="ScanOffAnnouncementID_A22252" Format="DecimalSimple" ENR="22252" StoreEscaped="false"/>
        public AcpRecRefField ScanOffAnnouncementID_A22252 { get; }

        ///<Field Type="AcpField" Name="MonitorOnAnnouncementID_A22254" Format="DecimalSimple" ENR="22254" StoreEscaped="false"/>
        public AcpRecRefField MonitorOnAnnouncementID_A22254 { get; }

        ///<Field Type="AcpField" Name="MonitorOffAnnouncementID_A22256" Format="DecimalSimple" ENR="22256" StoreEscaped="false"/>
        public AcpRecRefField MonitorOffAnnouncementID_A22256 { get; }

        ///<Field Type="AcpField" Name="DirectModeOnAnnouncementID_A22258" Format="HexadecimalWithPrefix" ENR="22258" StoreEscaped="false"/>
        public AcpRecRefField DirectModeOnAnnouncementID_A22258 { get; }

        ///<Field Type="AcpField" Name="DirectModeOffAnnouncementID_A22121" Format="DecimalSimple" ENR="22121" StoreEscaped="false"/>
        public AcpRecRefField DirectModeOffAnnouncementID_A22121 { get; }

        ///<Field Type="AcpField" Name="TxInhibitOnAnnouncementID_A22260" Format="DecimalSimple" ENR="22260" StoreEscaped="false"/>
        public AcpRecRefField TxInhibitOnAnnouncementID_A22260 { get; }

        ///<Field Type="AcpField" Name="TxInhibitOffAnnouncementID_A22262" Format="DecimalSimple" ENR="22262" StoreEscaped="false"/>
        public AcpRecRefField TxInhibitOffAnnouncementID_A22262 { get; }

        /// <Field Label="InCallUserAlertOn" UILabel="" WikiTopic="InCallUserAlertOn" ENR="41497" DevHelp="" QSRef="" JIRA="" UserMaySet="Write" Type="AcpField" Format="DecimalSimple" Min="0" Max="65535" Step="1" StartIndex="1" EndIndex="2" ID="A41497" StoreEncrypted="False" Helptext="" Category="Cat10 (Filtered)" > 0 if option set / 0xFFFF if option not set </Field>
        public AcpRecRefField RadErgoCfgVAWide_A41497 { get; }

        /// <Field Label="InCallUserAlertOff" UILabel="" WikiTopic="InCallUserAlertOff" ENR="41499" DevHelp="" QSRef="" JIRA="" UserMaySet="Write" Type="AcpField" Format="DecimalSimple" Min="0" Max="65535" Step="1" StartIndex="19" EndIndex="20" ID="A41499" StoreEncrypted="False" Helptext="" Category="Cat10 (Filtered)" > 0 if option set / 0xFFFF if option not set </Field>
        public AcpRecRefField RadErgoCfgVAWide_A41499 { get; }

        /// <Field Label="EmergencyOn" UILabel="" WikiTopic="EmergencyOn" ENR="41500" DevHelp="" QSRef="" JIRA="" UserMaySet="Write" Type="AcpField" Format="DecimalSimple" Min="0" Max="65535" Step="1" StartIndex="21" EndIndex="22" ID="A41500" StoreEncrypted="False" Helptext="" Category="Cat10 (Filtered)" > 0 if option set / 0xFFFF if option not set </Field>
        public AcpRecRefField RadErgoCfgVAWide_A41500 { get; }

        /// <Field Label="SecureTxSelectOn" UILabel="" WikiTopic="SecureTxSelectOn" ENR="41501" DevHelp="" QSRef="" JIRA="" UserMaySet="Write" Type="AcpField" Format="DecimalSimple" Min="0" Max="65535" Step="1" StartIndex="21" EndIndex="22" ID="A41501" StoreEncrypted="False" Helptext="" Category="Cat10 (Filtered)" > 0 if option set / 0xFFFF if option not set </Field>
        public AcpRecRefField RadErgoCfgVAWide_A41501 { get; }

        /// <Field Label="SecureTxSelectOff" UILabel="" WikiTopic="SecureTxSelectOff" ENR="41502" DevHelp="" QSRef="" JIRA="" UserMaySet="Write" Type="AcpField" Format="DecimalSimple" Min="0" Max="65535" Step="1" StartIndex="41" EndIndex="42" ID="A41502" StoreEncrypted="False" Helptext="" Category="Cat10 (Filtered)" > 0 if option set / 0xFFFF if option not set </Field>
        public AcpRecRefField RadErgoCfgVAWide_A41502 { get; }

        /// <Field Label="KeypadControlsOn" UILabel="" WikiTopic="KeypadControlsOn" ENR="41503" DevHelp="" QSRef="" JIRA="" UserMaySet="Write" Type="AcpField" Format="DecimalSimple" Min="0" Max="65535" Step="1" StartIndex="41" EndIndex="42" ID="A41503" StoreEncrypted="False" Helptext="" Category="Cat10 (Filtered)"> 0 if option set / 0xFFFF if option not set </Field>
        public AcpRecRefField RadErgoCfgVAWide_A41503 { get; }

        /// <Field Label="KeypadControlsOff" UILabel="" WikiTopic="KeypadControlsOff" ENR="41504" DevHelp="" QSRef="" JIRA="" UserMaySet="Write" Type="AcpField" Format="DecimalSimple" Min="0" Max="65535" Step="1" StartIndex="43" EndIndex="44" ID="A41504" StoreEncrypted="False" Helptext="" Category="Cat10 (Filtered)"> 0 if option set / 0xFFFF if option not set </Field>
        public AcpRecRefField RadErgoCfgVAWide_A41504 { get; }

        /// <Field Label="MultiFuncPrimaryMode" UILabel="" WikiTopic="MultiFuncPrimaryMode" ENR="41505" DevHelp="" QSRef="" JIRA="" UserMaySet="Write" Type="AcpField" Format="DecimalSimple" Min="0" Max="65535" Step="1" StartIndex="45" EndIndex="46" ID="A41505" StoreEncrypted="False" Helptext="" Category="Cat10 (Filtered)"> 0 if option set / 0xFFFF if option not set </Field>
        public AcpRecRefField RadErgoCfgVAWide_A41505 { get; }

        /// <Field Label="MultiFuncSecondaryMode" UILabel="" WikiTopic="MultiFuncSecondaryMode" ENR="41506" DevHelp="" QSRef="" JIRA="" UserMaySet="Write" Type="AcpField" Format="DecimalSimple" Min="0" Max="65535" Step="1" StartIndex="47" EndIndex="48" ID="A41506" StoreEncrypted="False" Helptext="" Category="Cat10 (Filtered)"> 0 if option set / 0xFFFF if option not set </Field>
        public AcpRecRefField RadErgoCfgVAWide_A41506 { get; }

        ///<Field Type="AcpField" Name="WrongBatteryOnAnnouncementID_43251" Format="HexadecimalWithPrefix" ENR="43251" StoreEscaped="false"/>
        public AcpRecRefField WrongBatteryOnAnnouncementID_43251 { get; }

        /// <Field Label="ScanOnAnnouncementVoiceCommand" UILabel="" WikiTopic="ScanOnAnnouncementVoiceCommand" ENR="22251" DevHelp="" QSRef="" JIRA="" UserMaySet="Write" Type="AcpField" Format="AsciiUnlimited" Min="" Max="" Step="1" StartIndex="1" EndIndex="128" ID="A22251" StoreEncrypted="False" Helptext="Corresponds with A22250 - ScanOnAnnouncementID" Category="Cat1 (Filtered)-NA" />
        public AcpField<string> RadErgoScanOnAnnouncementVoiceCommand { get; }

        /// <Field Label="ScanOffAnnouncementVoiceCommand" UILabel="" WikiTopic="ScanOffAnnouncementVoiceCommand" ENR="22253" DevHelp="" QSRef="" JIRA="" UserMaySet="Write" Type="AcpField" Format="AsciiUnlimited" Min="" Max="" Step="1" StartIndex="1" EndIndex="128" ID="A22253" StoreEncrypted="False" Helptext="Corresponds with A22252 - ScanOffAnnouncementID" Category="Cat1 (Filtered)-NA" />
        public AcpField<string> RadErgoScanOffAnnouncementVoiceCommand { get; }

        /// <Field Label="MonitorOnAnnouncementVoiceCommand" UILabel="" WikiTopic="MonitorOnAnnouncementVoiceCommand" ENR="22255" DevHelp="" QSRef="" JIRA="" UserMaySet="Write" Type="AcpField" Format="AsciiUnlimited" Min="" Max="" Step="1" StartIndex="1" EndIndex="128" ID="A22255" StoreEncrypted="False" Helptext="Corresponds with A22254 - MonitorOnAnnouncementID" Category="Cat1 (Filtered)-NA" />
        public AcpField<string> RadErgoMonitorOnVoiceCommand { get; }

        /// <Field Label="MonitorOffAnnouncementVoiceCommand" UILabel="" WikiTopic="MonitorOffAnnouncementVoiceCommand" ENR="22257" DevHelp="" QSRef="" JIRA="" UserMaySet="Write" Type="AcpField" Format="AsciiUnlimited" Min="" Max="" Step="1" StartIndex="1" EndIndex="128" ID="A22257" StoreEncrypted="False" Helptext="Corresponds with A22256 - MonitorOffAnnouncementID" Category="Cat1 (Filtered)-NA" />
        public AcpField<string> RadErgoMonitorOffVoiceCommand { get; }

        /// <Field Label="DirectModeOnAnnouncementVoiceCommand" UILabel="" WikiTopic="DirectModeOnAnnouncementVoiceCommand" ENR="22259" DevHelp="" QSRef="" JIRA="" UserMaySet="Write" Type="AcpField" Format="AsciiUnlimited" Min="" Max="" Step="1" StartIndex="1" EndIndex="128" ID="A22259" StoreEncrypted="False" Helptext="Corresponds with A22258 - DirectModeOnAnnouncementID" Category="Cat1 (Filtered)-NA" />
        public AcpField<string> RadErgoDirectModeOnVoiceCommand { get; }

        /// <Field Label="DirectModeOffAnnouncementVoiceCommand" UILabel="" WikiTopic="DirectModeOffAnnouncementVoiceCommand" ENR="22261" DevHelp="" QSRef="" JIRA="" UserMaySet="Write" Type="AcpField" Format="AsciiUnlimited" Min="" Max="" Step="1" StartIndex="1" EndIndex="128" ID="A22261" StoreEncrypted="False" Helptext="Corresponds with A22260 - DirectModeOffAnnouncementID" Category="Cat1 (Filtered)-NA" />
        public AcpField<string> RadErgoDirectModeOffVoiceCommand { get; }

        /// <Field Label="TxInhibitOnAnnouncementVoiceCommand" UILabel="" WikiTopic="TxInhibitOnAnnouncementVoiceCommand" ENR="22263" DevHelp="" QSRef="" JIRA="" UserMaySet="Write" Type="AcpField" Format="AsciiUnlimited" Min="" Max="" Step="1" StartIndex="1" EndIndex="128" ID="A22263" StoreEncrypted="False" Helptext="Corresponds with A22262 - TypeOfVoiceCommand" Category="Cat1 (Filtered)-NA" />
        public AcpField<string> RadErgoTxInhibitOnVoiceCommand { get; }

        /// <Field Label="TxInhibitOffAnnouncementVoiceCommand" UILabel="" WikiTopic="TxInhibitOffAnnouncementVoiceCommand" ENR="22264" DevHelp="" QSRef="" JIRA="" UserMaySet="Write" Type="AcpField" Format="AsciiUnlimited" Min="" Max="" Step="1" StartIndex="1" EndIndex="128" ID="A22264" StoreEncrypted="False" Helptext="Corresponds with A22262 - TypeOfVoiceCommand" Category="Cat1 (Filtered)-NA" />
        public AcpField<string> RadErgoTxInhibitOffVoiceCommand { get; }

        /// <Field Label="EmergencyOnVoiceCommand" UILabel="" WikiTopic="EmergencyOnVoiceCommand" ENR="22266" DevHelp="" QSRef="" JIRA="" UserMaySet="Write" Type="AcpField" Format="AsciiUnlimited" Min="" Max="" Step="1" StartIndex="1" EndIndex="128" ID="A22266" StoreEncrypted="False" Helptext="Corresponds with A41500 - EmergencyOn" Category="Cat1 (Filtered)-NA" />
        public AcpField<string> RadErgoEmergencyOnVoiceCommand { get; }

        /// <Field Label="InCallUserAlertOnVoiceCommand" UILabel="" WikiTopic="InCallUserAlertOnVoiceCommand" ENR="41498" DevHelp="" QSRef="" JIRA="" UserMaySet="Write" Type="AcpField" Format="AsciiUnlimited" Min="" Max="" Step="1" StartIndex="1" EndIndex="128" ID="A41498" StoreEncrypted="False" Helptext="Corresponds with A41497 - InCallUserAlertOn" Category="Cat1 (Filtered)-NA" />
        public AcpField<string> RadErgoInCallUserAlertOnVoiceCommand { get; }

        /// <Field Label="InCallUserAlertOffVoiceCommand" UILabel="" WikiTopic="InCallUserAlertOffVoiceCommand" ENR="41500" DevHelp="" QSRef="" JIRA="" UserMaySet="Write" Type="AcpField" Format="AsciiUnlimited" Min="" Max="" Step="1" StartIndex="1" EndIndex="128" ID="A41500" StoreEncrypted="False" Helptext="Corresponds with A41499 - InCallUserAlertOff" Category="Cat1 (Filtered)-NA" />
        public AcpField<string> RadErgoInCallUserAlertOffVoiceCommand { get; }

        /// <Field Label="SecureTxSelectOnVoiceCommand" UILabel="" WikiTopic="SecureTxSelectOnVoiceCommand" ENR="41502" DevHelp="" QSRef="" JIRA="" UserMaySet="Write" Type="AcpField" Format="AsciiUnlimited" Min="" Max="" Step="1" StartIndex="1" EndIndex="128" ID="A41502" StoreEncrypted="False" Helptext="Corresponds with A41501 - SecureTxSelectOn" Category="Cat1 (Filtered)-NA" />
        public AcpField<string> RadErgoSecureTxSelectOnVoiceCommand { get; }

        /// <Field Label="SecureTxSelectOffVoiceCommand" UILabel="" WikiTopic="SecureTxSelectOffVoiceCommand" ENR="41504" DevHelp="" QSRef="" JIRA="" UserMaySet="Write" Type="AcpField" Format="AsciiUnlimited" Min="" Max="" Step="1" StartIndex="1" EndIndex="128" ID="A41504" StoreEncrypted="False" Helptext="Corresponds with A41502 - SecureTxSelectOff" Category="Cat1 (Filtered)-NA" />
        public AcpField<string> RadErgoSecureTxSelectOffVoiceCommand { get; }

        /// <Field Label="KeypadControlsOnVoiceCommand" UILabel="" WikiTopic="KeypadControlsOnVoiceCommand" ENR="41506" DevHelp="" QSRef="" JIRA="" UserMaySet="Write" Type="AcpField" Format="AsciiUnlimited" Min="" Max="" Step="1" StartIndex="1" EndIndex="128" ID="A41506" StoreEncrypted="False" Helptext="Corresponds with A41503 - KeypadControlsOn" Category="Cat1 (Filtered)-NA" />
        public AcpField<string> RadErgoKeyPadControlsLockOnVoiceCommand { get; }

        /// <Field Label="KeypadControlsOffVoiceCommand" UILabel="" WikiTopic="KeypadControlsOffVoiceCommand" ENR="41508" DevHelp="" QSRef="" JIRA="" UserMaySet="Write" Type="AcpField" Format="AsciiUnlimited" Min="" Max="" Step="1" StartIndex="1" EndIndex="128" ID="A41508" StoreEncrypted="False" Helptext="Corresponds with A41504 - KeypadControlsOff" Category="Cat1 (Filtered)-NA" />
        public AcpField<string> RadErgoKeyPadControlsLockOffVoiceCommand { get; }

        /// <Field Label="MultiFuncPrimaryModeVoiceCommand" UILabel="" WikiTopic="MultiFuncPrimaryModeVoiceCommand" ENR="41510" DevHelp="" QSRef="" JIRA="" UserMaySet="Write" Type="AcpField" Format="AsciiUnlimited" Min="" Max="" Step="1" StartIndex="1" EndIndex="128" ID="A41510" StoreEncrypted="False" Helptext="Corresponds with A41505 - MultiFuncPrimaryMode" Category="Cat1 (Filtered)-NA" />
        public AcpField<string> RadErgoMultiFuntionalButtonPrimaryModeCommand { get; }

        /// <Field Label="MultiFuncSecondaryModeVoiceCommand" UILabel="" WikiTopic="MultiFuncSecondaryModeVoiceCommand" ENR="41512" DevHelp="" QSRef="" JIRA="" UserMaySet="Write" Type="AcpField" Format="AsciiUnlimited" Min="" Max="" Step="1" StartIndex="1" EndIndex="128" ID="A41512" StoreEncrypted="False" Helptext="Corresponds with A41506 - MultiFuncSecondaryMode" Category="Cat1 (Filtered)-NA" />
        public AcpField<string> RadErgoMultiFuntionalButtonSecondaryModeCommand { get; }

        /// <Field Label="WrongBatteryOnAnnouncementVoiceCommand" UILabel="" WikiTopic="WrongBatteryOnAnnouncementVoiceCommand" ENR="43252" DevHelp="" QSRef="" JIRA="" UserMaySet="Write" Type="AcpField" Format="AsciiUnlimited" Min="" Max="" Step="1" StartIndex="1" EndIndex="128" ID="A43252" StoreEncrypted="False" Helptext="Corresponds with A43251 - WrongBatteryOnAnnouncementID" Category="Cat1 (Filtered)-NA" />
        public AcpField<string> RadErgoWrongBatteryVoiceCommand { get; }

        ///<Field Label="Exit Hazard Zone Mode" Type="AcpRecRefField" Format="DecimalSimple" Applicable="false" Min="0" Max="8" Category="Cat1 (Filtered)-NA" Visible="false" Editable="false"/>
        public AcpRecRefField RadErgoCfgVAWideExitHazardZoneMode { get; }

        ///<Field Label="Exit Hazard Zone Mode Announcement Voice Command" Type="AcpField" Format="AsciiUnlimited" StartIndex="1" EndIndex="128" Editable="false" Max="4000" UILabel="Exit Hazard Zone Mode Announcement Voice Command"/>
        public AcpField<string> RadErgoExitHazardZoneModeAnnouncementVoiceCommand { get; }

        ///<Field Label="Self Check Failure" Type="AcpRecRefField" Format="DecimalSimple" Applicable="false" Min="0" Max="2" Category="Cat8 (Filtering)" Visible="false" Editable="false"/>
        public AcpRecRefField RadErgoCfgVAWideSelfCheckFailure { get; }

        ///<Field Label="Self Check Failure Announcement Voice Command" Type="AcpField" Format="AsciiUnlimited" StartIndex="1" EndIndex="128" Editable="false" Max="4000" UILabel="Self Check Failure Announcement Voice Command"/>
        public AcpField<string> RadErgoSelfCheckFailAnnouncementVoiceCommand { get; }

        ///<Field Label="Accessory Failure" Type="AcpRecRefField" Format="DecimalSimple" Applicable="false" Min="0" Max="2" Category="Cat8 (Filtering)" Visible="false" Editable="false"/>
        public AcpRecRefField RadErgoCfgVAWideAccessoryFailure { get; }

        ///<Field Label="Accessory Failure Announcement Voice Command" Type="AcpField" Format="AsciiUnlimited" StartIndex="1" EndIndex="128" Editable="false" Max="4000" UILabel="Accessory Failure Announcement Voice Command"/>
        public AcpField<string> RadErgoAccessoryFailureAnnouncementVoiceCommand { get; }

        ///<Field Label="Out Of Range" Type="AcpRecRefField" Format="DecimalSimple" Applicable="false" Min="0" Max="2" Category="Cat9 (Filtering)" Visible="false" Editable="false"/>
        public AcpRecRefField RadErgoCfgVAWideOutOfRange { get; }

        ///<Field Label="Out Of Range Announcement Voice Command" Type="AcpField" Format="AsciiUnlimited" StartIndex="1" EndIndex="128" Editable="false" Max="4000" UILabel="Out Of Range Announcement Voice Command"/>
        public AcpField<string> RadErgoOutOfRangeAnnouncementVoiceCommand { get; }

        /// <Field Label="Over Temperature" Type="AcpRecRefField" Format="DecimalSimple" Applicable="false" Min="0" Max="2" Category="Cat9 (Filtering)" Visible="false" Editable="false"/>
        public AcpRecRefField RadErgoCfgVAWideOverTemperature { get; }

        ///<Field Label="Over temperature Announcement Voice Command" Type="AcpField" Format="AsciiUnlimited" StartIndex="1" EndIndex="128" Editable="false" Max="4000" UILabel="Out Of Range Announcement Voice Command"/>
        public AcpField<string> RadErgoOverTemperatureAnnouncementVoiceCommand { get; }

        ///<Field Label="Power Down Announcement Voice Command" Type="AcpField" Format="AsciiUnlimited" StartIndex="1" EndIndex="128" Editable="false" Max="4000" UILabel="Power Down Announcement Voice Command"/>
        public AcpField<string> RadErgoPowerDownAnnouncementVoiceCommand { get; }

        ///<Field Label="Antenna Failure Announcement Voice Command" Type="AcpField" Format="AsciiUnlimited" StartIndex="1" EndIndex="128" Editable="false" Max="4000" UILabel="Antenna Failure Announcement Voice Command"/>
        public AcpField<string> RadErgoAntennaFailureAnnouncementVoiceCommand { get; }

        ///<Field Label="Power Down" Type="AcpRecRefField" Format="DecimalSimple" Applicable="false" Min="0" Max="8" Category="Cat1 (Filtered)-NA" Visible="false" Editable="false"/>
        public AcpRecRefField RadErgoCfgVAWidePowerDown { get; }

        ///<Field Label="Antenna Failure" Type="AcpRecRefField" Format="DecimalSimple" Applicable="false" Min="0" Max="2" Category="Cat9 (Filtering)" Visible="false" Editable="false"/>
        public AcpRecRefField RadErgoCfgVAWideAntennaFailure { get; }

        ///<Field Label="RF Device Cumulative OverTemperature" Type="AcpRecRefField" Format="DecimalSimple" Applicable="false" Min="0" Max="1" Category="Cat9 (Filtering)" Visible="false" Editable="false"/>
        public AcpRecRefField RadErgoCfgVAWideRFDeviceCumulativeOverTemperature { get; }

        ///<Field Label="Optional Component Cumulative OverTemperature" Type="AcpRecRefField" Format="DecimalSimple" Applicable="false" Min="0" Max="1" Category="Cat9 (Filtering)" Visible="false" Editable="false"/>
        public AcpRecRefField RadErgoCfgVAWideOptionalComponentCumulativeOverTemperature { get; }

        ///<Field Label="Non-HZM Accessory" Type="AcpRecRefField" Format="DecimalSimple" Applicable="false" Min="0" Max="2" Category="Cat8 (Filtering)" Visible="false" Editable="false"/>
        public AcpRecRefField RadErgoCfgVAWideNonHZMAccessory { get; }

        ///<Field Label="Battery Cumulative OverTemperature" Type="AcpRecRefField" Format="DecimalSimple" Applicable="false" Min="0" Max="1" Category="Cat12 (ClampLimit)" Visible="false" Editable="false"/>
        public AcpRecRefField RadErgoCfgVAWideBatteryCumulativeOverTemperature { get; }

        ///<Field Label="Channel Fallback On" Type="AcpRecRefField" Format="DecimalSimple" Applicable="false" Min="0" Max="6" Category="Cat13 (Wide)" Visible="false" Editable="false"/>
        public AcpRecRefField RadErgoChannelFallbackOn { get; }
        ///<Field Label="Channel Fallback Off" Type="AcpRecRefField" Format="DecimalSimple" Applicable="false" Min="0" Max="6" Category="Cat13 (Wide)" Visible="false" Editable="false"/>
        public AcpRecRefField RadErgoChannelFallbackOff { get; }

        ///<Field Label="Battery High" Type="AcpRecRefField" Format="DecimalSimple" Applicable="false" Min="0" Max="2" Category="Cat12 (ClampLimit)" Visible="false" Editable="false"/>
        public AcpRecRefField RadErgoCfgVAWideBatteryHigh { get; }

        ///<Field Label="Battery Medium" Type="AcpRecRefField" Format="DecimalSimple" Applicable="false" Min="0" Max="2" Category="Cat12 (ClampLimit)" Visible="false" Editable="false"/>
        public AcpRecRefField RadErgoCfgVAWideBatteryMedium { get; }

        ///<Field Label="Battery Low" Type="AcpRecRefField" Format="DecimalSimple" Applicable="false" Min="0" Max="2" Category="Cat12 (ClampLimit)" Visible="false" Editable="false"/>
        public AcpRecRefField RadErgoCfgVAWideBatteryLow { get; }

        ///<Field Label="Battery Critical" Type="AcpRecRefField" Format="DecimalSimple" Applicable="false" Min="0" Max="2" Category="Cat12 (ClampLimit)" Visible="false" Editable="false"/>
        public AcpRecRefField RadErgoCfgVAWideBatteryCritical { get; }

        /// <Field Type="AcpField" Format="AsciiUnlimited" StartIndex="1" EndIndex="128" Editable="false" Max="4000" UILabel="RF Device Cumulative over temperature Voice Command"/>
        public AcpField<string> RadErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand { get; }

        /// <Field Type="AcpField" Format="AsciiUnlimited" StartIndex="1" EndIndex="128" Editable="false" Max="4000" UILabel="Optional Component Cumulative over temperature Voice Command"/>
        public AcpField<string> RadErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand { get; }

        /// <Field Type="AcpField" Format="AsciiUnlimited" StartIndex="1" EndIndex="128" Editable="false" Max="4000" UILabel="Battery Cumulative over temperature Voice Command"/>
        public AcpField<string> RadErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand { get; }

        /// <Field Type="AcpField" Format="AsciiUnlimited" StartIndex="1" EndIndex="128" Editable="false" Max="4000" UILabel="Non-HZM Accessory Voice Command"/>
        public AcpField<string> RadErgoNonHZMAccessoryAnnouncementVoiceCommand { get; }

        ///<Field Type="AcpField" Format="AsciiUnlimited" StartIndex="1" EndIndex="128" Editable="false" Max="4000" UILabel="Channel Fallback On Voice Command"/>
        public AcpField<string> RadErgoChannelFallbackOnVoiceCommand { get; }
        ///<Field Type="AcpField" Format="AsciiUnlimited" StartIndex="1" EndIndex="128" Editable="false" Max="4000" UILabel="Channel Fallback Off Voice Command"/>
        public AcpField<string> RadErgoChannelFallbackOffVoiceCommand { get; }

        /// <Field Type="AcpField" Format="AsciiUnlimited" StartIndex="1" EndIndex="128" Editable="false" Max="4000" UILabel="Battery High Voice Command"/>
        public AcpField<string> RadErgoBatteryHighVoiceCommand { get; }

        /// <Field Type="AcpField" Format="AsciiUnlimited" StartIndex="1" EndIndex="128" Editable="false" Max="4000" UILabel="Battery Medium Voice Command"/>
        public AcpField<string> RadErgoBatteryMediumVoiceCommand { get; }

        /// <Field Type="AcpField" Format="AsciiUnlimited" StartIndex="1" EndIndex="128" Editable="false" Max="4000" UILabel="Battery Low Voice Command"/>
        private AcpField<string> radErgoBatteryLowVoiceCommand;
        /// <summary>
        /// The plain value accessor reads and writes the underlying field with no conversion.
        /// </summary>
        public string RadErgoBatteryLowVoiceCommandValue
        {
            get { return radErgoBatteryLowVoiceCommand.Value; }
            set { radErgoBatteryLowVoiceCommand.Value = value; }
        }
        /// <summary>
        /// The mapping table refers to this property by name, so its name must stay in step with
        /// the mapping table's value for the battery-low entry.
        /// </summary>
        public AcpField<string> RadErgoBatteryLowVoiceCommand
        {
            get { return this.radErgoBatteryLowVoiceCommand; }
        }
        /// <summary>
        /// Same pass-through as the Value accessor. Both names write the same field, so a change
        /// through either one shows in the other.
        /// </summary>
        public string RadErgoBatteryLowVoiceCommand_UIValue
        {
            get { return radErgoBatteryLowVoiceCommand.Value; }
            set { radErgoBatteryLowVoiceCommand.Value = value; }
        }
        /// <summary>
        /// Applicability, validity, visibility and editability are all stored on the field itself;
        /// these wrappers keep no state of their own.
        /// </summary>
        public bool RadErgoBatteryLowVoiceCommand_Applicable
        {
            get { return radErgoBatteryLowVoiceCommand.Applicable; }
            set { radErgoBatteryLowVoiceCommand.Applicable = value; }
        }
        public bool RadErgoBatteryLowVoiceCommand_Valid
        {
            get { return radErgoBatteryLowVoiceCommand.Valid; }
            set { radErgoBatteryLowVoiceCommand.Valid = value; }
        }
        public bool RadErgoBatteryLowVoiceCommand_Visible
        {
            get { return radErgoBatteryLowVoiceCommand.Visible; }
            set { radErgoBatteryLowVoiceCommand.Visible = value; }
        }
        public bool RadErgoBatteryLowVoiceCommand_Editable
        {
            get { return radErgoBatteryLowVoiceCommand.Editable; }
            set { radErgoBatteryLowVoiceCommand.Editable = value; }
        }
        /// <summary>
        /// Read-only, because the label comes from the field's UIName.
        /// </summary>
        internal string RadErgoBatteryLowVoiceCommand_UILabel
        {
            get { return radErgoBatteryLowVoiceCommand.UIName; }
        }
        /// <summary>
        /// The static and dynamic hidden flags are kept apart and are exposed only inside this
        /// assembly.
        /// </summary>
        internal bool RadErgoBatteryLowVoiceCommand_HiddenStatic
        {
            get { return radErgoBatteryLowVoiceCommand.HiddenStatic; }
            set { radErgoBatteryLowVoiceCommand.HiddenStatic = value; }
        }
        internal bool RadErgoBatteryLowVoiceCommand_HiddenDynamic
        {
            get { return radErgoBatteryLowVoiceCommand.HiddenDynamic; }
            set { radErgoBatteryLowVoiceCommand.HiddenDynamic = value; }
        }
        /// <summary>
        /// Read-only view of whether the field differs.
        /// </summary>
        public bool RadErgoBatteryLowVoiceCommand_HasDiffs
        {
            get { return radErgoBatteryLowVoiceCommand._HasDiffs; }
        }


        /// <Field Type="AcpField" Format="AsciiUnlimited" StartIndex="1" EndIndex="128" Editable="false" Max="4000" UILabel="Battery Critical Voice Command"/>
        private AcpField<string> radErgoBatteryCriticalVoiceCommand;
        /// <summary>
        /// The plain value accessor reads and writes the underlying field with no conversion.
        /// </summary>
        public string RadErgoBatteryCriticalVoiceCommandValue
        {
            get { return radErgoBatteryCriticalVoiceCommand.Value; }
            set { radErgoBatteryCriticalVoiceCommand.Value = value; }
        }
        /// <summary>
        /// The mapping table refers to this property by name, so its name must stay in step with
        /// the mapping table's value for the battery-critical entry.
        /// </summary>
        public AcpField<string> RadErgoBatteryCriticalVoiceCommand
        {
            get { return this.radErgoBatteryCriticalVoiceCommand; }
        }
        /// <summary>
        /// Same pass-through as the Value accessor. Both names write the same field, so a change
        /// through either one shows in the other.
        /// </summary>
        public string RadErgoBatteryCriticalVoiceCommand_UIValue
        {
            get { return radErgoBatteryCriticalVoiceCommand.Value; }
            set { radErgoBatteryCriticalVoiceCommand.Value = value; }
        }
        /// <summary>
        /// Applicability, validity, visibility and editability are all stored on the field itself;
        /// these wrappers keep no state of their own.
        /// </summary>
        public bool RadErgoBatteryCriticalVoiceCommand_Applicable
        {
            get { return radErgoBatteryCriticalVoiceCommand.Applicable; }
            set { radErgoBatteryCriticalVoiceCommand.Applicable = value; }
        }
        public bool RadErgoBatteryCriticalVoiceCommand_Valid
        {
            get { return radErgoBatteryCriticalVoiceCommand.Valid; }
            set { radErgoBatteryCriticalVoiceCommand.Valid = value; }
        }
        public bool RadErgoBatteryCriticalVoiceCommand_Visible
        {
            get { return radErgoBatteryCriticalVoiceCommand.Visible; }
            set { radErgoBatteryCriticalVoiceCommand.Visible = value; }
        }
        public bool RadErgoBatteryCriticalVoiceCommand_Editable
        {
            get { return radErgoBatteryCriticalVoiceCommand.Editable; }
            set { radErgoBatteryCriticalVoiceCommand.Editable = value; }
        }
        /// <summary>
        /// Read-only, because the label comes from the field's UIName.
        /// </summary>
        internal string RadErgoBatteryCriticalVoiceCommand_UILabel
        {
            get { return radErgoBatteryCriticalVoiceCommand.UIName; }
        }
        /// <summary>
        /// The static and dynamic hidden flags are kept apart and are exposed only inside this
        /// assembly.
        /// </summary>
        internal bool RadErgoBatteryCriticalVoiceCommand_HiddenStatic
        {
            get { return radErgoBatteryCriticalVoiceCommand.HiddenStatic; }
            set { radErgoBatteryCriticalVoiceCommand.HiddenStatic = value; }
        }
        internal bool RadErgoBatteryCriticalVoiceCommand_HiddenDynamic
        {
            get { return radErgoBatteryCriticalVoiceCommand.HiddenDynamic; }
            set { radErgoBatteryCriticalVoiceCommand.HiddenDynamic = value; }
        }
        /// <summary>
        /// Read-only view of whether the field differs.
        /// </summary>
        public bool RadErgoBatteryCriticalVoiceCommand_HasDiffs
        {
            get { return radErgoBatteryCriticalVoiceCommand._HasDiffs; }
        }

        /// <Generated Fields>
        /// <Field Type="AcpField" Format="AsciiUnlimited" StartIndex="1" EndIndex="12" Min="3" Max="12" MaxLength="12" UILabel="Target Speaker"/>
        public string TTSTargetSpeaker => Features.Radio_Ergonomics_Configuration.Display_and_Menu.TtsSpeaker.TargetSpeaker;

        public RadioWide RefRadioWide
        {
            get
            {
                // Takes the first record of feature 2045. The "as" cast yields null when that
                // record is not a RadioWide, so callers must handle a null result.
                return FeatureManager.GetFeature(2045)[0] as RadioWide;
            }
        }

        /// <summary>Reference to other feature within the same FR.</summary>
        /// <param name="id">Record set ID.</param>
        /// <returns>Returns a reference to the other feature within the same FR, or null if not found.</returns>
        private IAcpRecordset GetFeature(int id)
        {
            // Stays null unless both the parent recordset and its container document are present.
            IAcpRecordset feature = null;

            // Either link may be missing, for example while the section is not yet attached to a
            // recordset or document; in that case the lookup is skipped and null is returned
            // instead of throwing.
            if(this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                feature = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }

        /// <summary>
        /// Keys are event-entry property names and values are the names of their paired
        /// text-to-speech command properties, both taken with nameof so that a property rename
        /// updates the map. Renaming a property changes its key string, so any caller that looks
        /// entries up by literal name must change too. A repeated key would make the initializer
        /// throw when the type is first used, so each event entry may appear only once. The table
        /// is static and shared by every General instance.
        /// </summary>
        private static Dictionary<string, string> voiceAnnouncementTtsFieldMapping = new Dictionary<string, string>
        {
            { nameof(ScanOnAnnouncementID_A22250), nameof(RadErgoScanOnAnnouncementVoiceCommand)},
            { nameof(ScanOffAnnouncementID_A22252), nameof(RadErgoScanOffAnnouncementVoiceCommand)},
            { nameof(MonitorOnAnnouncementID_A22254), nameof(RadErgoMonitorOnVoiceCommand)},
            { nameof(MonitorOffAnnouncementID_A22256), nameof(RadErgoMonitorOffVoiceCommand)},
            { nameof(DirectModeOnAnnouncementID_A22258), nameof(RadErgoDirectModeOnVoiceCommand)},
            { nameof(DirectModeOffAnnouncementID_A22121), nameof(RadErgoDirectModeOffVoiceCommand)},
            { nameof(TxInhibitOnAnnouncementID_A22260), nameof(RadErgoTxInhibitOnVoiceCommand)},
            { nameof(TxInhibitOffAnnouncementID_A22262), nameof(RadErgoTxInhibitOffVoiceCommand)},
            { nameof(RadErgoCfgVAWide_A41497), nameof(RadErgoInCallUserAlertOnVoiceCommand)},
            { nameof(RadErgoCfgVAWide_A41499), nameof(RadErgoInCallUserAlertOffVoiceCommand)},
            { nameof(RadErgoCfgVAWide_A41500), nameof(RadErgoEmergencyOnVoiceCommand)},
            { nameof(RadErgoCfgVAWide_A41501), nameof(RadErgoSecureTxSelectOnVoiceCommand)},
            { nameof(RadErgoCfgVAWide_A41502), nameof(RadErgoSecureTxSelectOffVoiceCommand)},
            { nameof(RadErgoCfgVAWide_A41503), nameof(RadErgoKeyPadControlsLockOnVoiceCommand)},
            { nameof(RadErgoCfgVAWide_A41504), nameof(RadErgoKeyPadControlsLockOffVoiceCommand)},
            { nameof(RadErgoCfgVAWide_A41505), nameof(RadErgoMultiFuntionalButtonPrimaryModeCommand)},
            { nameof(RadErgoCfgVAWide_A41506), nameof(RadErgoMultiFuntionalButtonSecondaryModeCommand)},
            { nameof(WrongBatteryOnAnnouncementID_43251), nameof(RadErgoWrongBatteryVoiceCommand)},
            { nameof(RadErgoCfgVAWideOverTemperature), nameof(RadErgoOverTemperatureAnnouncementVoiceCommand)},
            { nameof(RadErgoCfgVAWideRFDeviceCumulativeOverTemperature), nameof(RadErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand)},
            { nameof(RadErgoCfgVAWideOptionalComponentCumulativeOverTemperature), nameof(RadErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand)},
            { nameof(RadErgoCfgVAWideBatteryCumulativeOverTemperature), nameof(RadErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand)},
            { nameof(RadErgoCfgVAWideNonHZMAccessory), nameof(RadErgoNonHZMAccessoryAnnouncementVoiceCommand)},
            { nameof(RadErgoCfgVAWideExitHazardZoneMode), nameof(RadErgoExitHazardZoneModeAnnouncementVoiceCommand)},
            { nameof(RadErgoCfgVAWideOutOfRange), nameof(RadErgoOutOfRangeAnnouncementVoiceCommand)},
            { nameof(RadErgoCfgVAWidePowerDown), nameof(RadErgoPowerDownAnnouncementVoiceCommand)},
            { nameof(RadErgoCfgVAWideSelfCheckFailure), nameof(RadErgoSelfCheckFailAnnouncementVoiceCommand)},
            { nameof(RadErgoCfgVAWideAccessoryFailure), nameof(RadErgoAccessoryFailureAnnouncementVoiceCommand)},
            { nameof(RadErgoCfgVAWideAntennaFailure), nameof(RadErgoAntennaFailureAnnouncementVoiceCommand)},
            { nameof(RadErgoChannelFallbackOn), nameof(RadErgoChannelFallbackOnVoiceCommand)},
            { nameof(RadErgoChannelFallbackOff), nameof(RadErgoChannelFallbackOffVoiceCommand)},
            { nameof(RadErgoCfgVAWideBatteryHigh), nameof(RadErgoBatteryHighVoiceCommand)},
            { nameof(RadErgoCfgVAWideBatteryMedium), nameof(RadErgoBatteryMediumVoiceCommand)},
            { nameof(RadErgoCfgVAWideBatteryLow), nameof(RadErgoBatteryLowVoiceCommand)},
            { nameof(RadErgoCfgVAWideBatteryCritical), nameof(RadErgoBatteryCriticalVoiceCommand)}
        };

        /// <summary>
        /// Convention is that fields mapped are from Ergo FR
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> GetVoiceAnnouncementTtsMapping()
        {
            // Returns the shared static dictionary itself rather than a copy, so a caller that
            // adds or removes entries changes the mapping for every instance.
            return voiceAnnouncementTtsFieldMapping;
        }


        /// <summary>
        /// The state constraints are static, so a single set is shared by all General instances
        /// rather than held per record.
        /// </summary>
        private static class StateLogic
        {
            public static SeldeTro.ListItemStateConstraint MultiFuncButtonHiddenDynamic;
            public static SeldeTro.StateConstraint GeneralEditable;
            public static SeldeTro.StateConstraint ToneFeatureHiddenDynamic;
            public static SeldeTro.StateConstraint MultiFuncButtonEditable;
            public static SeldeTro.StateConstraint MultiFuncButtonText;
        }
    }

}
#pragma warning restore 1591
