using System;
using System.Runtime.Serialization;

using SeldeTro;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    /// <summary>
    /// This is a feature section class.
    /// </summary>
    [Serializable]
    public class TransmitPowerLevels : AcpBusinessLayer.FeatureSection
    {
        private TxPowerLevelsByFrequencyRangeInnerRecset innerRecset;
        private AcpBusinessLayer.AcpListField radWideTransmitPowerLevelsTxPowerLevelConfigType_A41179;
        private AcpBusinessLayer.AcpListField radWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851;
        private AcpBusinessLayer.AcpListField radWideNumberOfTxPowerLevels;

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">FeatureNode -- Node contains this section.</param>
        public TransmitPowerLevels(AcpBusinessLayer.FeatureNode parent)
            : base(parent)
        {
            // The inner recordset must exist and be wired back to this section before Init runs,
            // because it is the section's embedded list of per-range records.
            innerRecset = new TxPowerLevelsByFrequencyRangeInnerRecset();
            EmbeddedRecset = innerRecset;
            // The back reference lets records in the inner recordset reach the section that owns
            // them.
            innerRecset.ParentSection = this;

            Init();
        }

        protected TransmitPowerLevels (SerializationInfo info, StreamingContext context)
            : base (info, context)
        {
        }
        #endregion

        /// <summary>
        /// This method initializes members of the class to their default values.
        /// </summary>
        public override void Init ()
        {
            // The config type field uses a transfer order of -1 and no differentiated view, unlike
            // the other two fields, which sit at 50 and 55.
            radWideTransmitPowerLevelsTxPowerLevelConfigType_A41179 = new AcpBusinessLayer.AcpListField(
                0,this,"RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179",
                CommonResources.AcgResources.ID_TXPOWERLEVELCONFIGURATIONTYPE,
                 LOVs.RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179LovStrs);
            radWideTransmitPowerLevelsTxPowerLevelConfigType_A41179.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            radWideTransmitPowerLevelsTxPowerLevelConfigType_A41179.DataTransferOrder = -1;

            radWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851 = new AcpBusinessLayer.AcpListField(
                0,this,"RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851",
                CommonResources.AcgResources.ID_BANDPLANSELECTION,
                 LOVs.RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851LovStrs);
            // The band plan field is shown with the UserExcludeOwner view and the number-of-levels
            // field with LicenseBlocked, so the two differ in who may see or change them.
            radWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.UserExcludeOwner;
            radWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851.DataTransferOrder = 50;

            radWideNumberOfTxPowerLevels = new AcpBusinessLayer.AcpListField(
                0,this,"RadWideNumberOfTxPowerLevels",
                CommonResources.AcgResources.ID_NUMBEROFTXPOWERLEVELS,
                 LOVs.RadWideNumberOfTxPowerLevelsLovStrs);
            radWideNumberOfTxPowerLevels.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.LicenseBlocked;
            // Field transfer orders of 50 and 55 place band plan selection before the number of
            // levels within this section.
            radWideNumberOfTxPowerLevels.DataTransferOrder = 55;


            FeatureSectionName = "Transmit Power Levels";

            Id = 10103;
            UIName = CommonResources.AcgResources.ID_TRANSMITPOWERLEVELS;

            // Section order 25 is independent of the field orders set above.
            DataTransferOrder = 25;
        }

        /// <summary>
        /// During a drop operation only the fields named in the producer list are rebuilt, each
        /// with the same settings as in the plain Init; other fields keep their existing objects.
        /// </summary>
        public override void Init(System.Collections.Generic.List<string> producerFields)
        {
            // When this is not a drop operation, or the list is null, no field is recreated and
            // only the section identity below is reset.
            if (SeldeTro.AppInfoManager.DropOperation && producerFields != null)
            {
                if (producerFields.Contains("RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179"))
                {
                    radWideTransmitPowerLevelsTxPowerLevelConfigType_A41179 = new AcpBusinessLayer.AcpListField(0,
                                            this,"RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179",
                                            CommonResources.AcgResources.ID_TXPOWERLEVELCONFIGURATIONTYPE,
                                            LOVs.RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179LovStrs);
                    radWideTransmitPowerLevelsTxPowerLevelConfigType_A41179.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
                    radWideTransmitPowerLevelsTxPowerLevelConfigType_A41179.DataTransferOrder = -1;
                }

                if (producerFields.Contains("RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851"))
                {
                    radWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851 = new AcpBusinessLayer.AcpListField(0,
                                            this,"RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851",
                                            CommonResources.AcgResources.ID_BANDPLANSELECTION,
                                            LOVs.RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851LovStrs);
                    radWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.UserExcludeOwner;
                    radWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851.DataTransferOrder = 50;
                }

                if (producerFields.Contains("RadWideNumberOfTxPowerLevels"))
                {
                    radWideNumberOfTxPowerLevels = new AcpBusinessLayer.AcpListField(0,
                                            this,"RadWideNumberOfTxPowerLevels",
                                            CommonResources.AcgResources.ID_NUMBEROFTXPOWERLEVELS,
                                            LOVs.RadWideNumberOfTxPowerLevelsLovStrs);
                    radWideNumberOfTxPowerLevels.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.LicenseBlocked;
                    radWideNumberOfTxPowerLevels.DataTransferOrder = 55;
                }
            }
            // The section name, Id and transfer order are set on every path, whatever the producer
            // list holds.
            FeatureSectionName = "Transmit Power Levels";

            Id = 10103;
            UIName = CommonResources.AcgResources.ID_TRANSMITPOWERLEVELS;

            DataTransferOrder = 25;
        }

        /// <summary>
        /// PopulateReferences method.
        /// This function is to set up the references of this section.
        /// </summary>
        public override void PopulateReferences ()
        {
        }

        /// <summary>
        /// DropReferences method.
        /// This function is to reset the references of this section
        /// to null for reuse them in the future.
        /// </summary>
        public override void DropReferences ()
        {
        }

        /// <summary>
        /// Visibility and editability are read from shared constraint values, so this method has to
        /// be rerun whenever the fields those constraints depend on change.
        /// </summary>
        public override void SetConstraints ()
        {
            radWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851.IsVisible = RadioWideConstraints.ConIs7800BandVisibility;
            radWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851.IsEditable = RadioWideConstraints.ConIs7800BandEditable;
            // The number-of-levels field only gets a visibility rule, so its editable state is
            // left to the field's own setting.
            RadWideNumberOfTxPowerLevels.IsVisible = RadioWideConstraints.ConIs4PowerLevelCapable;
        }

        /// <summary>
        /// Each AddDependentObject call registers the band plan or number-of-levels field so that a
        /// change in the source field re-evaluates it.
        /// </summary>
        public override void SetupDependencies ()
        {
            // A direct cast result of null here would make the last registration throw, so this
            // section has to sit under a RadioWide node.
            RadioWide RadioWideThis = Parent as RadioWide;

            // The band plan selection depends on the primary and secondary bands, dual band
            // enable, and three frequency range settings; all six must stay registered or its
            // constraint falls out of date.
            RefRadioInformation.Labtool.RadInfoLabtoolPrimaryBands_A23987.AddDependentObject(RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851);
            RefRadioInformation.Labtool.RadInfoLabtoolSecondaryBands_A23988.AddDependentObject(RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851);
            RefRadioInformation.Labtool.RadInfoLabtoolDualBandEnable_A23986.AddDependentObject(RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851);
            RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesAllowInvalidFrequencies_A12493.AddDependentObject(RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851);
            RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.AddDependentObject(RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851);
            RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.AddDependentObject(RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851);
            // The number of levels follows only the 4 power level capable bit, matching its
            // visibility rule in SetConstraints.
            RadioWideThis.Labtool.RadWideLabtool4PowerLevelCapablePCIBit.AddDependentObject(RadWideNumberOfTxPowerLevels);
        }

        #region Properties


        /// <summary>
        /// This property returns whether this section and its cotainee contain any diffs.
        /// </summary>
        public bool HasDiffs { get { return _HasDiffs; } }

        #region TransmitPowerLevels.RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179

        /// <summary>
        /// RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179: UIDescription is missing, using Uimanifest description instead.. Setting the value for this feature.
        /// </summary>
        /// <value>
        /// Accepted values are none.
        /// </value>
        public int RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179Value { get { return radWideTransmitPowerLevelsTxPowerLevelConfigType_A41179.Value; } set { radWideTransmitPowerLevelsTxPowerLevelConfigType_A41179.Value = value; } }
        /// <summary>
        /// RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179: UIDescription is missing, using Uimanifest description instead.. Setting the value for this feature.
        /// </summary>
        /// <value>
        /// Accepted values are none.
        /// </value>
        public string RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179_UIValue { get { return radWideTransmitPowerLevelsTxPowerLevelConfigType_A41179.UIValue; } set { radWideTransmitPowerLevelsTxPowerLevelConfigType_A41179.UIValue = value; } }
        
        public AcpBusinessLayer.AcpListField RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179 { get { return radWideTransmitPowerLevelsTxPowerLevelConfigType_A41179; } }
        /// <summary>
        /// RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179: UIDescription is missing, using Uimanifest description instead.. Changing the Applicablity of a feature makes it unavailable for use
        /// </summary>
        public bool RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179_Applicable { get { return radWideTransmitPowerLevelsTxPowerLevelConfigType_A41179.Applicable; } set { radWideTransmitPowerLevelsTxPowerLevelConfigType_A41179.Applicable = value; } }
        /// <summary>
        /// RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179: UIDescription is missing, using Uimanifest description instead.. Changing the Validity of a feature makes make it valid or invalid, although it does
        /// not mean that the feature is available for use
        /// </summary>
        public bool RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179_Valid { get { return radWideTransmitPowerLevelsTxPowerLevelConfigType_A41179.Valid; } set { radWideTransmitPowerLevelsTxPowerLevelConfigType_A41179.Valid = value; } }
        /// <summary>
        /// RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179: UIDescription is missing, using Uimanifest description instead.. Changing the Visibility of a feature makes it available or unavailable for use
        /// </summary>
        public bool RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179_Visible { get { return radWideTransmitPowerLevelsTxPowerLevelConfigType_A41179.Visible; } set { radWideTransmitPowerLevelsTxPowerLevelConfigType_A41179.Visible = value; } }
        /// <summary>
        /// RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179: UIDescription is missing, using Uimanifest description instead.. Changing the Editable state of a feature makes the feature available for use
        /// or unavailable for use, although the constraints in place for a feature will always supersede these
        /// values
        /// </summary>
        public bool RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179_Editable { get { return radWideTransmitPowerLevelsTxPowerLevelConfigType_A41179.Editable; } set { radWideTransmitPowerLevelsTxPowerLevelConfigType_A41179.Editable = value; } }
        
        internal string RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179_UILabel { get { return radWideTransmitPowerLevelsTxPowerLevelConfigType_A41179.UIName; } }
        /// <summary>
        /// RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179: UIDescription is missing, using Uimanifest description instead.. Static markup to hide the feature from advanced mode.
        /// </summary>
        internal bool RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179_HiddenStatic { get { return radWideTransmitPowerLevelsTxPowerLevelConfigType_A41179.HiddenStatic; } set { radWideTransmitPowerLevelsTxPowerLevelConfigType_A41179.HiddenStatic = value; } }
        /// <summary>
        /// RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179: UIDescription is missing, using Uimanifest description instead.. Dynamic markup to hide the feature from advanced mode.
        /// </summary>
        internal bool RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179_HiddenDynamic { get { return radWideTransmitPowerLevelsTxPowerLevelConfigType_A41179.HiddenDynamic; } set { radWideTransmitPowerLevelsTxPowerLevelConfigType_A41179.HiddenDynamic = value; } }
        
        /// <summary>
        /// Indicates whether or not this particular feature or any of its children have any diffs
        /// </summary>
        public bool RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179_HasDiffs { get { return radWideTransmitPowerLevelsTxPowerLevelConfigType_A41179._HasDiffs; } }

        #endregion

        #region TransmitPowerLevels.RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851

        /// <summary>
        /// RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851: Band Plan Selection. Setting the value for this feature.
        /// </summary>
        /// <value>
        /// Accepted values are none.
        /// </value>
        public int RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851Value { get { return radWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851.Value; } set { radWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851.Value = value; } }
        /// <summary>
        /// RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851: Band Plan Selection. Setting the value for this feature.
        /// </summary>
        /// <value>
        /// Accepted values are none.
        /// </value>
        public string RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851_UIValue { get { return radWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851.UIValue; } set { radWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851.UIValue = value; } }
        
        public AcpBusinessLayer.AcpListField RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851 { get { return radWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851; } }
        /// <summary>
        /// RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851: Band Plan Selection. Changing the Applicablity of a feature makes it unavailable for use
        /// </summary>
        public bool RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851_Applicable { get { return radWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851.Applicable; } set { radWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851.Applicable = value; } }
        /// <summary>
        /// RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851: Band Plan Selection. Changing the Validity of a feature makes make it valid or invalid, although it does
        /// not mean that the feature is available for use
        /// </summary>
        public bool RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851_Valid { get { return radWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851.Valid; } set { radWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851.Valid = value; } }
        /// <summary>
        /// RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851: Band Plan Selection. Changing the Visibility of a feature makes it available or unavailable for use
        /// </summary>
        public bool RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851_Visible { get { return radWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851.Visible; } set { radWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851.Visible = value; } }
        /// <summary>
        /// RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851: Band Plan Selection. Changing the Editable state of a feature makes the feature available for use
        /// or unavailable for use, although the constraints in place for a feature will always supersede these
        /// values
        /// </summary>
        public bool RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851_Editable { get { return radWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851.Editable; } set { radWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851.Editable = value; } }
        
        internal string RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851_UILabel { get { return radWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851.UIName; } }
        /// <summary>
        /// RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851: Band Plan Selection. Static markup to hide the feature from advanced mode.
        /// </summary>
        internal bool RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851_HiddenStatic { get { return radWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851.HiddenStatic; } set { radWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851.HiddenStatic = value; } }
        /// <summary>
        /// RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851: Band Plan Selection. Dynamic markup to hide the feature from advanced mode.
        /// </summary>
        internal bool RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851_HiddenDynamic { get { return radWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851.HiddenDynamic; } set { radWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851.HiddenDynamic = value; } }
        
        /// <summary>
        /// Indicates whether or not this particular feature or any of its children have any diffs
        /// </summary>
        public bool RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851_HasDiffs { get { return radWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851._HasDiffs; } }

        #endregion

        #region TransmitPowerLevels.RadWideNumberOfTxPowerLevels

        /// <summary>
        /// RadWideNumberOfTxPowerLevels: Number of Tx Power Levels. Setting the value for this feature.
        /// </summary>
        /// <value>
        /// Accepted values are none.
        /// </value>
        public int RadWideNumberOfTxPowerLevelsValue { get { return radWideNumberOfTxPowerLevels.Value; } set { radWideNumberOfTxPowerLevels.Value = value; } }
        /// <summary>
        /// RadWideNumberOfTxPowerLevels: Number of Tx Power Levels. Setting the value for this feature.
        /// </summary>
        /// <value>
        /// Accepted values are none.
        /// </value>
        public string RadWideNumberOfTxPowerLevels_UIValue { get { return radWideNumberOfTxPowerLevels.UIValue; } set { radWideNumberOfTxPowerLevels.UIValue = value; } }
        
        public AcpBusinessLayer.AcpListField RadWideNumberOfTxPowerLevels { get { return radWideNumberOfTxPowerLevels; } }
        /// <summary>
        /// RadWideNumberOfTxPowerLevels: Number of Tx Power Levels. Changing the Applicablity of a feature makes it unavailable for use
        /// </summary>
        public bool RadWideNumberOfTxPowerLevels_Applicable { get { return radWideNumberOfTxPowerLevels.Applicable; } set { radWideNumberOfTxPowerLevels.Applicable = value; } }
        /// <summary>
        /// RadWideNumberOfTxPowerLevels: Number of Tx Power Levels. Changing the Validity of a feature makes make it valid or invalid, although it does
        /// not mean that the feature is available for use
        /// </summary>
        public bool RadWideNumberOfTxPowerLevels_Valid { get { return radWideNumberOfTxPowerLevels.Valid; } set { radWideNumberOfTxPowerLevels.Valid = value; } }
        /// <summary>
        /// RadWideNumberOfTxPowerLevels: Number of Tx Power Levels. Changing the Visibility of a feature makes it available or unavailable for use
        /// </summary>
        public bool RadWideNumberOfTxPowerLevels_Visible { get { return radWideNumberOfTxPowerLevels.Visible; } set { radWideNumberOfTxPowerLevels.Visible = value; } }
        /// <summary>
        /// RadWideNumberOfTxPowerLevels: Number of Tx Power Levels. Changing the Editable state of a feature makes the feature available for use
        /// or unavailable for use, although the constraints in place for a feature will always supersede these
        /// values
        /// </summary>
        public bool RadWideNumberOfTxPowerLevels_Editable { get { return radWideNumberOfTxPowerLevels.Editable; } set { radWideNumberOfTxPowerLevels.Editable = value; } }
        
        internal string RadWideNumberOfTxPowerLevels_UILabel { get { return radWideNumberOfTxPowerLevels.UIName; } }
        /// <summary>
        /// RadWideNumberOfTxPowerLevels: Number of Tx Power Levels. Static markup to hide the feature from advanced mode.
        /// </summary>
        internal bool RadWideNumberOfTxPowerLevels_HiddenStatic { get { return radWideNumberOfTxPowerLevels.HiddenStatic; } set { radWideNumberOfTxPowerLevels.HiddenStatic = value; } }
        /// <summary>
        /// RadWideNumberOfTxPowerLevels: Number of Tx Power Levels. Dynamic markup to hide the feature from advanced mode.
        /// </summary>
        internal bool RadWideNumberOfTxPowerLevels_HiddenDynamic { get { return radWideNumberOfTxPowerLevels.HiddenDynamic; } set { radWideNumberOfTxPowerLevels.HiddenDynamic = value; } }
        
        /// <summary>
        /// Indicates whether or not this particular feature or any of its children have any diffs
        /// </summary>
        public bool RadWideNumberOfTxPowerLevels_HasDiffs { get { return radWideNumberOfTxPowerLevels._HasDiffs; } }

        #endregion

        #region Special properties

        /// <summary>
        /// Each read looks up feature 2049 again and takes the first entry; the result is null if
        /// that entry is not a RadioInformation, and the dependency setup then throws.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation RefRadioInformation { get { return ((SeldeTro.FeatureManager.GetFeature(2049)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation)); } }

        #endregion Special properties

        #region Support functions.
        /// <summary>
        /// Support function. By passing id (does not have to correspond to the focused
        /// feature), support function returns the reference to the feature section owned
        /// by the recordset.
        /// </summary>
        /// <param name="id">Unique identifier of interested feature object.</param>
        /// <returns>Reference to the feature object belonging to the recordset.
        /// Value is null if the recordset does not have the feature section.</returns>
        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            SeldeTro.IAcpRecordset feat = null;

            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                feat = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return feat;
        }
        #endregion Support functions.
        #endregion Properties
    }
}
