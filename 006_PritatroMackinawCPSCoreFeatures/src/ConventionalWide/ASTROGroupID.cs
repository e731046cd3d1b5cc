/*
 * Defines a feature section that owns an embedded recordset of group ID list entries and
 * identifies itself with Id 10053 and transfer order 5. The constructor creates the recordset,
 * registers it as EmbeddedRecset, links it back to this section and then runs Init. Both Init
 * overloads set the same identity values. GetFeature reaches other features through the parent
 * recordset's container document.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalWide
{
    [Serializable]
    public class ASTROGroupID : FeatureSection
    {
        private ASTROGroupIDListInnerRecset innerRecset;
        
        public ASTROGroupID(FeatureNode parent)
            : base(parent)
        {
            // The recordset is created first so the next two lines can register it and point it
            // back at this section; Init runs only after those links exist.
            innerRecset = new ASTROGroupIDListInnerRecset();
            EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;
            Init();
        }
        protected ASTROGroupID(SerializationInfo info,StreamingContext context):base(info,context)
        {
        }
    
        public override void Init()
        {
            FeatureSectionName = "ASTRO Group ID";
            Id = 10053;
            UIName = AcgResources.ID_ASTROGROUPID;
            DataTransferOrder = 5;
        }
        
        /// <summary>
        /// Ignores producerFields, because this section has no fields of its own to rebuild.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            FeatureSectionName = "ASTRO Group ID";
            Id = 10053;
            UIName = AcgResources.ID_ASTROGROUPID;
            DataTransferOrder = 5;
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
			{get{return _HasDiffs;}}
		
		#region Dependent Parent Record Methods
		
		/// <summary>
		/// Returns null when there is no parent recordset or when it has no container document.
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
