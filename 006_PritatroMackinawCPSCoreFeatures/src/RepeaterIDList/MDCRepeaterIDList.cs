/*
 * Builds the MDC Repeater ID List section, which owns an embedded MDCRepeaterIDTableInnerRecset
 * holding the table records. The constructor links the recordset back to this section before Init
 * runs. Both Init overloads set the same name, Id 10077, UI name and transfer order, and
 * RepeaterIDList finds this section by that Id.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using SeldeTro;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RepeaterIDList 
{
/// <summary>
/// This is the feature section class MDCRepeaterIDList
/// </summary>
  [Serializable]
  public class MDCRepeaterIDList : FeatureSection
  {
    private MDCRepeaterIDTableInnerRecset innerRecset;

    public MDCRepeaterIDList(FeatureNode parent)
      : base(parent)
    {
      innerRecset = new MDCRepeaterIDTableInnerRecset();
      // ParentSection is assigned before Init so the embedded table can refer back to its owning
      // section.
      EmbeddedRecset = innerRecset;
      innerRecset.ParentSection = this;
      Init();
    }

    protected MDCRepeaterIDList(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    public override void Init()
    {
      FeatureSectionName = "MDC Repeater ID List";
      Id = 10077;
      UIName = CommonResources.AcgResources.ID_MDCREPEATERIDLIST;          
      DataTransferOrder = 1; // 1            
    }

    /// <summary>
    /// producerFields is ignored; the result is the same as calling Init().
    /// </summary>
    public override void Init(List<string> producerFields)
    {
      FeatureSectionName = "MDC Repeater ID List";
      Id = 10077;
      UIName = CommonResources.AcgResources.ID_MDCREPEATERIDLIST;          
      DataTransferOrder = 1; // 1            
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
    {
      get
      {
        return _HasDiffs;
      }
    }
    
    private IAcpRecordset GetFeature(int id)
    {
      // Gives null if the parent recordset or its container document is absent.
      IAcpRecordset feature = null;

      // peer feature section belongs to same container recordset
      if (ParentRecset != null && ParentRecset.ContainerDoc != null)
      {
        feature = ParentRecset.ContainerDoc.GetFeature(id);
      }
      return feature;
    }
  }
}
