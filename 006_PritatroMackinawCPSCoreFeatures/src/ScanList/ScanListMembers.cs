using AcpBusinessLayer;
using SeldeTro;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using AcpUILib;

// Use the SerializableAttribute for the class if it is not a data member of a ParentSection's Recordset (RecordsetMap).

namespace Pritatro.MackinawCPS.CoreFeatures.ScanList
{
    /// <summary>
    /// Feature Name - Scan List Members; Feature ID- 10132
    /// </summary>
    [Serializable]
	public class ScanListMembers : FeatureSection
	{
		/// <summary>
		/// The embedded recordset holds this section's member list; it is created per instance and
		/// linked back through ParentSection so its records can reach this section.
		/// </summary>
		private ScanListInnerRecset innerRecset;
        public ScanListMembers(FeatureNode parent)
            : base(parent)
		{
            innerRecset = new ScanListInnerRecset();
			this.EmbeddedRecset = innerRecset;
			
			// The back-link is set before Init so the recordset already knows its owner when the
			// section's identity is assigned.
			innerRecset.ParentSection = this;
            Init();
		}
		
        /// <summary>
        /// NOTE:This constructor is not used in Runtime code. 
        /// It is only used while deserializing the object. DO NOT MAKE ANY CHANGE.
        /// </summary>
        /// <param name="serializationInfo"></param>
        /// <param name="streamingContext"></param>
        protected ScanListMembers(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base (serializationInfo, streamingContext)
        {
        }
		
		public override void Init()
		{
			
        			// Both Init overloads set the same name, Id 10132 and transfer order 3; keep
        			// them in step or the section's identity depends on which overload ran.
        			this.FeatureSectionName = "Scan List Members";
        			this.Id = 10132;
                    this.UIName = CommonResources.AcgResources.ID_SCANLISTMEMBERS;
                    this.DataTransferOrder = 3;
        		}
        
        public override void Init(List<string> producerFields)
        {
			
            this.FeatureSectionName = "Scan List Members";
            this.Id = 10132;
            this.UIName = CommonResources.AcgResources.ID_SCANLISTMEMBERS;
            this.DataTransferOrder = 3;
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
		
		#region Feature Section Specific Operations
		
		#region System
		
		public bool HasDiffs { get { return _HasDiffs; } }
		
		#region Feature Operation
		
		/// <summary>
		/// Returns null when this section is not attached to a recordset inside a container
		/// document, so callers must handle a null result.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset result = null;
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
			{
			    result = ParentRecset.ContainerDoc.GetFeature(id);
			}
			return result;
		}
		#endregion
		#endregion
		
		#endregion
	}
}
