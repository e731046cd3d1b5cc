using AcpBusinessLayer;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Common;


namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public partial class Features : FeatureSection
    {
        #region Pre Amp - UHF
        public bool RadWideFeaturePreAmpUHF_A42962_Applicable
        {
            get { return radWideFeaturePreAmpUHF_A42962.Applicable; }
            set { radWideFeaturePreAmpUHF_A42962.Applicable = value; }
        }
        public bool RadWideFeaturePreAmpUHF_A42962_Valid
        {
            get { return radWideFeaturePreAmpUHF_A42962.Valid; }
            set { radWideFeaturePreAmpUHF_A42962.Valid = value; }
        }
        public bool RadWideFeaturePreAmpUHF_A42962_Visible
        {
            get { return radWideFeaturePreAmpUHF_A42962.Visible; }
            set { radWideFeaturePreAmpUHF_A42962.Visible = value; }
        }
        public bool RadWideFeaturePreAmpUHF_A42962_Editable
        {
            get { return radWideFeaturePreAmpUHF_A42962.Editable; }
            set { radWideFeaturePreAmpUHF_A42962.Editable = value; }
        }
        internal string RadWideFeaturePreAmpUHF_A42962_UILabel
        {
            get { return radWideFeaturePreAmpUHF_A42962.UIName; }
        }
        internal bool RadWideFeaturePreAmpUHF_A42962_HiddenStatic
        {
            get { return radWideFeaturePreAmpUHF_A42962.HiddenStatic; }
            set { radWideFeaturePreAmpUHF_A42962.HiddenStatic = value; }
        }
        internal bool RadWideFeaturePreAmpUHF_A42962_HiddenDynamic
        {
            get { return radWideFeaturePreAmpUHF_A42962.HiddenDynamic; }
            set { radWideFeaturePreAmpUHF_A42962.HiddenDynamic = value; }
        }
        public bool RadWideFeaturePreAmpUHF_A42962_HasDiffs
        {
            get { return radWideFeaturePreAmpUHF_A42962._HasDiffs; }
        }
        #endregion

        #region Dynamic Icons
        public bool RadWideFeatureDynamicIcons_A42963Value
        {
            get { return radWideFeatureDynamicIcons_A42963.Value; }
            set { radWideFeatureDynamicIcons_A42963.Value = value; }
        }
        public AcpField<bool> RadWideFeatureDynamicIcons_A42963
        {
            get { return radWideFeatureDynamicIcons_A42963; }
        }
        public bool RadWideFeatureDynamicIcons_A42963_UIValue
        {
            get { return radWideFeatureDynamicIcons_A42963.Value; }
            set { radWideFeatureDynamicIcons_A42963.Value = value; }
        }
        public bool RadWideFeatureDynamicIcons_A42963_Applicable
        {
            get { return radWideFeatureDynamicIcons_A42963.Applicable; }
            set { radWideFeatureDynamicIcons_A42963.Applicable = value; }
        }
        public bool RadWideFeatureDynamicIcons_A42963_Valid
        {
            get { return radWideFeatureDynamicIcons_A42963.Valid; }
            set { radWideFeatureDynamicIcons_A42963.Valid = value; }
        }
        public bool RadWideFeatureDynamicIcons_A42963_Visible
        {
            get { return radWideFeatureDynamicIcons_A42963.Visible; }
            set { radWideFeatureDynamicIcons_A42963.Visible = value; }
        }
        public bool RadWideFeatureDynamicIcons_A42963_Editable
        {
            get { return radWideFeatureDynamicIcons_A42963.Editable; }
            set { radWideFeatureDynamicIcons_A42963.Editable = value; }
        }
        internal string RadWideFeatureDynamicIcons_A42963_UILabel
        {
            get { return radWideFeatureDynamicIcons_A42963.UIName; }
        }
        internal bool RadWideFeatureDynamicIcons_A42963_HiddenStatic
        {
            get { return radWideFeatureDynamicIcons_A42963.HiddenStatic; }
            set { radWideFeatureDynamicIcons_A42963.HiddenStatic = value; }
        }
        internal bool RadWideFeatureDynamicIcons_A42963_HiddenDynamic
        {
            get { return radWideFeatureDynamicIcons_A42963.HiddenDynamic; }
            set { radWideFeatureDynamicIcons_A42963.HiddenDynamic = value; }
        }
        public bool RadWideFeatureDynamicIcons_A42963_HasDiffs
        {
            get { return radWideFeatureDynamicIcons_A42963._HasDiffs; }
        }
        #endregion

        #region NFPA Compliant
        public bool RadWideFeaturesNFPACompliantValue
        {
            get { return radWideFeaturesNFPACompliant.Value; }
            set { radWideFeaturesNFPACompliant.Value = value; }
        }
        public AcpField<bool> RadWideFeaturesNFPACompliant
        {
            get { return radWideFeaturesNFPACompliant; }
        }
        public bool RadWideFeaturesNFPACompliant_UIValue
        {
            get { return radWideFeaturesNFPACompliant.Value; }
            set { radWideFeaturesNFPACompliant.Value = value; }
        }
        public bool RadWideFeaturesNFPACompliant_Applicable
        {
            get { return radWideFeaturesNFPACompliant.Applicable; }
            set { radWideFeaturesNFPACompliant.Applicable = value; }
        }
        public bool RadWideFeaturesNFPACompliant_Valid
        {
            get { return radWideFeaturesNFPACompliant.Valid; }
            set { radWideFeaturesNFPACompliant.Valid = value; }
        }
        public bool RadWideFeaturesNFPACompliant_Visible
        {
            get { return radWideFeaturesNFPACompliant.Visible; }
            set { radWideFeaturesNFPACompliant.Visible = value; }
        }
        public bool RadWideFeaturesNFPACompliant_Editable
        {
            get { return radWideFeaturesNFPACompliant.Editable; }
            set { radWideFeaturesNFPACompliant.Editable = value; }
        }
        internal string RadWideFeaturesNFPACompliant_UILabel
        {
            get { return radWideFeaturesNFPACompliant.UIName; }
        }
        internal bool RadWideFeaturesNFPACompliant_HiddenStatic
        {
            get { return radWideFeaturesNFPACompliant.HiddenStatic; }
            set { radWideFeaturesNFPACompliant.HiddenStatic = value; }
        }
        internal bool RadWideFeaturesNFPACompliant_HiddenDynamic
        {
            get { return radWideFeaturesNFPACompliant.HiddenDynamic; }
            set { radWideFeaturesNFPACompliant.HiddenDynamic = value; }
        }
        public bool RadWideFeaturesNFPACompliant_HasDiffs
        {
            get { return radWideFeaturesNFPACompliant._HasDiffs; }
        }
        #endregion

        #region Display Last Acknowledged User Status or Message


        public bool RadWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000Value
        {
            get { return radWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000.Value; }
            set { radWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000.Value = value; }
        }
        public AcpField<bool> RadWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000
        {
            get { return radWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000; }
        }
        public bool RadWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000_UIValue
        {
            get { return radWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000.Value; }
            set { radWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000.Value = value; }
        }
        public bool RadWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000_Applicable
        {
            get { return radWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000.Applicable; }
            set { radWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000.Applicable = value; }
        }
        public bool RadWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000_Valid
        {
            get { return radWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000.Valid; }
            set { radWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000.Valid = value; }
        }
        public bool RadWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000_Visible
        {
            get { return radWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000.Visible; }
            set { radWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000.Visible = value; }
        }
        public bool RadWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000_Editable
        {
            get { return radWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000.Editable; }
            set { radWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000.Editable = value; }
        }
        internal string RadWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000_UILabel
        {
            get { return radWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000.UIName; }
        }
        internal bool RadWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000_HiddenStatic
        {
            get { return radWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000.HiddenStatic; }
            set { radWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000.HiddenStatic = value; }
        }
        internal bool RadWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000_HiddenDynamic
        {
            get { return radWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000.HiddenDynamic; }
            set { radWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000.HiddenDynamic = value; }
        }
        public bool RadWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000_HasDiffs
        {
            get { return RadWideFeaturesDisplayLastAcknowledgedUserStatusorMessage_A42000._HasDiffs; }
        }
        #endregion
        #region Ext RF Route
        public int RadWideFeaturesExtRFRoute_A43020Value
        {
            get { return radWideFeaturesExtRFRoute_A43020.Value; }
            set { radWideFeaturesExtRFRoute_A43020.Value = value; }
        }
        public string RadWideFeaturesExtRFRoute_A43020_UIValue
        {
            get { return radWideFeaturesExtRFRoute_A43020.UIValue; }
            set { radWideFeaturesExtRFRoute_A43020.UIValue = value; }
        }
        public AcpListField RadWideFeaturesExtRFRoute_A43020
        {
            get { return radWideFeaturesExtRFRoute_A43020; }
        }
        public bool RadWideFeaturesExtRFRoute_A43020_Applicable
        {
            get { return radWideFeaturesExtRFRoute_A43020.Applicable; }
            set { radWideFeaturesExtRFRoute_A43020.Applicable = value; }
        }
        public bool RadWideFeaturesExtRFRoute_A43020_Valid
        {
            get { return radWideFeaturesExtRFRoute_A43020.Valid; }
            set { radWideFeaturesExtRFRoute_A43020.Valid = value; }
        }
        public bool RadWideFeaturesExtRFRoute_A43020_Visible
        {
            get { return radWideFeaturesExtRFRoute_A43020.Visible; }
            set { radWideFeaturesExtRFRoute_A43020.Visible = value; }
        }
        public bool RadWideFeaturesExtRFRoute_A43020_Editable
        {
            get { return radWideFeaturesExtRFRoute_A43020.Editable; }
            set { radWideFeaturesExtRFRoute_A43020.Editable = value; }
        }
        internal string RadWideFeaturesExtRFRoute_A43020_UILabel
        {
            get { return radWideFeaturesExtRFRoute_A43020.UIName; }
        }
        internal bool RadWideFeaturesExtRFRoute_A43020_HiddenStatic
        {
            get { return radWideFeaturesExtRFRoute_A43020.HiddenStatic; }
            set { radWideFeaturesExtRFRoute_A43020.HiddenStatic = value; }
        }
        internal bool RadWideFeaturesExtRFRoute_A43020_HiddenDynamic
        {
            get { return radWideFeaturesExtRFRoute_A43020.HiddenDynamic; }
            set { radWideFeaturesExtRFRoute_A43020.HiddenDynamic = value; }
        }
        public bool RadWideFeaturesExtRFRoute_A43020_HasDiffs
        {
            get { return radWideFeaturesExtRFRoute_A43020._HasDiffs; }
        }
        #endregion
        #region Radio Certification Type
        public int RadWideFeaturesRadioCertificationType_43064Value
        {
            get { return radWideFeaturesRadioCertificationType_43064.Value; }
            set { radWideFeaturesRadioCertificationType_43064.Value = value; }
        }
        public string RadWideFeaturesRadioCertificationType_43064_UIValue
        {
            get { return radWideFeaturesRadioCertificationType_43064.UIValue; }
            set { radWideFeaturesRadioCertificationType_43064.UIValue = value; }
        }
        public AcpListField RadWideFeaturesRadioCertificationType_43064
        {
            get { return radWideFeaturesRadioCertificationType_43064; }
        }
        public bool RadWideFeaturesRadioCertificationType_43064_Applicable
        {
            get { return radWideFeaturesRadioCertificationType_43064.Applicable; }
            set { radWideFeaturesRadioCertificationType_43064.Applicable = value; }
        }
        public bool RadWideFeaturesRadioCertificationType_43064_Valid
        {
            get { return radWideFeaturesRadioCertificationType_43064.Valid; }
            set { radWideFeaturesRadioCertificationType_43064.Valid = value; }
        }
        public bool RadWideFeaturesRadioCertificationType_43064_Visible
        {
            get { return radWideFeaturesRadioCertificationType_43064.Visible; }
            set { radWideFeaturesRadioCertificationType_43064.Visible = value; }
        }
        public bool RadWideFeaturesRadioCertificationType_43064_Editable
        {
            get { return radWideFeaturesRadioCertificationType_43064.Editable; }
            set { radWideFeaturesRadioCertificationType_43064.Editable = value; }
        }
        internal string RadWideFeaturesRadioCertificationType_43064_UILabel
        {
            get { return radWideFeaturesRadioCertificationType_43064.UIName; }
        }
        internal bool RadWideFeaturesRadioCertificationType_43064_HiddenStatic
        {
            get { return radWideFeaturesRadioCertificationType_43064.HiddenStatic; }
            set { radWideFeaturesRadioCertificationType_43064.HiddenStatic = value; }
        }
        internal bool RadWideFeaturesRadioCertificationType_43064_HiddenDynamic
        {
            get { return radWideFeaturesRadioCertificationType_43064.HiddenDynamic; }
            set { radWideFeaturesRadioCertificationType_43064.HiddenDynamic = value; }
        }
        public bool RadWideFeaturesRadioCertificationType_43064_HasDiffs
        {
            get { return radWideFeaturesRadioCertificationType_43064._HasDiffs; }
        }
        #endregion
        #region VLI FPLoss Field
        public int RadWideFeaturesVLIFPLOSSFIELD_A9596Value
        {
            get { return radWideFeaturesVLIFPLOSSFIELD_A9596.Value; }
            set { radWideFeaturesVLIFPLOSSFIELD_A9596.Value = value; }
        }
        public string RadWideFeaturesVLIFPLOSSFIELD_A9596_UIValue
        {
            get { return radWideFeaturesVLIFPLOSSFIELD_A9596.UIValue; }
            set { radWideFeaturesVLIFPLOSSFIELD_A9596.UIValue = value; }
        }
        public AcpListField RadWideFeaturesVLIFPLOSSFIELD_A9596
        {
            get { return radWideFeaturesVLIFPLOSSFIELD_A9596; }
        }
        public bool RadWideFeaturesVLIFPLOSSFIELD_A9596_Applicable
        {
            get { return radWideFeaturesVLIFPLOSSFIELD_A9596.Applicable; }
            set { radWideFeaturesVLIFPLOSSFIELD_A9596.Applicable = value; }
        }
        public bool RadWideFeaturesVLIFPLOSSFIELD_A9596_Valid
        {
            get { return radWideFeaturesVLIFPLOSSFIELD_A9596.Valid; }
            set { radWideFeaturesVLIFPLOSSFIELD_A9596.Valid = value; }
        }
        public bool RadWideFeaturesVLIFPLOSSFIELD_A9596_Visible
        {
            get { return radWideFeaturesVLIFPLOSSFIELD_A9596.Visible; }
            set { radWideFeaturesVLIFPLOSSFIELD_A9596.Visible = value; }
        }
        public bool RadWideFeaturesVLIFPLOSSFIELD_A9596_Editable
        {
            get { return radWideFeaturesVLIFPLOSSFIELD_A9596.Editable; }
            set { radWideFeaturesVLIFPLOSSFIELD_A9596.Editable = value; }
        }
        internal string RadWideFeaturesVLIFPLOSSFIELD_A9596_UILabel
        {
            get { return radWideFeaturesVLIFPLOSSFIELD_A9596.UIName; }
        }
        internal bool RadWideFeaturesVLIFPLOSSFIELD_A9596_HiddenStatic
        {
            get { return radWideFeaturesVLIFPLOSSFIELD_A9596.HiddenStatic; }
            set { radWideFeaturesVLIFPLOSSFIELD_A9596.HiddenStatic = value; }
        }
        internal bool RadWideGeneralVLIFPLOSSFIELD_A9596_HiddenDynamic
        {
            get { return radWideFeaturesVLIFPLOSSFIELD_A9596.HiddenDynamic; }
            set { radWideFeaturesVLIFPLOSSFIELD_A9596.HiddenDynamic = value; }
        }
        public bool RadWideFeaturesVLIFPLOSSFIELD_A9596_HasDiffs
        {
            get { return radWideFeaturesVLIFPLOSSFIELD_A9596._HasDiffs; }
        }
        #endregion

        #region Record / Playback Audio Buffer Size

        public int RadWideFeaturesRecordPlaybackAudioBufferSize_A43125Value
        {
            get { return radWideFeaturesRecordPlaybackAudioBufferSize_A43125.Value; }
            set { radWideFeaturesRecordPlaybackAudioBufferSize_A43125.Value = value; }
        }
        public AcpCustomRangeField RadWideFeaturesRecordPlaybackAudioBufferSize_A43125
        {
            get { return radWideFeaturesRecordPlaybackAudioBufferSize_A43125; }
        }
        public string RadWideFeaturesRecordPlaybackAudioBufferSize_A43125_UIValue
        {
            get { return radWideFeaturesRecordPlaybackAudioBufferSize_A43125.UIValue; }
            set { radWideFeaturesRecordPlaybackAudioBufferSize_A43125.UIValue = value; }
        }
        internal int RadWideFeaturesRecordPlaybackAudioBufferSize_A43125Min
        {
            get { return radWideFeaturesRecordPlaybackAudioBufferSize_A43125.Min; }
            set { radWideFeaturesRecordPlaybackAudioBufferSize_A43125.Min = value; }
        }
        internal int RadWideFeaturesRecordPlaybackAudioBufferSize_A43125Max
        {
            get { return radWideFeaturesRecordPlaybackAudioBufferSize_A43125.Max; }
            set { radWideFeaturesRecordPlaybackAudioBufferSize_A43125.Max = value; }
        }
        internal int RadWideFeaturesRecordPlaybackAudioBufferSize_A43125Step
        {
            get { return radWideFeaturesRecordPlaybackAudioBufferSize_A43125.StepSize; }
            set { radWideFeaturesRecordPlaybackAudioBufferSize_A43125.StepSize = value; }
        }
        public bool RadWideFeaturesRecordPlaybackAudioBufferSize_A43125_Applicable
        {
            get { return radWideFeaturesRecordPlaybackAudioBufferSize_A43125.Applicable; }
            set { radWideFeaturesRecordPlaybackAudioBufferSize_A43125.Applicable = value; }
        }
        public bool RadWideFeaturesRecordPlaybackAudioBufferSize_A43125_Valid
        {
            get { return radWideFeaturesRecordPlaybackAudioBufferSize_A43125.Valid; }
            set { radWideFeaturesRecordPlaybackAudioBufferSize_A43125.Valid = value; }
        }
        public bool RadWideFeaturesRecordPlaybackAudioBufferSize_A43125_Visible
        {
            get { return radWideFeaturesRecordPlaybackAudioBufferSize_A43125.Visible; }
            set { radWideFeaturesRecordPlaybackAudioBufferSize_A43125.Visible = value; }
        }
        public bool RadWideFeaturesRecordPlaybackAudioBufferSize_A43125_Editable
        {
            get { return radWideFeaturesRecordPlaybackAudioBufferSize_A43125.Editable; }
            set { radWideFeaturesRecordPlaybackAudioBufferSize_A43125.Editable = value; }
        }
        internal string RadWideFeaturesRecordPlaybackAudioBufferSize_A43125_UILabel
        {
            get { return radWideFeaturesRecordPlaybackAudioBufferSize_A43125.UIName; }
        }
        internal bool RadWideFeaturesRecordPlaybackAudioBufferSize_A43125_HiddenStatic
        {
            get { return radWideFeaturesRecordPlaybackAudioBufferSize_A43125.HiddenStatic; }
            set { radWideFeaturesRecordPlaybackAudioBufferSize_A43125.HiddenStatic = value; }
        }
        internal bool RadWideFeaturesRecordPlaybackAudioBufferSize_A43125_HiddenDynamic
        {
            get { return radWideFeaturesRecordPlaybackAudioBufferSize_A43125.HiddenDynamic; }
            set { radWideFeaturesRecordPlaybackAudioBufferSize_A43125.HiddenDynamic = value; }
        }
        public bool RadWideFeaturesRecordPlaybackAudioBufferSize_A43125_HasDiffs
        {
            get { return radWideFeaturesRecordPlaybackAudioBufferSize_A43125._HasDiffs; }
        }
        #endregion


        #region Cloud Services Disabled
        public bool RadWideFeaturesCloudServicesDisabledValue
        {
            get { return radWideFeaturesCloudServicesDisabled.Value; }
            set { radWideFeaturesCloudServicesDisabled.Value = value; }
        }
        public AcpField<bool> RadWideFeaturesCloudServicesDisabled
        {
            get { return radWideFeaturesCloudServicesDisabled; }
        }
        public bool RadWideFeaturesCloudServicesDisabled_UIValue
        {
            get { return radWideFeaturesCloudServicesDisabled.Value; }
            set { radWideFeaturesCloudServicesDisabled.Value = value; }
        }
        public bool RadWideFeaturesCloudServicesDisabled_Applicable
        {
            get { return radWideFeaturesCloudServicesDisabled.Applicable; }
            set { radWideFeaturesCloudServicesDisabled.Applicable = value; }
        }
        public bool RadWideFeaturesCloudServicesDisabled_Valid
        {
            get { return radWideFeaturesCloudServicesDisabled.Valid; }
            set { radWideFeaturesCloudServicesDisabled.Valid = value; }
        }
        public bool RadWideFeaturesCloudServicesDisabled_Visible
        {
            get { return radWideFeaturesCloudServicesDisabled.Visible; }
            set { radWideFeaturesCloudServicesDisabled.Visible = value; }
        }
        public bool RadWideFeaturesCloudServicesDisabled_Editable
        {
            get { return radWideFeaturesCloudServicesDisabled.Editable; }
            set { radWideFeaturesCloudServicesDisabled.Editable = value; }
        }
        #endregion


    }
}
