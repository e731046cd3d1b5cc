/*
 * Defines a serializable feature section for a universal relay controller that holds two boolean
 * fields, a flag saying the controller is equipped and a fatal-error flag, plus an embedded
 * recordset. The public constructor links the recordset to this section in both directions and
 * then calls Init, which creates both fields and sets the section's name, type id, UI label and
 * transfer order. The Init overload re-creates only the fields whose names appear in a producer
 * list during a drop operation. SetConstraints and SetupDependencies attach rules and a dependency
 * to the equipped field, and the properties pass values and state flags straight through to the
 * two fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using AcpBusinessLayer;
using SeldeTro;
using AcpUILib;
using AcpSecurityLib;
using CommonResources;


namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
  /// <summary>
  /// Besides the public constructor, a protected serialization constructor lets the section be
  /// rebuilt from serialized data.
  /// </summary>
  [Serializable]
  public class LightbarPattern : FeatureSection
	{
		#region Embedded recordset
		/// <summary>
		/// Created only by the public constructor, which also makes this section the recordset's
		/// parent.
		/// </summary>
		GeneralLightbarPatternInnerRecset innerRecset;
		#endregion

		#region Fields

		/// <summary>
		/// Defaults to false, has transfer order 130, and is the only field given constraints and a
		/// dependency in this class.
		/// </summary>
		AcpBusinessLayer.AcpField<bool> radWideUniversalRelayControllerEquipped_A37191;
		/// <summary>
		/// Defaults to false, is marked IgnoreOnCompare and has transfer order -1, unlike the
		/// equipped field.
		/// </summary>
		AcpBusinessLayer.AcpField<bool> radWideUniversalRelayControllerFatalError_A37194;

		#endregion

		/// <summary>
		/// The recordset is attached and given its parent before Init runs, so Init is the last
		/// step.
		/// </summary>
		public LightbarPattern(FeatureNode parent) : base(parent)
		{
			innerRecset = new GeneralLightbarPatternInnerRecset();
			// Set this section's embedded recordset
			EmbeddedRecset = innerRecset;
			// Set this section as the parent section for the embedded recordset
			innerRecset.ParentSection = this;

			// Init creates the field objects; until it runs, both field members are null.
			Init();
		}
		/// <summary>
		/// Unlike the public constructor, this one neither creates the embedded recordset nor calls
		/// Init.
		/// </summary>
		protected LightbarPattern(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
		}

		#region Programmer methods

		/// <summary>
		/// Replaces both fields with new instances holding their default of false, then sets the
		/// section-level values.
		/// </summary>
		public override void Init()
		{
			radWideUniversalRelayControllerEquipped_A37191 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideUniversalRelayControllerEquipped_A37191", CommonResources.AcgResources.ID_UNIVERSALRELAYCONTROLLEREQUIPPED);
			radWideUniversalRelayControllerEquipped_A37191.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.FALSE;
			radWideUniversalRelayControllerEquipped_A37191.DataTransferOrder = 130;
			radWideUniversalRelayControllerFatalError_A37194 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideUniversalRelayControllerFatalError_A37194", CommonResources.AcgResources.ID_UNIVERSALRELAYCONTROLLERFATALERROR);
			radWideUniversalRelayControllerFatalError_A37194.IgnoreOnCompare = true;
			radWideUniversalRelayControllerFatalError_A37194.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.UNDEFINED;
			radWideUniversalRelayControllerFatalError_A37194.DataTransferOrder = -1;


			// These four section values match the ones set at the end of the producer-list
			// overload.
			FeatureSectionName = "Universal Relay Controller";
			Id = 10604; // Type 10604
			UIName = AcgResources.ID_UNIVERSALRELAYCONTROLLER;
			DataTransferOrder = 13;
		}

		// Code to reinitialize instance using a producer fields list.
		public override void Init(   List<string> producerFields )
		{
            // Fields are re-created only when a drop operation is active and a list is given. With
            // a null list, or outside a drop operation, both existing field instances are kept and
            // only the section values below are reset. For example, a list holding just
            // "RadWideUniversalRelayControllerFatalError_A37194" replaces the fatal-error field
            // and leaves the equipped field untouched.
            if (AppInfoManager.DropOperation && producerFields != null)
			{   // Init only fields and feature sections in list
                
				// List.Contains compares ordinally and is case-sensitive, so each list entry must
				// match the name passed to the field constructor exactly.
				if (producerFields.Contains("RadWideUniversalRelayControllerEquipped_A37191"))
				{
					radWideUniversalRelayControllerEquipped_A37191 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideUniversalRelayControllerEquipped_A37191", CommonResources.AcgResources.ID_UNIVERSALRELAYCONTROLLEREQUIPPED);
					radWideUniversalRelayControllerEquipped_A37191.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.FALSE;
					radWideUniversalRelayControllerEquipped_A37191.DataTransferOrder = 130;
				}
				if (producerFields.Contains("RadWideUniversalRelayControllerFatalError_A37194"))
				{
					radWideUniversalRelayControllerFatalError_A37194 = new AcpBusinessLayer.AcpField<bool>(false, this, "RadWideUniversalRelayControllerFatalError_A37194", CommonResources.AcgResources.ID_UNIVERSALRELAYCONTROLLERFATALERROR);
					radWideUniversalRelayControllerFatalError_A37194.IgnoreOnCompare = true;
					radWideUniversalRelayControllerFatalError_A37194.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.UNDEFINED;
					radWideUniversalRelayControllerFatalError_A37194.DataTransferOrder = -1;
				}
				
			}

			// These lines run whether or not any field was re-created.
			FeatureSectionName = "Universal Relay Controller";
			Id = 10604; // Type 10604
			UIName = AcgResources.ID_UNIVERSALRELAYCONTROLLER;

			DataTransferOrder = 13;
		}

		/// <summary>
		/// Empty: this section sets up no references here.
		/// </summary>
		public override void PopulateReferences()
		{
		}

		/// <summary>
		/// Empty, matching PopulateReferences.
		/// </summary>
		public override void DropReferences()
		{
		}

		/// <summary>
		/// Needs the fields that Init creates; the fatal-error field gets no applicability or
		/// validity rule here.
		/// </summary>
		public override void SetConstraints()
		{
			radWideUniversalRelayControllerEquipped_A37191.IsApplicable = RadioWideConstraints.ConRadWideURCIsApp;
			radWideUniversalRelayControllerEquipped_A37191.IsValid = RadioWideConstraints.ConRadWideURCIsValid;
		}

		#endregion

		#region Framework methods

		/// <summary>
		/// Parent is cast with 'as', so a parent that is not a RadioWide gives null, and the member
		/// access throws NullReferenceException. The dual-radio selection field is given the
		/// equipped field as a dependent object.
		/// </summary>
		public override void SetupDependencies()
		{
            (Parent as RadioWide).DualRadio.RadWideDualRadioSelection_A42236
                    .AddDependentObject(radWideUniversalRelayControllerEquipped_A37191);
		}

		/// <summary>
		/// A read-only view of the base class's _HasDiffs flag.
		/// </summary>
		public bool HasDiffs
		{
			get { return base._HasDiffs; }
		}

		#endregion

		#region Recordset accessors

		#region Properties

		/// <summary>
		/// This property and the _UIValue property below both read and write the same field value,
		/// with no conversion between them.
		/// </summary>
		public bool RadWideUniversalRelayControllerEquipped_A37191Value { get { return radWideUniversalRelayControllerEquipped_A37191.Value; } set { radWideUniversalRelayControllerEquipped_A37191.Value = value; } }
		public AcpBusinessLayer.AcpField<bool> RadWideUniversalRelayControllerEquipped_A37191 { get { return radWideUniversalRelayControllerEquipped_A37191; } }
		public bool RadWideUniversalRelayControllerEquipped_A37191_UIValue { get { return radWideUniversalRelayControllerEquipped_A37191.Value; } set { radWideUniversalRelayControllerEquipped_A37191.Value = value; } }
		public bool RadWideUniversalRelayControllerEquipped_A37191_Applicable
		{
			get { return radWideUniversalRelayControllerEquipped_A37191.Applicable; }
			set
			{
				radWideUniversalRelayControllerEquipped_A37191.Applicable = value;
			}
		}
		public bool RadWideUniversalRelayControllerEquipped_A37191_Valid
		{
			get { return radWideUniversalRelayControllerEquipped_A37191.Valid; }
			set
			{
				radWideUniversalRelayControllerEquipped_A37191.Valid = value;
			}
		}
		public bool RadWideUniversalRelayControllerEquipped_A37191_Visible
		{
			get { return radWideUniversalRelayControllerEquipped_A37191.Visible; }
			set
			{
				radWideUniversalRelayControllerEquipped_A37191.Visible = value;
			}
		}
		public bool RadWideUniversalRelayControllerEquipped_A37191_Editable
		{
			get { return radWideUniversalRelayControllerEquipped_A37191.Editable; }
			set
			{
				radWideUniversalRelayControllerEquipped_A37191.Editable = value;
			}
		}
		/// <summary>
		/// The label and the two hidden flags are internal, so only this assembly can reach them;
		/// they pass straight through to the field.
		/// </summary>
		internal string RadWideUniversalRelayControllerEquipped_A37191_UILabel { get { return (radWideUniversalRelayControllerEquipped_A37191.UIName); } }
		internal bool RadWideUniversalRelayControllerEquipped_A37191_HiddenStatic { get { return (radWideUniversalRelayControllerEquipped_A37191.HiddenStatic); } set { radWideUniversalRelayControllerEquipped_A37191.HiddenStatic = value; } }
		internal bool RadWideUniversalRelayControllerEquipped_A37191_HiddenDynamic { get { return (radWideUniversalRelayControllerEquipped_A37191.HiddenDynamic); } set { radWideUniversalRelayControllerEquipped_A37191.HiddenDynamic = value; } }
		/// <summary>
		/// Reports the diff flag of this single field, whereas HasDiffs reports it for the section.
		/// </summary>
		public bool RadWideUniversalRelayControllerEquipped_A37191_HasDiffs { get { return radWideUniversalRelayControllerEquipped_A37191._HasDiffs; } }
		/// <summary>
		/// The fatal-error field is exposed through the same set of accessors as the equipped
		/// field.
		/// </summary>
		public bool RadWideUniversalRelayControllerFatalError_A37194Value { get { return radWideUniversalRelayControllerFatalError_A37194.Value; } set { radWideUniversalRelayControllerFatalError_A37194.Value = value; } }
		public AcpBusinessLayer.AcpField<bool> RadWideUniversalRelayControllerFatalError_A37194 { get { return radWideUniversalRelayControllerFatalError_A37194; } }
		public bool RadWideUniversalRelayControllerFatalError_A37194_UIValue { get { return radWideUniversalRelayControllerFatalError_A37194.Value; } set { radWideUniversalRelayControllerFatalError_A37194.Value = value; } }
		public bool RadWideUniversalRelayControllerFatalError_A37194_Applicable
		{
			get { return radWideUniversalRelayControllerFatalError_A37194.Applicable; }
			set
			{
				radWideUniversalRelayControllerFatalError_A37194.Applicable = value;
			}
		}
		public bool RadWideUniversalRelayControllerFatalError_A37194_Valid
		{
			get { return radWideUniversalRelayControllerFatalError_A37194.Valid; }
			set
			{
				radWideUniversalRelayControllerFatalError_A37194.Valid = value;
			}
		}
		public bool RadWideUniversalRelayControllerFatalError_A37194_Visible
		{
			get { return radWideUniversalRelayControllerFatalError_A37194.Visible; }
			set
			{
				radWideUniversalRelayControllerFatalError_A37194.Visible = value;
			}
		}
		public bool RadWideUniversalRelayControllerFatalError_A37194_Editable
		{
			get { return radWideUniversalRelayControllerFatalError_A37194.Editable; }
			set
			{
				radWideUniversalRelayControllerFatalError_A37194.Editable = value;
			}
		}
		internal string RadWideUniversalRelayControllerFatalError_A37194_UILabel { get { return (radWideUniversalRelayControllerFatalError_A37194.UIName); } }
		internal bool RadWideUniversalRelayControllerFatalError_A37194_HiddenStatic { get { return (radWideUniversalRelayControllerFatalError_A37194.HiddenStatic); } set { radWideUniversalRelayControllerFatalError_A37194.HiddenStatic = value; } }
		internal bool RadWideUniversalRelayControllerFatalError_A37194_HiddenDynamic { get { return (radWideUniversalRelayControllerFatalError_A37194.HiddenDynamic); } set { radWideUniversalRelayControllerFatalError_A37194.HiddenDynamic = value; } }
		public bool RadWideUniversalRelayControllerFatalError_A37194_HasDiffs { get { return radWideUniversalRelayControllerFatalError_A37194._HasDiffs; } }
		#endregion

		#endregion

		/// <summary>
		/// Returns null when there is no parent recordset or it has no container document;
		/// otherwise the lookup by id is passed to that document.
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
	}
}
