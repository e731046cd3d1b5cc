/*
 * Implements the General section of the O2 control head, id 10723, which ControlHeadO2 reads back
 * through its O2GeneralExpander property. A new section creates an O2InnerRecset, installs it as
 * the embedded recordset and links it back before Init sets the name, id and transfer order. The
 * dependency, constraint and reference hooks do nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using SeldeTro;
using CommonResources;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2
{ 
    [Serializable()]
	public class O2GeneralExpander : FeatureSection
	{ 
		O2InnerRecset innerRecset;
        public O2GeneralExpander(FeatureNode parent)
			: base(parent)
		{
			innerRecset = new O2InnerRecset();
			EmbeddedRecset = innerRecset;
			// The back link lets the embedded recordset reach the section that owns it.
			innerRecset.ParentSection = this;
			Init();
		}
        #region Deserializer
        protected O2GeneralExpander(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}
        #endregion
        #region ACG Statements
  
public override void Init()
		{
FeatureSectionName = "General";
 Id = 10723; // General
UIName = CommonResources.AcgResources.ID_GENERAL; // General
DataTransferOrder = 1;

		}

/// <summary>
/// producerFields is not read, so the result equals that of the parameterless Init.
/// </summary>
public override void Init(List<string> producerFields)
		{
FeatureSectionName = "General";
 Id = 10723; // General
UIName = CommonResources.AcgResources.ID_GENERAL; // General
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

#endregion
public  bool HasDiffs
         {
             get { return _HasDiffs; }
         }

		#region Helpers
	    private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset fn = null;
			// Returns null when the section has no parent recordset or that recordset has no
			// container document, so callers must check the result.
			if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
			{
                fn = this.ParentRecset.ContainerDoc.GetFeature(id);
			}
			return fn;
		}
		#endregion
	}
}
