/*
 * Holds the receive and transmit control-channel frequency fields of a trunking-system section,
 * attaches their applicability, validity, editability and value-setting delegates from
 * TrunkingSystemConstraints, and registers them in dependency links with radio-information,
 * labtool and general-section fields. The fields are created by Init, which the public constructor
 * calls, and SetConstraints and SetupDependencies then dereference both of them, so neither may
 * run before the fields exist. The per-attribute properties pass reads and writes straight through
 * to the two AcpFrequencyField objects. Three WPF value converters follow, mapping stored integers
 * to display strings and back: an index to 37.5 plus 7.5 per step, zero to an "infinite" text, and
 * a factor of 25 with zero shown as an "immediate" text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using CommonResources;
using System.Windows.Markup;
using System.Windows;
using System.Runtime.Serialization;
#pragma warning disable 1591
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    /// <summary>
    /// Feature section with the id FEATURE_SECTIONID that owns the two control-channel frequency
    /// fields; all of its state lives in those two fields plus the section metadata set by Init.
    /// </summary>
    [Serializable]
   
    public class ControlChannelsInnerSection:FeatureSection
    {
        /// <summary>
        /// The section's id, which Init sets
        /// </summary>
        public const int FEATURE_SECTIONID = 10170;

        #region Private Members

        /// <summary>
        /// Receive frequency field; created in Init and read by SetConstraints, SetupDependencies
        /// and the Rx wrapper properties below.
        /// </summary>
        private AcpFrequencyField trkSysControlChannelsRxFrequencyMHz_A9018;
        /// <summary>
        /// Transmit frequency field, handled the same way as the receive field, with its own
        /// delegates and dependency links.
        /// </summary>
        private AcpFrequencyField trkSysControlChannelsTxFrequencyMHz_A9535;
        #endregion

        #region Constructors

        /// <summary>
        /// Calls Init so that both fields exist before any caller can reach SetConstraints or
        /// SetupDependencies.
        /// </summary>
        public ControlChannelsInnerSection(FeatureNode parent) : base(parent)
        {
            Init();
        }

        /// <summary>
        /// Does not run Init, so this class's own code assigns neither field here and relies
        /// entirely on what base(info, context) does.
        /// </summary>
        protected ControlChannelsInnerSection(SerializationInfo info, StreamingContext context) : base(info, context)
        {

        }
        #endregion

        public override void Init()
        {
            // The trailing 0, int.MaxValue, 1 arguments are passed only here; the drop-operation
            // overload of Init builds the same fields without them.
            trkSysControlChannelsRxFrequencyMHz_A9018 = new AcpFrequencyField(170202500, this, "TrkSysControlChannelsRxFrequencyMHz_A9018", AcgResources.ID_RXFREQUENCYMHZ, 0, int.MaxValue, 1);
            trkSysControlChannelsRxFrequencyMHz_A9018.DifferentiatedUserView = DifferentiatedUserViewType.None;
            // Rx is given 23, Tx 101 and the section itself 1; both Init overloads repeat these
            // numbers, so a change to one must be copied into the other.
            trkSysControlChannelsRxFrequencyMHz_A9018.DataTransferOrder = 23;
            trkSysControlChannelsTxFrequencyMHz_A9535 = new AcpFrequencyField(161202500, this, "TrkSysControlChannelsTxFrequencyMHz_A9535", AcgResources.ID_TXFREQUENCYMHZ, 0, int.MaxValue, 1);
            trkSysControlChannelsTxFrequencyMHz_A9535.DifferentiatedUserView = DifferentiatedUserViewType.None;
            trkSysControlChannelsTxFrequencyMHz_A9535.DataTransferOrder = 101;
            // Section metadata is set identically in both Init overloads; Id comes from
            // FEATURE_SECTIONID.
            FeatureSectionName = "Control Channels";
            Id = FEATURE_SECTIONID;
            UIName = AcgResources.ID_CONTROLCHANNELS;
            DataTransferOrder = 1;
        }
        /// <summary>
        /// Rebuilds a field only while AppInfoManager.DropOperation is true and producerFields
        /// names it. With a null list or no drop operation, both fields keep their current
        /// instances and only the metadata is reset. For example, a list holding just the Rx name
        /// replaces Rx with a fresh default field and leaves the Tx object and its value unchanged.
        /// </summary>
        public override void Init(List<string> producerFields)
        {

            if (AppInfoManager.DropOperation && producerFields != null)
            {
                if (producerFields.Contains("TrkSysControlChannelsRxFrequencyMHz_A9018"))
                {
                    // The new field starts from the constructor's default value, so any value the
                    // old Rx field held is discarded.
                    trkSysControlChannelsRxFrequencyMHz_A9018 = new AcpFrequencyField(170202500, this, "TrkSysControlChannelsRxFrequencyMHz_A9018", AcgResources.ID_RXFREQUENCYMHZ);
                    trkSysControlChannelsRxFrequencyMHz_A9018.DifferentiatedUserView = DifferentiatedUserViewType.None;
                    trkSysControlChannelsRxFrequencyMHz_A9018.DataTransferOrder = 23;
                }
                if (producerFields.Contains("TrkSysControlChannelsTxFrequencyMHz_A9535"))
                {
                    trkSysControlChannelsTxFrequencyMHz_A9535 = new AcpFrequencyField(161202500, this, "TrkSysControlChannelsTxFrequencyMHz_A9535", AcgResources.ID_TXFREQUENCYMHZ);
                    trkSysControlChannelsTxFrequencyMHz_A9535.DifferentiatedUserView = DifferentiatedUserViewType.None;
                    trkSysControlChannelsTxFrequencyMHz_A9535.DataTransferOrder = 101;
                }
            }
            FeatureSectionName = "Control Channels";
            Id = FEATURE_SECTIONID;
            UIName = AcgResources.ID_CONTROLCHANNELS;
            DataTransferOrder = 1;
        }
        /// <summary>
        /// Intentionally empty: the section keeps no cross-feature references that would need to be
        /// resolved here.
        /// </summary>
        public override void PopulateReferences()
        {
            
        }

        /// <summary>
        /// Empty for the same reason as PopulateReferences, so there is nothing to release.
        /// </summary>
        public override void DropReferences()
        {
            
        }


        /// <summary>
        /// Rx receives IsApplicable, IsValid and ValueSetter delegates, while Tx receives
        /// IsApplicable, IsValid and IsEditable. Both fields must already be non-null, or the first
        /// assignment throws a NullReferenceException.
        /// </summary>
        public override void SetConstraints()
        {
            this.trkSysControlChannelsRxFrequencyMHz_A9018.IsApplicable = TrunkingSystemConstraints.ConIsSmartZoneOrSmartNet;
            this.trkSysControlChannelsRxFrequencyMHz_A9018.IsValid = TrunkingSystemConstraints.conControlChannelRxFreqValidity;
            this.trkSysControlChannelsRxFrequencyMHz_A9018.ValueSetter = TrunkingSystemConstraints.conSetValueTxFrequency;
            this.trkSysControlChannelsTxFrequencyMHz_A9535.IsApplicable = TrunkingSystemConstraints.conCCTxFreqApplicability;
            this.trkSysControlChannelsTxFrequencyMHz_A9535.IsValid = TrunkingSystemConstraints.conControlChannelTxFreqValidity;
            this.trkSysControlChannelsTxFrequencyMHz_A9535.IsEditable = TrunkingSystemConstraints.conCCTxFreqApplicabilityEditbl;
        }


        /// <summary>
        /// Builds the dependency graph with AddDependentObject(x), which registers x as a dependent
        /// of the field it is called on. Most calls make Rx and Tx dependents of radio-information
        /// frequency-range and labtool fields and of the general section's system type and
        /// frequency band. Rx and Tx are each made dependent on the other. The last eight calls go
        /// the other direction and make general-section fields dependents of Rx and Tx.
        /// </summary>
        public override void SetupDependencies()
        {
            // The parent chain must be set and its Parent must be a TrunkingSystem; otherwise the
            // as-cast yields null and the first objTrunkingSystem access below throws.
            TrunkingSystem objTrunkingSystem = this.ParentRecset.ParentSection.Parent as TrunkingSystem;
            // Each RefRadioInformation access repeats the FeatureManager lookup. The capitalised
            // property form used on some lines returns this same field, so mixing the two forms
            // registers the same object.
            this.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.AddDependentObject(this.trkSysControlChannelsRxFrequencyMHz_A9018);
            this.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesAllowInvalidFrequencies_A12493.AddDependentObject(this.TrkSysControlChannelsRxFrequencyMHz_A9018);
            this.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesVHFUsedinCodeplug_A8481.AddDependentObject(this.trkSysControlChannelsRxFrequencyMHz_A9018);
            this.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504.AddDependentObject(this.trkSysControlChannelsRxFrequencyMHz_A9018);
            this.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507.AddDependentObject(this.trkSysControlChannelsRxFrequencyMHz_A9018);
            this.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.AddDependentObject(this.trkSysControlChannelsRxFrequencyMHz_A9018);
            this.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516.AddDependentObject(this.trkSysControlChannelsRxFrequencyMHz_A9018);
            objTrunkingSystem.General.TrkSysGeneralSystemType_A9252.AddDependentObject(this.trkSysControlChannelsRxFrequencyMHz_A9018);
            objTrunkingSystem.General.TrkSysGeneralTypeIIFrequencyBand_A12491.AddDependentObject(this.TrkSysControlChannelsRxFrequencyMHz_A9018);
            this.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551.AddDependentObject(this.TrkSysControlChannelsRxFrequencyMHz_A9018);
            this.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552.AddDependentObject(this.TrkSysControlChannelsRxFrequencyMHz_A9018);
            this.trkSysControlChannelsTxFrequencyMHz_A9535.AddDependentObject(this.trkSysControlChannelsRxFrequencyMHz_A9018);
            // The labtool fields feed both frequency fields; the same two labtool fields receive
            // Tx on the following two lines.
            this.RefRadioInformation.Labtool.RadInfoLabtoolH38G51Smartzone_A8185.AddDependentObject(this.TrkSysControlChannelsRxFrequencyMHz_A9018);
            this.RefRadioInformation.Labtool.RadInfoLabtoolH37G50Smartnet_A8184.AddDependentObject(this.TrkSysControlChannelsRxFrequencyMHz_A9018);
            this.RefRadioInformation.Labtool.RadInfoLabtoolH38G51Smartzone_A8185.AddDependentObject(this.trkSysControlChannelsTxFrequencyMHz_A9535);
            this.RefRadioInformation.Labtool.RadInfoLabtoolH37G50Smartnet_A8184.AddDependentObject(this.trkSysControlChannelsTxFrequencyMHz_A9535);   
            // General-section fields are reached through objTrunkingSystem.General here, whereas
            // the calls at the end look up the same section by index.
            objTrunkingSystem.General.TrkSysGeneralSystemType_A9252.AddDependentObject(this.trkSysControlChannelsTxFrequencyMHz_A9535);
            objTrunkingSystem.General.TrkSysGeneralTypeIIFrequencyBand_A12491.AddDependentObject(this.trkSysControlChannelsTxFrequencyMHz_A9535);
            this.trkSysControlChannelsRxFrequencyMHz_A9018.AddDependentObject(this.trkSysControlChannelsTxFrequencyMHz_A9535);
            this.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.AddDependentObject(this.trkSysControlChannelsTxFrequencyMHz_A9535);
            this.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesAllowInvalidFrequencies_A12493.AddDependentObject(this.TrkSysControlChannelsTxFrequencyMHz_A9535);
            this.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesVHFUsedinCodeplug_A8481.AddDependentObject(this.trkSysControlChannelsTxFrequencyMHz_A9535);
            this.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504.AddDependentObject(this.trkSysControlChannelsTxFrequencyMHz_A9535);
            this.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507.AddDependentObject(this.trkSysControlChannelsTxFrequencyMHz_A9535);
            this.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.AddDependentObject(this.trkSysControlChannelsTxFrequencyMHz_A9535);
            this.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516.AddDependentObject(this.trkSysControlChannelsTxFrequencyMHz_A9535);
            this.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551.AddDependentObject(this.TrkSysControlChannelsTxFrequencyMHz_A9535);
            this.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552.AddDependentObject(this.TrkSysControlChannelsTxFrequencyMHz_A9535);
            // Each line looks up Parent[10157] again and casts it to General, and a failed cast
            // throws on the member access. The connect tone, system ID, system type and frequency
            // band fields become dependents of Rx, and the next four lines do the same for Tx.
            this.trkSysControlChannelsRxFrequencyMHz_A9018.AddDependentObject((ParentRecset.ParentSection.Parent[10157] as General).TrkSysGeneralConnectToneHz_A7710);
            this.trkSysControlChannelsRxFrequencyMHz_A9018.AddDependentObject((ParentRecset.ParentSection.Parent[10157] as General).TrkSysGeneralSystemID_A9239);
            this.trkSysControlChannelsRxFrequencyMHz_A9018.AddDependentObject((ParentRecset.ParentSection.Parent[10157] as General).TrkSysGeneralSystemType_A9252);
            this.trkSysControlChannelsRxFrequencyMHz_A9018.AddDependentObject((ParentRecset.ParentSection.Parent[10157] as General).TrkSysGeneralTypeIIFrequencyBand_A12491);
            this.trkSysControlChannelsTxFrequencyMHz_A9535.AddDependentObject((ParentRecset.ParentSection.Parent[10157] as General).TrkSysGeneralConnectToneHz_A7710);
            this.trkSysControlChannelsTxFrequencyMHz_A9535.AddDependentObject((ParentRecset.ParentSection.Parent[10157] as General).TrkSysGeneralSystemID_A9239);
            this.trkSysControlChannelsTxFrequencyMHz_A9535.AddDependentObject((ParentRecset.ParentSection.Parent[10157] as General).TrkSysGeneralSystemType_A9252);
            this.trkSysControlChannelsTxFrequencyMHz_A9535.AddDependentObject((ParentRecset.ParentSection.Parent[10157] as General).TrkSysGeneralTypeIIFrequencyBand_A12491);
        }

        /// <summary>
        /// Returns the section-level _HasDiffs from the base class, not a combination of the two
        /// fields' own flags.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }
        #region ControlChannelsInnerSection Properties

        /// <summary>
        /// Raw integer value of the Rx field, read and written straight through to the field.
        /// </summary>
        public int TrkSysControlChannelsRxFrequencyMHz_A9018Value
        {
            get
            {
                return trkSysControlChannelsRxFrequencyMHz_A9018.Value ;
            }
            set
            {
                trkSysControlChannelsRxFrequencyMHz_A9018.Value = value;
            }
        }

        /// <summary>
        /// String form of the same value as shown in the UI; any parsing or formatting is done by
        /// AcpFrequencyField.
        /// </summary>
        public string TrkSysControlChannelsRxFrequencyMHz_A9018_UIValue
        {
            get{return trkSysControlChannelsRxFrequencyMHz_A9018.UIValue;}
            set{trkSysControlChannelsRxFrequencyMHz_A9018.UIValue = value;}
        }

        /// <summary>
        /// Exposes the field object itself; SetupDependencies passes this object to
        /// AddDependentObject.
        /// </summary>
        public AcpFrequencyField TrkSysControlChannelsRxFrequencyMHz_A9018
        {
            get
            {
                return this.trkSysControlChannelsRxFrequencyMHz_A9018;
            }
        }

        /// <summary>
        /// Range and step wrappers are internal, so only code in this assembly can change the
        /// limits applied to the Rx field.
        /// </summary>
        internal int TrkSysControlChannelsRxFrequencyMHz_A9018Min
        {
            get { return trkSysControlChannelsRxFrequencyMHz_A9018.Min; }
            set { trkSysControlChannelsRxFrequencyMHz_A9018.Min = value; }
        }

        internal int TrkSysControlChannelsRxFrequencyMHz_A9018Max
        {
            get { return trkSysControlChannelsRxFrequencyMHz_A9018.Max; }
            set { trkSysControlChannelsRxFrequencyMHz_A9018.Max = value; }
        }

        internal int TrkSysControlChannelsRxFrequencyMHz_A9018Step
        {
               get { return trkSysControlChannelsRxFrequencyMHz_A9018.StepSize ; }
               set { trkSysControlChannelsRxFrequencyMHz_A9018.StepSize = value; }
          }

        /// <summary>
        /// Applicability, validity, visibility and editability flags pass through to the field and
        /// are not stored in this class.
        /// </summary>
        public bool TrkSysControlChannelsRxFrequencyMHz_A9018_Applicable
        {
            get{return trkSysControlChannelsRxFrequencyMHz_A9018.Applicable;}
            set{trkSysControlChannelsRxFrequencyMHz_A9018.Applicable = value;}
        }
              
        public bool TrkSysControlChannelsRxFrequencyMHz_A9018_Valid
        {
            get{return trkSysControlChannelsRxFrequencyMHz_A9018.Valid;}
            set{trkSysControlChannelsRxFrequencyMHz_A9018.Valid = value;}
        }

        public bool TrkSysControlChannelsRxFrequencyMHz_A9018_Visible
        {
            get{return trkSysControlChannelsRxFrequencyMHz_A9018.Visible;}
            set{trkSysControlChannelsRxFrequencyMHz_A9018.Visible = value;}
        }
              
        public bool TrkSysControlChannelsRxFrequencyMHz_A9018_Editable
        {
            get{return trkSysControlChannelsRxFrequencyMHz_A9018.Editable;}
            set{trkSysControlChannelsRxFrequencyMHz_A9018.Editable = value;}
        }

        /// <summary>
        /// Read-only: returns the field's UIName, the label resource given to its constructor.
        /// </summary>
        internal string TrkSysControlChannelsRxFrequencyMHz_A9018_UILabel
        {
            get{return trkSysControlChannelsRxFrequencyMHz_A9018.UIName;}
        }
              
        /// <summary>
        /// HiddenStatic and HiddenDynamic are two separate flags on the field, each read and
        /// written independently.
        /// </summary>
        internal bool TrkSysControlChannelsRxFrequencyMHz_A9018_HiddenStatic
        {
            get{return trkSysControlChannelsRxFrequencyMHz_A9018.HiddenStatic;}
            set{trkSysControlChannelsRxFrequencyMHz_A9018.HiddenStatic=value;}
        }

        internal bool TrkSysControlChannelsRxFrequencyMHz_A9018_HiddenDynamic
        {
            get{return trkSysControlChannelsRxFrequencyMHz_A9018.HiddenDynamic;}
            set{trkSysControlChannelsRxFrequencyMHz_A9018.HiddenDynamic=value;}
        }
        /// <summary>
        /// Per-field difference flag, separate from the section-level HasDiffs above.
        /// </summary>
        public bool TrkSysControlChannelsRxFrequencyMHz_A9018_HasDiffs
        {
            get { return trkSysControlChannelsRxFrequencyMHz_A9018._HasDiffs; }
        }
        
        
        

        /// <summary>
        /// The Tx wrappers below mirror the Rx set one for one and target
        /// trkSysControlChannelsTxFrequencyMHz_A9535.
        /// </summary>
        public int TrkSysControlChannelsTxFrequencyMHz_A9535Value
        {
            get
            {
                return trkSysControlChannelsTxFrequencyMHz_A9535.Value ;
            }
            set
            {
                trkSysControlChannelsTxFrequencyMHz_A9535.Value = value;
            }
        }

        public string TrkSysControlChannelsTxFrequencyMHz_A9535_UIValue
        {
            get{return trkSysControlChannelsTxFrequencyMHz_A9535.UIValue;}
            set{trkSysControlChannelsTxFrequencyMHz_A9535.UIValue = value;}
        }

        public AcpFrequencyField TrkSysControlChannelsTxFrequencyMHz_A9535
        {
            get
            {
                return this.trkSysControlChannelsTxFrequencyMHz_A9535;
            }
        }

        /// <summary>
        /// Internal range and step access for Tx, matching the Rx wrappers.
        /// </summary>
        internal int TrkSysControlChannelsTxFrequencyMHz_A9535Min
        {
            get { return trkSysControlChannelsTxFrequencyMHz_A9535.Min; }
            set { trkSysControlChannelsTxFrequencyMHz_A9535.Min = value; }
        }

        internal int TrkSysControlChannelsTxFrequencyMHz_A9535Max
        {
            get { return trkSysControlChannelsTxFrequencyMHz_A9535.Max; }
            set { trkSysControlChannelsTxFrequencyMHz_A9535.Max = value; }
        }

        internal int TrkSysControlChannelsTxFrequencyMHz_A9535Step
        {
               get { return trkSysControlChannelsTxFrequencyMHz_A9535.StepSize ; }
               set { trkSysControlChannelsTxFrequencyMHz_A9535.StepSize = value; }
          }

        public bool TrkSysControlChannelsTxFrequencyMHz_A9535_Applicable
        {
            get{return trkSysControlChannelsTxFrequencyMHz_A9535.Applicable;}
            set{trkSysControlChannelsTxFrequencyMHz_A9535.Applicable = value;}
        }
              
        public bool TrkSysControlChannelsTxFrequencyMHz_A9535_Valid
        {
            get{return trkSysControlChannelsTxFrequencyMHz_A9535.Valid;}
            set{trkSysControlChannelsTxFrequencyMHz_A9535.Valid = value;}
        }

        public bool TrkSysControlChannelsTxFrequencyMHz_A9535_Visible
        {
            get{return trkSysControlChannelsTxFrequencyMHz_A9535.Visible;}
            set{trkSysControlChannelsTxFrequencyMHz_A9535.Visible = value;}
        }
              
        public bool TrkSysControlChannelsTxFrequencyMHz_A9535_Editable
        {
            get{return trkSysControlChannelsTxFrequencyMHz_A9535.Editable;}
            set{trkSysControlChannelsTxFrequencyMHz_A9535.Editable = value;}
        }

        internal string TrkSysControlChannelsTxFrequencyMHz_A9535_UILabel
        {
            get{return trkSysControlChannelsTxFrequencyMHz_A9535.UIName;}
        }
              
        internal bool TrkSysControlChannelsTxFrequencyMHz_A9535_HiddenStatic
        {
            get{return trkSysControlChannelsTxFrequencyMHz_A9535.HiddenStatic;}
            set{trkSysControlChannelsTxFrequencyMHz_A9535.HiddenStatic=value;}
        }

        internal bool TrkSysControlChannelsTxFrequencyMHz_A9535_HiddenDynamic
        {
            get{return trkSysControlChannelsTxFrequencyMHz_A9535.HiddenDynamic;}
            set{trkSysControlChannelsTxFrequencyMHz_A9535.HiddenDynamic=value;}
        }
        /// <summary>
        /// Per-field difference flag for Tx.
        /// </summary>
        public bool TrkSysControlChannelsTxFrequencyMHz_A9535_HasDiffs
        {
            get { return trkSysControlChannelsTxFrequencyMHz_A9535._HasDiffs; }
        }
        
        /// <summary>
        /// Looks up feature 2049 through FeatureManager on every access, takes element 0 and casts
        /// it; the result is null when that element is not a RadioInformation.
        /// </summary>
        public RadioInformation.RadioInformation RefRadioInformation
        {
            get
            {
                return FeatureManager.GetFeature(2049)[0] as RadioInformation.RadioInformation;
            }
        }

        /// <summary>
        /// Returns null unless both ParentRecset and its ContainerDoc are set, and otherwise
        /// delegates to the container document's GetFeature.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                feature = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }
        #endregion
               
    }
    /// <summary>
    /// Maps a stored integer index to a display value of 37.5 plus 7.5 per step, and maps it back.
    /// </summary>
    public sealed class UnpackAndpackRangeValueToLogicalIndexForMaxSlotSize : System.Windows.Data.IValueConverter
    {

        public object Convert(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            // Convert.ToInt32 accepts any convertible value, such as a boxed int or a numeric
            // string.
            int index = System.Convert.ToInt32(value);
            // Example: index 0 gives "37.5" and index 2 gives 37.5 + 15 = "52.5". ToString() uses
            // the current thread culture rather than the culture parameter.
            double result = 37.5 + (index * 7.5);
            return result.ToString();
        }

        public object ConvertBack(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            // Rejects any value that is not a multiple of 7.5. Because 37.5 is 5 × 7.5, every
            // string produced by Convert passes this check.
            if (System.Convert.ToDouble(value) % 7.5 != 0)
            {
                throw new System.ArgumentException(AcgResources.ID_UIVALUEOUTSTEPSIZE);
            }
            // Example: "52.5" gives (52.5 − 37.5) / 7.5 = 2. A multiple below 37.5, such as 30,
            // gives −1, because the check does not enforce a minimum.
            return (int)((System.Convert.ToDouble(value) - 37.5) / 7.5);
        }

        

        
    }
    /// <summary>
    /// Shows the integer 0 as the localized infinite text and any other integer as its decimal
    /// string.
    /// </summary>
    public sealed class UnpackInfiniteforZeroandPackZeroForInfinite : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Unboxing cast: the value must be a boxed Int32, or the cast throws
            // InvalidCastException.
            Int32 intVal = (Int32)value;
            string result;
            if (intVal == 0)
                result = CommonResources.AcgResources.ID_INFINITE;
            else
                result = intVal.ToString();

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string strVal = (string)value;

            Int32 result;
            // CompareTo performs a culture-sensitive comparison, and 0 means the text matches the
            // infinite resource, which maps back to 0.
            if (strVal.CompareTo(CommonResources.AcgResources.ID_INFINITE) == 0)
                result = 0;
            else
                result = Int32.Parse(strVal);

            return result;
        }
    }
    /// <summary>
    /// Shows a stored factor as factor × 25, with 0 shown as the localized immediate text.
    /// </summary>
    public sealed class UnpackFactorAndpackFactorWith25AndImmediateFor0 : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            int intVal = (int)value;
            if ( intVal == 0)
                return  CommonResources.AcgResources.ID_IMMEDIATE;

            // Example: a stored 4 is shown as "100".
            return  (intVal * 25).ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            string strVal = value.ToString();
            // Ordinal string equality, so only the exact resource text maps back to 0.
            if (strVal == CommonResources.AcgResources.ID_IMMEDIATE)
                return 0;

            // Integer division truncates, so "110" gives 4, which then displays as "100"; a
            // non-numeric string makes Convert.ToInt32 throw.
            return (System.Convert.ToInt32(strVal) / 25);
        }
    }
}
#pragma warning restore 1591
