/*
 * Holds one boolean setting, whether man-down triggers the emergency tone, as a feature section
 * under the emergency-wide node. Init creates the field with a default of false and sets the
 * section's name, id, label and transfer order. The overload taking producer fields rebuilds the
 * field only during a drop operation that names it. SetConstraints ties the field's applicability
 * to a check on the parent's man-down settings, and SetupDependencies registers the field as a
 * dependent of the two man-down fields that check reads. The remaining properties pass straight
 * through to the wrapped AcpField.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.EmergencyWide
{
	using System;
	using System.Collections.Generic;
	using System.Windows;
	using System.Linq;
	using System.Runtime.Serialization;
	using SeldeTro;
	using AcpBusinessLayer;
	using SeldeTro.Exceptions;
	using CommonResources;
	
	/// <summary>
	/// ToneTrigger
	/// </summary>
	[System.SerializableAttribute()]
	public class EmergencyToneTrigger : FeatureSection
	{
		
		#region Fields
		/// <summary>
		/// The only setting in this section; every property below reads or writes through it, so
		/// Init must create it before any of them are used.
		/// </summary>
		private AcpField<bool> triggedByManDown_42135;
		#endregion
		
		#region Constructors and destructors
		public EmergencyToneTrigger(FeatureNode parent) : 
				base(parent)
		{
			// Builds the field at construction; the deserialization constructor below does not
			// call it.
			this.Init();
		}
		
		/// <summary>
		///  Following constructor supports deserializing this feature (section/recset)
		///  This constructor body shall be a dummy(empty) if the inheritance hierarchy is above FeatureSection;
		///  DO NOT change this constructor.
		/// </summary>
		protected EmergencyToneTrigger(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
		}
		#endregion
		
		/// <summary>
		/// Initialize all fields to their default value
		/// </summary>
		public override void Init()
		{
			this.triggedByManDown_42135 = new AcpField<bool>(false, this, "TriggedByManDown_42135", AcgResources.ID_CUSTOMIZABLETONESPEREMERGENCYPROFILEMANDOWNEMERGENCYTONETRIGGER);
			this.triggedByManDown_42135.DifferentiatedUserView = DifferentiatedUserViewType.NONE;
			// Order 14 among this section's fields during data transfer, while the section as a
			// whole takes order 3.
			this.triggedByManDown_42135.DataTransferOrder = 14;// By Config Order


			this.FeatureSectionName = "Customizable Emergency Tones";
			this.Id = 10778;
			this.UIName = AcgResources.ID_CUSTOMIZABLEEMERGENCYTONES;			
			this.DataTransferOrder = 3;
		}
		
		public override void Init(System.Collections.Generic.List<string> producerFields)
		{
			// Rebuilds the field with its default of false only when a drop operation is running
			// and the caller's list names this field; a null list or any other case keeps the
			// existing field, while the section metadata below is reset every time.
			if (AppInfoManager.DropOperation && producerFields != null && producerFields.Contains("TriggedByManDown_42135"))
			{
				this.triggedByManDown_42135 = new AcpField<bool>(false, this, "TriggedByManDown_42135", AcgResources.ID_CUSTOMIZABLETONESPEREMERGENCYPROFILEMANDOWNEMERGENCYTONETRIGGER);
				this.triggedByManDown_42135.DifferentiatedUserView = DifferentiatedUserViewType.NONE;
				this.triggedByManDown_42135.DataTransferOrder = 14;// By Config Order
			}
			this.FeatureSectionName = "Customizable Emergency Tones";
			this.Id = 10778;
			this.UIName = AcgResources.ID_CUSTOMIZABLEEMERGENCYTONES;			
			this.DataTransferOrder = 3;
		}
		
		/// <summary>
		/// To populate references information from the recset.
		/// </summary>
		public override void PopulateReferences()
		{
		}
		
		/// <summary>
		/// To drop references to the recset.
		/// </summary>
		public override void DropReferences()
		{
			}
		
		public override void SetConstraints()
		{
            // Applicability comes from the parent's man-down settings, so the cast inside that
            // check needs this section to sit under an EmergencyWide node.
            triggedByManDown_42135.IsApplicable = EmergencyWideConstraints.ConPerEmerProfIsSelected;
		}
		
		public override void SetupDependencies()
		{
			// The cast throws if the parent is not an EmergencyWide; the two fields registered
			// here are the same two that ConPerEmerProfIsSelected reads.
			EmergencyWide localParent = ((EmergencyWide)(this.Parent));
            // Dependencies for TriggedByManDown_42135
            localParent.ManDown.ManDownConfigurabilityGranularityLevel_42057.AddDependentObject(this.triggedByManDown_42135);
            localParent.ManDown.EmerWideManDownTrigger_A40001.AddDependentObject(this.triggedByManDown_42135);
		}

		#region Public Properties
		
		public Boolean HasDiffs
		{
			get
			{
				return base._HasDiffs;
			}
		}

		#region TriggedByManDown_42135
		
		public Boolean TriggedByManDown_42135Value
		{
			get
			{
				return this.triggedByManDown_42135.Value;
			}
			set
			{
				this.triggedByManDown_42135.Value = value;
			}
		}
		
		public AcpField<Boolean> TriggedByManDown_42135
		{
			get
			{
				return this.triggedByManDown_42135;
			}
		}
		
		/// <summary>
		/// Reads and writes the same field as TriggedByManDown_42135Value, with no conversion
		/// between them.
		/// </summary>
		public Boolean TriggedByManDown_42135_UIValue
		{
			get
			{
				return this.triggedByManDown_42135.Value;
			}
			set
			{
				this.triggedByManDown_42135.Value = value;
			}
		}
		
		public Boolean TriggedByManDown_42135_Applicable
		{
			get
			{
				return this.triggedByManDown_42135.Applicable;
			}
			set
			{
				this.triggedByManDown_42135.Applicable = value;
			}
		}
		
		public Boolean TriggedByManDown_42135_Valid
		{
			get
			{
				return this.triggedByManDown_42135.Valid;
			}
			set
			{
				this.triggedByManDown_42135.Valid = value;
			}
		}
		
		public Boolean TriggedByManDown_42135_Visible
		{
			get
			{
				return this.triggedByManDown_42135.Visible;
			}
			set
			{
				this.triggedByManDown_42135.Visible = value;
			}
		}
		
		public Boolean TriggedByManDown_42135_Editable
		{
			get
			{
				return this.triggedByManDown_42135.Editable;
			}
			set
			{
				this.triggedByManDown_42135.Editable = value;
			}
		}

		internal System.String TriggedByManDown_42135_UILabel
		{
			get
			{
				return this.triggedByManDown_42135.UIName;
			}
		}
		
		internal bool TriggedByManDown_42135_HiddenStatic
		{
			get
			{
				return this.triggedByManDown_42135.HiddenStatic;
			}
			set
			{
				this.triggedByManDown_42135.HiddenStatic = value;
			}
		}
		
		internal bool TriggedByManDown_42135_HiddenDynamic
		{
			get
			{
				return this.triggedByManDown_42135.HiddenDynamic;
			}
			set
			{
				this.triggedByManDown_42135.HiddenDynamic = value;
			}
		}
		
		public bool TriggedByManDown_42135_HasDiffs
		{
			get
			{
				return this.triggedByManDown_42135._HasDiffs;
			}
		}
		#endregion
		#endregion
		
		#region Helper Methods
		
		///<summary>
		/// return recset with specific ID
		///</summary>
		///<returns>recset</returns>
		private IAcpRecordset GetFeature(int id)
		{
			// Stays null when there is no parent recset or that recset has no container document,
			// so the caller gets null instead of an exception.
			IAcpRecordset targetRecset = null;
			if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
			{
				targetRecset = this.ParentRecset.ContainerDoc.GetFeature(id);
			}
			return targetRecset;
		}
		#endregion
	}
}
