using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
	[Serializable]
	public class TopFunctionProgrammableButton : FeatureSection
	{
		private TopFunctionProgrammableButtonListInnerRecset innerRecset;
		/// <summary>
		/// Initializes a new instance of the TopFunctionProgrammableButton class.
		/// </summary>
		/// <param name="parent">The Parent of the class TopFunctionProgrammableButtonSection.</param>
		public TopFunctionProgrammableButton (FeatureNode parent) : base(parent)
		{
			innerRecset = new TopFunctionProgrammableButtonListInnerRecset();
			// The inner recordset is attached as the embedded recordset and given this section as
			// its parent before Init runs, so each button list entry can reach back to its owning
			// section.
			EmbeddedRecset = innerRecset;
			innerRecset.ParentSection = this;
			// Init assigns the identity and display name, which the base constructor does not set.
			Init();
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TopFunctionProgrammableButton"/> class.
		/// </summary>
		/// <param name="info">info</param>
		/// <param name="context">context</param>
		protected TopFunctionProgrammableButton(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			
		}
		
		#region ISerializable Members
		#endregion
		#region IAcpFeatureSection Members
		
		/// <summary>
		/// Initializes Properties of the Feature Section.
		/// </summary>
		public override void Init()
		{
			this.FeatureSectionName = "Top Function Programmable Button";
			
			// This id is distinct from the 0x2979 of the inner section, so the outer section and
			// each entry's section can be told apart.
			this.Id = 0x2978;
			this.UIName = CommonResources.AcgResources.ID_TOPFUNCTIONPROGRAMMABLEBUTTON;
			this.DataTransferOrder = 2;
		}
		/// <summary>
		/// Initializes Properties of the Feature Section.
		/// </summary>
		public override void Init(System.Collections.Generic.List<String> producerFields)
		{
			// The producer field list is ignored, so both Init overloads set the same identity and
			// transfer order.
			this.FeatureSectionName = "Top Function Programmable Button";
			
			this.Id = 0x2978;
			this.UIName = CommonResources.AcgResources.ID_TOPFUNCTIONPROGRAMMABLEBUTTON;
			this.DataTransferOrder = 2;
		}
		
		/// <summary>
		/// Populates References
		/// </summary>
		public override void PopulateReferences()
		{
		}
		
		/// <summary>
		/// Drop references.
		/// </summary>
		public override void DropReferences()
		{
		}
		
		/// <summary>
		/// Sets Constraints
		/// </summary>
		public override void SetConstraints()
		{
		}

		/// <summary>
		/// Sets up Dependencies
		/// </summary>
		public override void SetupDependencies()
		{
		}

		/// <summary>
		/// Gets a value indicating whether this object is modified.
		/// </summary>
		public bool HasDiffs 
		{ 
			get { return _HasDiffs; }
		}
		
		#endregion

		#region Helper classes
		/// <summary>
		/// Gets the feature.
		/// </summary>
		/// <param name="id">Identifier</param> 
		/// <returns>IAcpRecordset</returns> 
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset feature = null;
			// This returns null when the section is not yet attached to a recordset or document,
			// so callers must allow for null.
			if(ParentRecset != null && ParentRecset.ContainerDoc != null)
			{
				feature = ParentRecset.ContainerDoc.GetFeature(id);
			}
			return feature;
		}
		#endregion
	}
	
	[Serializable]
	///<summary>
	///This class defines the meta data definition of Inner RecordSet of the Base Recordset.
	///</summary>
	public class TopFunctionProgrammableButtonListInner : FeatureNode
	{
		public TopFunctionProgrammableButtonListInnerSection TopFunctionProgrammableButtonListInnerSection
		{
			get
			{
				// The child section is looked up by id 0x2979, the id it is registered under when
				// the constructor adds it; a different id would make the cast fail or return null.
				return (TopFunctionProgrammableButtonListInnerSection)this[0x2979];
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="TopFunctionProgrammableButtonListInner"/> class.
		/// </summary>
		/// <param name="parent">Parent of the class TopFunctionProgrammableButtonListInner</param>
		public TopFunctionProgrammableButtonListInner (Recordset parent) : base(parent)
		{
			FeatureName = "Top Function Programmable Button";
			UIName = CommonResources.AcgResources.ID_TOPFUNCTIONPROGRAMMABLEBUTTON;
			TopFunctionProgrammableButtonListInnerSection topFunctionProgrammableButtonListInnerSection1 = new TopFunctionProgrammableButtonListInnerSection(this);
			// Each list entry holds exactly one settings section, created with this entry as its
			// parent.
			AddFeatureSection(topFunctionProgrammableButtonListInnerSection1);
		}
		#region ISerializable Members
		/// <summary>
		/// Initializes a new instance of the <see cref="TopFunctionProgrammableButtonListInner"/> class.
		/// </summary> 
		/// <param name="info">info</param>
		/// <param name="context">context</param>
		protected TopFunctionProgrammableButtonListInner(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Only the feature name is restored here, and no section is added; the deserialized
			// child sections come from the base constructor.
			FeatureName = "Top Function Programmable Button";
		}
		#endregion
	
	}
	///<summary>
	///This class defines the attributes of the Inner Recordset.
	///</summary>
	[Serializable]
	public class TopFunctionProgrammableButtonListInnerRecset : Recordset
	{
		/// <summary>
		/// These limits are static, so changing _Max, _Min or _DefaultRecordCount affects every
		/// recordset of this type at once, not one instance.
		/// </summary>
		public static int _MaxPool = System.Int32.MaxValue;
		public static int _Max = 5000;
		public static int _Min = 1;
		public int _DynMax;
		/// <summary>
		/// With no initializer this starts at 0 until something sets DefaultRecordCount.
		/// </summary>
		public static int _DefaultRecordCount;
		/// <summary>
		/// Recordset of TopFunctionProgrammableButtonListInner
		/// </summary>
		public TopFunctionProgrammableButtonListInnerRecset() : base(CommonResources.AcgResources.ID_TOPFUNCTIONPROGRAMMABLEBUTTON)
		{
			SetValues();
		}
		#region ISerializable Members
		/// <summary>
		/// Initializes a new instance of the <see cref="TopFunctionProgrammableButtonListInnerRecset"/> class.
		/// </summary> 
		/// <param name="info">info</param>
		/// <param name="context">context</param>
		public TopFunctionProgrammableButtonListInnerRecset(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(info == null)
			{
				throw new System.ArgumentNullException(CommonResources.AcgResources.ID_INFO);
			}
			// SetValues also runs after deserialization, so _DynMax returns to -1 and any
			// per-instance Max override is not kept across serialization.
			SetValues();
		}
		#endregion
		
		/// <summary>
		/// MaxPool
		/// </summary>
		public override int MaxPool
		{
			get{ return _MaxPool ; }
		}
		/// <summary>
		/// Max
		/// </summary>
		public override int Max  
		{
			// _DynMax of -1 is the "no override" marker set by SetValues, so the static limit of
			// 5000 applies; any other value, including 0, replaces it for this instance only.
			get{ if (_DynMax == -1 ) return _Max; return _DynMax; }
			// The setter stores the raw value with no range check, so writing -1 restores the
			// static _Max.
			set{ _DynMax = value; }
		}
		/// <summary>
		/// Min
		/// </summary>
		public override int Min 
		{
			get{ return _Min;}
		}
		/// <summary>
		/// Gets or sets the Number of records that needs to shown on right click feature add.
		/// </summary>
		public override int DefaultRecordCount
		{
			get { return _DefaultRecordCount; }
			set { _DefaultRecordCount = value; }
		}

		/// <summary>
		/// Gets a value indicating whether this object is modified.
		/// </summary>
		public bool HasDiffs 
		{ 
			get { return _HasDiffs; }
		}
		#region Codegen Helpers
		/// <summary>
		/// Creates the default record of Inner Recordset.
		/// </summary> 
		/// <returns>FeatureNode</returns>
		public override FeatureNode CreateDefaultRecord()
		{
			return new TopFunctionProgrammableButtonListInner(this);
		}
		/// <summary>
		/// Sets the values.
		/// </summary>
		internal void SetValues()
		{
			_DynMax = -1;
			SingleInstance = false;
			UIName = CommonResources.AcgResources.ID_TOPFUNCTIONPROGRAMMABLEBUTTON;
			// The inner recordset's transfer order of 50 is separate from the outer section's
			// order of 2.
			DataTransferOrder = 50;
		}
		#endregion
	
	}
}
