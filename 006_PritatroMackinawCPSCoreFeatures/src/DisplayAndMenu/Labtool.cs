/*
 * Describes the Labtool settings section, which holds a single list field for the character
 * encoding type whose choices come from LOVs. Init builds that field and sets the section's name,
 * id 10017, label and transfer order. Init(producerFields) rebuilds the field only during a drop
 * operation and only when the producer names it, but it always resets the section metadata. The
 * reference, constraint and dependency hooks are empty, and the properties forward to the one
 * field.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu
{
	using System;
    using System.Collections.Generic;
	using System.Runtime.Serialization;
	using global::AcpBusinessLayer;
	using CommonResources;
	using SeldeTro;

	[Serializable()]
	public class Labtool : FeatureSection
	{
		#region Fields

		/// <summary>
		/// Assigned only inside the two Init overloads; the deserialization constructor below does
		/// not set it in this class.
		/// </summary>
		AcpListField dispMenuLabtoolCharacterEncodingType_A21738;
        		
		#endregion
		
		#region Constructors
		
		public Labtool(FeatureNode parent) : base(parent)
		{
			// Calling Init here means a section built from a parent node has its field and
			// metadata ready before any property is read.
			Init();
		}

		/// <summary>
		/// Used by Deserializer
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected Labtool(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion

		#region Public-Methods		
			
		// configures objects; setting values such as labels, default values, required status, ids, etc.
		public override void Init()
		{
			#region Product-Specific
            // The same construction is repeated in Init(producerFields), so change both together
            // or sections built by the two paths will carry different field settings.
            dispMenuLabtoolCharacterEncodingType_A21738 = new AcpListField(0, this, "DispMenuLabtoolCharacterEncodingType_A21738", AcgResources.ID_CHARACTERENCODINGTYPE, 
				LOVs.DispMenuLabtoolCharacterEncodingType_A21738LovStrs)  
			{
				// ACG Properties 				    
				DifferentiatedUserView = DifferentiatedUserViewType.ConfigLabView,
				// UXSpy Properties 
				DataTransferOrder = 37,
			};


			#endregion
						
			FeatureSectionName = "Labtool";
			// 10017 is the key a parent node uses to find this section among its sections, as
			// IDDisplayTableInner does with 10022, so the two numbers must agree.
			Id = 10017;
			UIName = AcgResources.ID_LABTOOL;
			// This order of 6 applies to the section as a whole; the field inside carries its own
			// order of 37.
			DataTransferOrder = 6;
		}

		// configures objects; setting values such as labels, default values, required status, ids, etc.
		public override void Init(List<string> producerFields)
		{
			// Both conditions must hold. Outside a drop operation, or with a null list, the field
			// is left as it was and only the section metadata below is set.
			if (AppInfoManager.DropOperation && producerFields != null)
			{

				// List.Contains compares with ordinary case-sensitive string equality, so the
				// entry must match exactly the name passed to the field constructor.
				if (producerFields.Contains("DispMenuLabtoolCharacterEncodingType_A21738"))
				{
				    dispMenuLabtoolCharacterEncodingType_A21738 = new AcpListField(0, this, "DispMenuLabtoolCharacterEncodingType_A21738", AcgResources.ID_CHARACTERENCODINGTYPE, 
						LOVs.DispMenuLabtoolCharacterEncodingType_A21738LovStrs)  
					{
						// ACG Properties 				    
						DifferentiatedUserView = DifferentiatedUserViewType.ConfigLabView,
						// UXSpy Properties 
						DataTransferOrder = 37,
					};

	             }
	         }
			// These four assignments run whether or not the field was rebuilt above.
			FeatureSectionName = "Labtool";
			Id = 10017;
			UIName = AcgResources.ID_LABTOOL;
			DataTransferOrder = 6;
		}
		
		#region Popluate and Drop Features' References

		/// <summary>
		/// Populates 'things' that this section references
		/// </summary>
		public override void PopulateReferences()
		{
		}    

		/// <summary>
		/// Drops 'things' that this section references
		/// </summary>
		public override void DropReferences()
		{

		}

		#endregion

		#region Pre-Pkg methods
		
		/// <summary>
		/// This is called while the package is being installed.
		/// </summary>
		public override void SetConstraints()
		{
		}
		#endregion
		
		/// <summary>
		/// This produces dependencies
		/// </summary>
		public override void SetupDependencies()
		{
		}
		#endregion

		#region Propeties

		/// <summary>
		/// Whether this record is part of a Diff.
		/// </summary>
		public bool HasDiffs => _HasDiffs;

		/// <summary>
		/// Value is the int held by the list field; the _UIValue property below exposes its string
		/// UIValue instead.
		/// </summary>
		public int DispMenuLabtoolCharacterEncodingType_A21738Value { get { return this.DispMenuLabtoolCharacterEncodingType_A21738.Value; } set { this.DispMenuLabtoolCharacterEncodingType_A21738.Value = value; } }
		public string DispMenuLabtoolCharacterEncodingType_A21738_UIValue { get { return this.DispMenuLabtoolCharacterEncodingType_A21738.UIValue; } set { this.DispMenuLabtoolCharacterEncodingType_A21738.UIValue = value; } }
		/// <summary>
		/// Returns the raw field instance; the surrounding properties read it either through this
		/// getter or through the backing field, so they all act on the same object.
		/// </summary>
		public AcpListField DispMenuLabtoolCharacterEncodingType_A21738 { get { return this.dispMenuLabtoolCharacterEncodingType_A21738; } }
		public bool DispMenuLabtoolCharacterEncodingType_A21738_Applicable { get { return this.dispMenuLabtoolCharacterEncodingType_A21738.Applicable; } set { this.dispMenuLabtoolCharacterEncodingType_A21738.Applicable = value; } }
		public bool DispMenuLabtoolCharacterEncodingType_A21738_Valid { get { return this.dispMenuLabtoolCharacterEncodingType_A21738.Valid; } set { this.dispMenuLabtoolCharacterEncodingType_A21738.Valid = value; } }
		public bool DispMenuLabtoolCharacterEncodingType_A21738_Visible { get { return this.dispMenuLabtoolCharacterEncodingType_A21738.Visible; } set { this.dispMenuLabtoolCharacterEncodingType_A21738.Visible = value; } } 
		public bool DispMenuLabtoolCharacterEncodingType_A21738_Editable { get { return this.dispMenuLabtoolCharacterEncodingType_A21738.Editable; } set { this.dispMenuLabtoolCharacterEncodingType_A21738.Editable = value; } } 
		internal string DispMenuLabtoolCharacterEncodingType_A21738_UILabel { get { return this.dispMenuLabtoolCharacterEncodingType_A21738.UIName; } }
		internal bool DispMenuLabtoolCharacterEncodingType_A21738_HiddenStatic { get { return this.dispMenuLabtoolCharacterEncodingType_A21738.HiddenStatic; } set { this.dispMenuLabtoolCharacterEncodingType_A21738.HiddenStatic = value; } }
		internal bool DispMenuLabtoolCharacterEncodingType_A21738_HiddenDynamic { get { return this.dispMenuLabtoolCharacterEncodingType_A21738.HiddenDynamic; } set { this.dispMenuLabtoolCharacterEncodingType_A21738.HiddenDynamic = value; } } 
		/// <summary>
		/// Reads the field's own diff flag, which is separate from the section-level HasDiffs
		/// above.
		/// </summary>
		public bool DispMenuLabtoolCharacterEncodingType_A21738_HasDiffs => this.dispMenuLabtoolCharacterEncodingType_A21738._HasDiffs;

		#endregion

		#region Private-Methods

		/// <summary>
		/// Returns null when ParentRecset or its ContainerDoc is null; otherwise it returns
		/// whatever ContainerDoc.GetFeature gives for the id.
		/// </summary>
		private IAcpRecordset GetFeature( int id )
		{
			IAcpRecordset record = null;

			if ( ParentRecset != null )
			{
				if ( ParentRecset.ContainerDoc != null )
				{
					// Get feature which is paased as a param i.e id available in Base.cs 
					record = ParentRecset.ContainerDoc.GetFeature(id);
				}
			}
			return record;
		}
		#endregion
	}
}
