/*
 * Builds the Trunking Group ID section, which owns an embedded TrunkingGroupIDListInnerRecset that
 * holds the list records. The constructor links the recordset back to this section before Init
 * sets the section's identity. Both Init overloads set the same name, Id 10505, UI name and
 * transfer order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using SeldeTro;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.DataProfiles 
{
/// <summary>
/// This is the feature section class TrunkingGroupID
/// </summary>
  [Serializable]
  public class TrunkingGroupID : FeatureSection
  {
    private TrunkingGroupIDListInnerRecset innerRecset;

    public TrunkingGroupID(FeatureNode parent)
      : base(parent)
    {
      innerRecset = new TrunkingGroupIDListInnerRecset();
      // ParentSection is set before Init so records of the embedded list can reach this section;
      // TrunkingGroupIDListInnerSection.SetupDependencies walks ParentRecset.ParentSection.Parent
      // starting from here.
      EmbeddedRecset = innerRecset;
      innerRecset.ParentSection = this;
      Init();
    }

    protected TrunkingGroupID(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    public override void Init()
    {
      FeatureSectionName = "Trunking Group ID";
      Id = 10505;
      UIName = CommonResources.AcgResources.ID_TRUNKINGGROUPID;          
      DataTransferOrder = 6; // 6            
    }

    /// <summary>
    /// producerFields is not read; this overload gives the same result as the parameterless Init.
    /// </summary>
    public override void Init(List<string> producerFields)
    {
      FeatureSectionName = "Trunking Group ID";
      Id = 10505;
      UIName = CommonResources.AcgResources.ID_TRUNKINGGROUPID;          
      DataTransferOrder = 6; // 6            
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
      // Stays null when either the parent recordset or its container document is missing.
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
