/*
 * Holds an emergency-button configuration section made of one string field and two sparse
 * list-of-values fields, and exposes each field through forwarding properties. Init builds all
 * three fields, while Init(List<String>) rebuilds only the fields named in the list, and only when
 * AppInfoManager.DropOperation is true; both overloads then set the section name, Id 10716, UIName
 * and DataTransferOrder 1. SetConstraints attaches rules from ControlHeadO2Constraints, and
 * SetupDependencies registers the Feature field as dependent on six fields in the RadioWide and
 * RadioErgonomicsWide features. Both of these dereference the fields, so the fields they touch
 * must already be built.
 */
using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using System.Collections.Generic;
using SeldeTro;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2
{
	/// <summary>
	/// Serializable, with a protected deserialization constructor that goes through the base class.
	/// </summary>
	[Serializable()]
	public class O2InnerSection : FeatureSection
	{

		/// <summary>
		/// Field names double as lookup keys: the same strings are passed to the field constructors
		/// and matched against producerFields in Init(List&lt;String&gt;).
		/// </summary>
		private AcpField<string> cHO2EmergencyButtonName_A41270;
		private AcpListField cHO2EmergencyButtonBCO_A41271;
		private AcpListField cHO2EmergencyButtonFeature_A41272;
		/// <summary>
		/// Calls Init so that a section built this way has all three fields before SetConstraints
		/// or SetupDependencies dereference them.
		/// </summary>
		public O2InnerSection(FeatureNode parent) : base(parent)
		{
		    Init();
		}
	    /// <summary>
	    /// Does not call Init, so none of the three fields is rebuilt in this constructor.
	    /// </summary>
	    protected O2InnerSection(SerializationInfo info, StreamingContext context)
	        : base(info, context)
	    {
	    }

		public override void Init()
		{
			cHO2EmergencyButtonName_A41270 = new AcpStringField(AcgResources.ID_ORANGEBUTTON, this, "CHO2EmergencyButtonName_A41270", AcgResources.ID_NAME, 100);
			cHO2EmergencyButtonName_A41270.DifferentiatedUserView = DifferentiatedUserViewType.Salesman;
			// The Name field and the BCO field both use DataTransferOrder -1, while the Feature
			// field uses 17.
			cHO2EmergencyButtonName_A41270.DataTransferOrder = -1;
			// Of the three fields, only the BCO field is set to be ignored on compare and limited
			// to the SecondarySupportOnly view.
			cHO2EmergencyButtonBCO_A41271 = new AcpSparseLOVField(148, new global::ConstraintHelper.SparseConverter(LOVs.indexCHO2EmergencyButtonBCO_A41271LovStrs, LOVs.idCHO2EmergencyButtonBCO_A41271LovStrs), this, "CHO2EmergencyButtonBCO_A41271", AcgResources.ID_BCO, LOVs.CHO2EmergencyButtonBCO_A41271LovStrs);
			cHO2EmergencyButtonBCO_A41271.IgnoreOnCompare = true;
			cHO2EmergencyButtonBCO_A41271.DifferentiatedUserView = DifferentiatedUserViewType.SecondarySupportOnly;
			cHO2EmergencyButtonBCO_A41271.DataTransferOrder = -1;
			// Unlike the BCO field, this constructor call passes an extra true before the value
			// strings.
			cHO2EmergencyButtonFeature_A41272 = new AcpSparseLOVField(31, new global::ConstraintHelper.SparseConverter(LOVs.indexCHO2EmergencyButtonFeature_A41272LovStrs, LOVs.idCHO2EmergencyButtonFeature_A41272LovStrs), this, "CHO2EmergencyButtonFeature_A41272", AcgResources.ID_FEATURE, true,
				LOVs.CHO2EmergencyButtonFeature_A41272LovStrs);
			cHO2EmergencyButtonFeature_A41272.DifferentiatedUserView = DifferentiatedUserViewType.Salesman;
			cHO2EmergencyButtonFeature_A41272.DataTransferOrder = 17;
			FeatureSectionName = "O2";
			Id = 10716;
			UIName = AcgResources.ID_O2;
			DataTransferOrder = 1;
		}

        /// <summary>
        /// Rebuilds fields selectively. If DropOperation is false or producerFields is null, no
        /// field is rebuilt and only the section identity below is set. Otherwise each field is
        /// rebuilt only when its exact name is in the list. For example, a list holding only
        /// "CHO2EmergencyButtonBCO_A41271" rebuilds just the BCO field. The other two fields keep
        /// their earlier objects, or stay null if nothing has built them yet.
        /// </summary>
        public override void Init( List<String> producerFields )
		{
			if( AppInfoManager.DropOperation && producerFields != null )
			{
				// List.Contains compares strings exactly and is case-sensitive, so the entries
				// must match the field-name strings character for character.
				if( producerFields.Contains("CHO2EmergencyButtonName_A41270") )
				{
					cHO2EmergencyButtonName_A41270 = new AcpStringField(AcgResources.ID_ORANGEBUTTON, this, "CHO2EmergencyButtonName_A41270", AcgResources.ID_NAME, 100);
					cHO2EmergencyButtonName_A41270.DifferentiatedUserView = DifferentiatedUserViewType.Salesman;
					cHO2EmergencyButtonName_A41270.DataTransferOrder = -1;
				}
				if( producerFields.Contains("CHO2EmergencyButtonBCO_A41271") )
				{
					cHO2EmergencyButtonBCO_A41271 = new AcpSparseLOVField(148, new global::ConstraintHelper.SparseConverter(LOVs.indexCHO2EmergencyButtonBCO_A41271LovStrs, LOVs.idCHO2EmergencyButtonBCO_A41271LovStrs), this, "CHO2EmergencyButtonBCO_A41271", AcgResources.ID_BCO, LOVs.CHO2EmergencyButtonBCO_A41271LovStrs);
					cHO2EmergencyButtonBCO_A41271.IgnoreOnCompare = true;
					cHO2EmergencyButtonBCO_A41271.DifferentiatedUserView = DifferentiatedUserViewType.SecondarySupportOnly;
					cHO2EmergencyButtonBCO_A41271.DataTransferOrder = -1;
				}
				if( producerFields.Contains("CHO2EmergencyButtonFeature_A41272") )
				{
					cHO2EmergencyButtonFeature_A41272 = new AcpSparseLOVField(31, new global::ConstraintHelper.SparseConverter(LOVs.indexCHO2EmergencyButtonFeature_A41272LovStrs, LOVs.idCHO2EmergencyButtonFeature_A41272LovStrs), this, "CHO2EmergencyButtonFeature_A41272", AcgResources.ID_FEATURE, true,
						LOVs.CHO2EmergencyButtonFeature_A41272LovStrs);
					cHO2EmergencyButtonFeature_A41272.DifferentiatedUserView = DifferentiatedUserViewType.Salesman;
					cHO2EmergencyButtonFeature_A41272.DataTransferOrder = 17;
				}
			}
			  // Runs on every path, so the section's name, Id, UIName and order are set even when
			  // no field was rebuilt.
			  FeatureSectionName = "O2";
		 	Id = 10716;
		 	UIName = AcgResources.ID_O2;
		 	DataTransferOrder = 1;
		}

		/// <summary>
		/// Empty override: this section keeps no references to populate here.
		/// </summary>
		public override void PopulateReferences()
		{
		}

		/// <summary>
		/// Empty override, matching the empty PopulateReferences.
		/// </summary>
		public override void DropReferences()
		{
		}

		/// <summary>
		/// Needs non-null Name and Feature fields. The Name field is made permanently non-editable.
		/// The Feature field gets delegates for applicability, index validity and value setting.
		/// The BCO field receives no constraints.
		/// </summary>
		public override void SetConstraints()
		{
			cHO2EmergencyButtonName_A41270.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
			cHO2EmergencyButtonFeature_A41272.IsApplicable = ControlHeadO2Constraints.ConStandaloneRadioSystemEnableApp;
			cHO2EmergencyButtonFeature_A41272.IsIndexValid = ControlHeadO2Constraints.ConControlHeadEmergencyFeaturesSelect;
			cHO2EmergencyButtonFeature_A41272.ValueSetter = ControlHeadO2Constraints.ConSyncOrangeBtn;
		}

		/// <summary>
		/// Each Ref property call repeats a FeatureManager lookup, so this method performs six
		/// lookups. After it runs, changes to any of the six source fields mark the Feature field
		/// as dependent.
		/// </summary>
		public override void SetupDependencies()
		{			
			RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(cHO2EmergencyButtonFeature_A41272);
			RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultipleControlHeadStyle_A8561.AddDependentObject(cHO2EmergencyButtonFeature_A41272);
			RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultiControlHead_A8550.AddDependentObject(cHO2EmergencyButtonFeature_A41272);
			RefRadioWide.DualRadio.RadWideDualRadioEmergencyRadio_A42239.AddDependentObject(cHO2EmergencyButtonFeature_A41272);
			RefRadioWide.Features.RadWideTPSFiregroundEvacuationTone_A7980.AddDependentObject(cHO2EmergencyButtonFeature_A41272);
			RefRadioWide.Features.RadWideFeaturesChannelFallbackEnable.AddDependentObject(cHO2EmergencyButtonFeature_A41272);
		}

		/// <summary>
		/// Reports the section-level _HasDiffs kept by the base class. The per-field HasDiffs
		/// properties below read each field's own flag.
		/// </summary>
		public bool HasDiffs
		{
			get
			{
				return _HasDiffs;
			}
		}
		/// <summary>
		/// Forwards directly to the string field's Value.
		/// </summary>
		public string CHO2EmergencyButtonName_A41270Value
		{
			get
			{
				return cHO2EmergencyButtonName_A41270.Value;
			}
			set
			{
				cHO2EmergencyButtonName_A41270.Value = value;
			}
		}
		public AcpField<string> CHO2EmergencyButtonName_A41270
		{
			get
			{
				return cHO2EmergencyButtonName_A41270;
			}
		}
		/// <summary>
		/// For the string field, the UI value and the raw value are the same Value property. The
		/// list fields, by contrast, keep separate Value (int) and UIValue (string) properties.
		/// </summary>
		public string CHO2EmergencyButtonName_A41270_UIValue
		{
			get
			{
				return cHO2EmergencyButtonName_A41270.Value;
			}
			set
			{
				cHO2EmergencyButtonName_A41270.Value = value;
            }
		}
		public bool CHO2EmergencyButtonName_A41270_Applicable
		{
			get
			{
				return cHO2EmergencyButtonName_A41270.Applicable;
			}
			set
			{
				cHO2EmergencyButtonName_A41270.Applicable = value;
			}
		}
		public bool CHO2EmergencyButtonName_A41270_Valid
		{
			get
			{
				return cHO2EmergencyButtonName_A41270.Valid;
			}
			set
			{
				cHO2EmergencyButtonName_A41270.Valid = value;
			}
		}
		public bool CHO2EmergencyButtonName_A41270_Visible
		{
			get
			{
				return cHO2EmergencyButtonName_A41270.Visible;
			}
			set
			{
				cHO2EmergencyButtonName_A41270.Visible = value;
			}
		}
		public bool CHO2EmergencyButtonName_A41270_Editable
		{
			get
			{
				return cHO2EmergencyButtonName_A41270.Editable;
			}
			set
			{
                cHO2EmergencyButtonName_A41270.Editable = value;
			}
		}
		/// <summary>
		/// Internal and read-only: the label comes from the field's UIName.
		/// </summary>
		internal string CHO2EmergencyButtonName_A41270_UILabel
		{
			get
			{
				return cHO2EmergencyButtonName_A41270.UIName;
			}
		}
		/// <summary>
		/// Static and dynamic hidden flags are exposed separately; this property forwards only the
		/// static one.
		/// </summary>
		internal bool CHO2EmergencyButtonName_A41270_HiddenStatic
		{
			get
			{
				return cHO2EmergencyButtonName_A41270.HiddenStatic;
			}
			set
			{
				cHO2EmergencyButtonName_A41270.HiddenStatic = value;
			}
		}
		internal bool CHO2EmergencyButtonName_A41270_HiddenDynamic
		{
			get
			{
				return cHO2EmergencyButtonName_A41270.HiddenDynamic;
			}
			set
			{
				cHO2EmergencyButtonName_A41270.HiddenDynamic = value;
			}
		}
		public bool CHO2EmergencyButtonName_A41270_HasDiffs
		{
			get
			{
				return cHO2EmergencyButtonName_A41270._HasDiffs;
			}
		}
		/// <summary>
		/// Raw integer value of the sparse list field. The string form is available through the
		/// _UIValue property.
		/// </summary>
		public int CHO2EmergencyButtonBCO_A41271Value
		{
			get
			{
				return cHO2EmergencyButtonBCO_A41271.Value;
			}
			set
			{
				cHO2EmergencyButtonBCO_A41271.Value = value;
			}
		}
		/// <summary>
		/// Reads and writes the field's UIValue string, which is separate from the integer Value
		/// above.
		/// </summary>
		public string CHO2EmergencyButtonBCO_A41271_UIValue
		{
			get
			{
				return cHO2EmergencyButtonBCO_A41271.UIValue;
			}
			set
			{
				cHO2EmergencyButtonBCO_A41271.UIValue = value;
            }
		}
		public AcpListField CHO2EmergencyButtonBCO_A41271
		{
			get
			{
				return cHO2EmergencyButtonBCO_A41271;
			}
		}
		public bool CHO2EmergencyButtonBCO_A41271_Applicable
		{
			get
			{
				return cHO2EmergencyButtonBCO_A41271.Applicable;
			}
			set
			{
				cHO2EmergencyButtonBCO_A41271.Applicable = value;
			}
		}
		public bool CHO2EmergencyButtonBCO_A41271_Valid
		{
			get
			{
				return cHO2EmergencyButtonBCO_A41271.Valid;
			}
			set
			{
				cHO2EmergencyButtonBCO_A41271.Valid = value;
			}
		}
		public bool CHO2EmergencyButtonBCO_A41271_Visible
		{
			get
			{
				return cHO2EmergencyButtonBCO_A41271.Visible;
			}
			set
			{
				cHO2EmergencyButtonBCO_A41271.Visible = value;
			}
		}
		public bool CHO2EmergencyButtonBCO_A41271_Editable
		{
			get
			{
				return cHO2EmergencyButtonBCO_A41271.Editable;
			}
			set
			{
                cHO2EmergencyButtonBCO_A41271.Editable = value;
			}
		}
		internal string CHO2EmergencyButtonBCO_A41271_UILabel
		{
			get
			{
				return cHO2EmergencyButtonBCO_A41271.UIName;
			}
		}
		internal bool CHO2EmergencyButtonBCO_A41271_HiddenStatic
		{
			get
			{
				return cHO2EmergencyButtonBCO_A41271.HiddenStatic;
			}
			set
			{
				cHO2EmergencyButtonBCO_A41271.HiddenStatic = value;
			}
		}
		internal bool CHO2EmergencyButtonBCO_A41271_HiddenDynamic
		{
			get
			{
				return cHO2EmergencyButtonBCO_A41271.HiddenDynamic;
			}
			set
			{
				cHO2EmergencyButtonBCO_A41271.HiddenDynamic = value;
			}
		}
		public bool CHO2EmergencyButtonBCO_A41271_HasDiffs
		{
			get
			{
				return cHO2EmergencyButtonBCO_A41271._HasDiffs;
			}
		}
		/// <summary>
		/// Integer value of the Feature field. Its value setter is installed in SetConstraints.
		/// </summary>
		public int CHO2EmergencyButtonFeature_A41272Value
		{
			get
			{
				return cHO2EmergencyButtonFeature_A41272.Value;
			}
			set
			{
				cHO2EmergencyButtonFeature_A41272.Value = value;
			}
		}
		public string CHO2EmergencyButtonFeature_A41272_UIValue
		{
			get
			{
				return cHO2EmergencyButtonFeature_A41272.UIValue;
			}
			set
			{
				cHO2EmergencyButtonFeature_A41272.UIValue = value;
            }
		}
		public AcpListField CHO2EmergencyButtonFeature_A41272
		{
			get
			{
				return cHO2EmergencyButtonFeature_A41272;
			}
		}
		public bool CHO2EmergencyButtonFeature_A41272_Applicable
		{
			get
			{
				return cHO2EmergencyButtonFeature_A41272.Applicable;
			}
			set
			{
				cHO2EmergencyButtonFeature_A41272.Applicable = value;
			}
		}
		public bool CHO2EmergencyButtonFeature_A41272_Valid
		{
			get
			{
				return cHO2EmergencyButtonFeature_A41272.Valid;
			}
			set
			{
				cHO2EmergencyButtonFeature_A41272.Valid = value;
			}
		}
		public bool CHO2EmergencyButtonFeature_A41272_Visible
		{
			get
			{
				return cHO2EmergencyButtonFeature_A41272.Visible;
			}
			set
			{
				cHO2EmergencyButtonFeature_A41272.Visible = value;
			}
		}
		public bool CHO2EmergencyButtonFeature_A41272_Editable
		{
			get
			{
				return cHO2EmergencyButtonFeature_A41272.Editable;
			}
			set
			{
                cHO2EmergencyButtonFeature_A41272.Editable = value;
			}
		}
		internal string CHO2EmergencyButtonFeature_A41272_UILabel
		{
			get
			{
				return cHO2EmergencyButtonFeature_A41272.UIName;
			}
		}
		internal bool CHO2EmergencyButtonFeature_A41272_HiddenStatic
		{
			get
			{
				return cHO2EmergencyButtonFeature_A41272.HiddenStatic;
			}
			set
			{
				cHO2EmergencyButtonFeature_A41272.HiddenStatic = value;
			}
		}
		internal bool CHO2EmergencyButtonFeature_A41272_HiddenDynamic
		{
			get
			{
				return cHO2EmergencyButtonFeature_A41272.HiddenDynamic;
			}
			set
			{
				cHO2EmergencyButtonFeature_A41272.HiddenDynamic = value;
			}
		}
		public bool CHO2EmergencyButtonFeature_A41272_HasDiffs
		{
			get
			{
				return cHO2EmergencyButtonFeature_A41272._HasDiffs;
			}
		}
		/// <summary>
		/// Looks up feature 2045 again on every access and takes element 0. The `as` cast yields
		/// null if that element is not a RadioWide.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
		{
			get
			{
				return FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
			}
		}
		/// <summary>
		/// Like RefRadioWide, but looks up feature 2033 and casts the result to
		/// RadioErgonomicsWide.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide RefRadioErgonomicsWide
		{
			get
			{
				return FeatureManager.GetFeature(2033)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide;
			}
		}

		/// <summary>
		/// Returns null unless both ParentRecset and its ContainerDoc exist. When they do, it
		/// delegates the lookup by id to ContainerDoc.
		/// </summary>
		private IAcpRecordset GetFeature( int id )
		{
			IAcpRecordset feature = null;
			if( ParentRecset != null && ParentRecset.ContainerDoc != null )
			{
				feature = ParentRecset.ContainerDoc.GetFeature(id);
			}
			return feature;
		}

	}
}
