/*
 * Defines the section inside each group ID list record. It holds a single range field for the
 * group ID, shown in hex and in the expert view, and identifies itself with Id 10054. Init always
 * creates the field, while Init(producerFields) recreates it only during a drop operation whose
 * producer list names it. The properties below pass straight through to that field, so one of the
 * two Init paths must have assigned it before any of them is used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalWide
{	
	[Serializable]
	public class ASTROGroupIDListInnerSection : FeatureSection
	{
		#region Fields
		
		/// <summary>
		/// Created by Init; the deserialization constructor does not assign it.
		/// </summary>
		private AcpSimpleRangeField cnvWideASTROGroupIDGroupID1_A7480;
		
		#endregion
		
		public ASTROGroupIDListInnerSection(FeatureNode parent) : base(parent)
		{
		  Init();
		}
		
		protected ASTROGroupIDListInnerSection(SerializationInfo info,StreamingContext context):base(info,context)
		{
		}
		
		public override void Init()
		{
            // Replaces any existing field object, so a value set before Init runs again does not
            // carry over.
            cnvWideASTROGroupIDGroupID1_A7480 = new AcpSimpleRangeField(10000000, this, "CnvWideASTROGroupIDGroupID1_A7480", AcgResources.ID_GROUPID, 10000000, 16777214, null, null, 0, 1);
            cnvWideASTROGroupIDGroupID1_A7480.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
            cnvWideASTROGroupIDGroupID1_A7480.DataTransferOrder = 12;
            // Enables the hex representation that CnvWideASTROGroupIDGroupID1_A7480_HexUIValue
            // reads and writes.
            cnvWideASTROGroupIDGroupID1_A7480.ShowHexValue = true;
            FeatureSectionName = "ASTRO Group ID List";
            Id = 10054;
            UIName = AcgResources.ID_ASTROGROUPIDLIST;
            DataTransferOrder = 1;
		}
		
		public override void Init(List<string> producerFields)
		{
		    // The field is rebuilt only when three conditions hold: DropOperation is set, the list
		    // is non-null, and the list contains the field's name. Otherwise the existing field
		    // object is kept.
		    if (AppInfoManager.DropOperation && producerFields != null)
		    {
		        if (producerFields.Contains("CnvWideASTROGroupIDGroupID1_A7480"))
		        {
                    // Unlike Init, this call passes no 10000000 and 16777214 arguments.
                    cnvWideASTROGroupIDGroupID1_A7480 = new AcpSimpleRangeField(10000000, this, "CnvWideASTROGroupIDGroupID1_A7480", AcgResources.ID_GROUPID, null, null, 0, 1);
                    cnvWideASTROGroupIDGroupID1_A7480.DifferentiatedUserView = DifferentiatedUserViewType.Expert;
                    cnvWideASTROGroupIDGroupID1_A7480.DataTransferOrder = 12;
                    cnvWideASTROGroupIDGroupID1_A7480.ShowHexValue = true;
		        }
		    }
            // Section identity is set whether or not the field was rebuilt.
            FeatureSectionName = "ASTRO Group ID List";
            Id = 10054;
            UIName = AcgResources.ID_ASTROGROUPIDLIST;
            DataTransferOrder = 1;
        }
        
        public override void PopulateReferences()
        {
        }
        
        public override void DropReferences()
        {
        }

        public override void SetConstraints()
        {
        }
        
        public override void SetupDependencies()
        {
        }

		public bool HasDiffs
		    { get { return _HasDiffs; } }
		
		#region Getters/Setters
		
		/// <summary>
		/// Typed value; UIValue and HexUIValue below are string forms read from and written to the
		/// same field.
		/// </summary>
		public int CnvWideASTROGroupIDGroupID1_A7480Value 
		    { get { return cnvWideASTROGroupIDGroupID1_A7480.Value; } set { cnvWideASTROGroupIDGroupID1_A7480.Value = value; } }
		public AcpSimpleRangeField CnvWideASTROGroupIDGroupID1_A7480 
		    { get { return cnvWideASTROGroupIDGroupID1_A7480; } }
		public string CnvWideASTROGroupIDGroupID1_A7480_UIValue 
		    { get { return cnvWideASTROGroupIDGroupID1_A7480.UIValue; } set { cnvWideASTROGroupIDGroupID1_A7480.UIValue = value; } }
		public string CnvWideASTROGroupIDGroupID1_A7480_HexUIValue
		    { get { return cnvWideASTROGroupIDGroupID1_A7480.HexUIValue; } set { cnvWideASTROGroupIDGroupID1_A7480.HexUIValue = value; } }
		
        internal int CnvWideASTROGroupIDGroupID1_A7480Min  
            { get { return cnvWideASTROGroupIDGroupID1_A7480.Min; } set { cnvWideASTROGroupIDGroupID1_A7480.Min = value; } }
        internal int CnvWideASTROGroupIDGroupID1_A7480Max  
            { get { return cnvWideASTROGroupIDGroupID1_A7480.Max; } set { cnvWideASTROGroupIDGroupID1_A7480.Max = value; } }
        /// <summary>
        /// Exposes the field's StepSize under the name Step.
        /// </summary>
        internal int CnvWideASTROGroupIDGroupID1_A7480Step 
            { get { return cnvWideASTROGroupIDGroupID1_A7480.StepSize; } set { cnvWideASTROGroupIDGroupID1_A7480.StepSize = value; } }

				public bool CnvWideASTROGroupIDGroupID1_A7480_Applicable
		    {get {return cnvWideASTROGroupIDGroupID1_A7480.Applicable;} set { cnvWideASTROGroupIDGroupID1_A7480.Applicable = value; }}
		public bool CnvWideASTROGroupIDGroupID1_A7480_Valid
            { get { return cnvWideASTROGroupIDGroupID1_A7480.Valid; } set { cnvWideASTROGroupIDGroupID1_A7480.Valid = value; } }
		public bool CnvWideASTROGroupIDGroupID1_A7480_Visible
            { get { return cnvWideASTROGroupIDGroupID1_A7480.Visible; } set { cnvWideASTROGroupIDGroupID1_A7480.Visible = value; } }
		public bool CnvWideASTROGroupIDGroupID1_A7480_Editable
            { get { return cnvWideASTROGroupIDGroupID1_A7480.Editable; } set { cnvWideASTROGroupIDGroupID1_A7480.Editable = value; } }
        internal string CnvWideASTROGroupIDGroupID1_A7480_UILabel
            { get { return cnvWideASTROGroupIDGroupID1_A7480.UIName; } }
		/// <summary>
		/// HiddenStatic and HiddenDynamic are separate flags on the field, each with its own getter
		/// and setter.
		/// </summary>
		internal bool CnvWideASTROGroupIDGroupID1_A7480_HiddenStatic
            { get { return cnvWideASTROGroupIDGroupID1_A7480.HiddenStatic; } set { cnvWideASTROGroupIDGroupID1_A7480.HiddenStatic = value; } }
        internal bool CnvWideASTROGroupIDGroupID1_A7480_HiddenDynamic
            { get { return cnvWideASTROGroupIDGroupID1_A7480.HiddenDynamic; } set { cnvWideASTROGroupIDGroupID1_A7480.HiddenDynamic = value; } }
        /// <summary>
        /// Reports the field's own diff flag, whereas HasDiffs above reports the section's.
        /// </summary>
        public bool CnvWideASTROGroupIDGroupID1_A7480_HasDiffs
            { get { return cnvWideASTROGroupIDGroupID1_A7480._HasDiffs; } }
		
		#endregion
		
		#region Dependent Parent Record Methods
		
		/// <summary>
		/// Returns null when there is no parent recordset or it lacks a container document;
		/// otherwise the document resolves the id.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
		  IAcpRecordset returnValue = null;
		  
		  if (ParentRecset != null && ParentRecset.ContainerDoc != null)
		  {
		    returnValue = ParentRecset.ContainerDoc.GetFeature(id);
		  }
		  
		  return returnValue;
		}
		
		#endregion
	}
}
