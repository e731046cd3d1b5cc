/*
 * Holds one record's ASTRO 25 data group ID as an AcpSimpleRangeField and exposes its value, text,
 * bounds and display state through pass-through properties. Init builds the field and sets the
 * section's identity, Id 10507, which TrunkingGroupIDListInner uses to find this section.
 * Init(producerFields) rebuilds the field only during a drop operation that names it.
 * SetConstraints then attaches the applicability and validity constraints, and SetupDependencies
 * walks up to the owning DataProfiles feature to register the field as a dependent of the general
 * section's data profile type field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using SeldeTro;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.DataProfiles
{
/// <summary>
/// This is the feature section class TrunkingGroupIDListInnerSection
/// </summary>
  [Serializable]
  public class TrunkingGroupIDListInnerSection : FeatureSection
  {
    /// <summary>
    /// Created in Init or Init(producerFields); every property below reads or writes through it.
    /// </summary>
    AcpSimpleRangeField dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204;

    public TrunkingGroupIDListInnerSection(FeatureNode parent)
      : base(parent)
    {                        

      Init();
    }

    protected TrunkingGroupIDListInnerSection(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {                        
    }

    public override void Init()
    {
      // 10000000 appears both as the first argument and just after the resource name, followed by
      // 16777214; the drop path in Init(producerFields) leaves out that pair.
      dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204 = new AcpSimpleRangeField(10000000, this, "DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204", CommonResources.AcgResources.ID_ASTRO25DATAGROUPID, 10000000, 16777214, null, null, 0, 1);
      dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.DifferentiatedUserView = DifferentiatedUserViewType.MSPSecondaryKey;
      dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.DataTransferOrder = 37;
      dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.ValidateAcrossRecset = true;      
      // With ShowHexValue on, the field's hex text is reachable through the HexUIValue wrapper
      // property below.
      dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.ShowHexValue = true;      

      FeatureSectionName = "Trunking Group ID List";
      Id = 10507;
      UIName = CommonResources.AcgResources.ID_TRUNKINGGROUPIDLIST;          
      DataTransferOrder = 1; // 1	                  
    }

    public override void Init(List<string> producerFields)
    {

      // The field is rebuilt only when all three conditions hold: DropOperation is set,
      // producerFields is non-null, and it lists this field's name. Otherwise the field keeps
      // whatever it held before, while the name, Id, UI name and transfer order below are set in
      // every case.
      if (AppInfoManager.DropOperation && producerFields != null)
      {
        //Drop Operation

        if (producerFields.Contains("DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204"))
        {
          // Unlike Init, this call passes no 10000000, 16777214 pair after the resource name, so
          // another AcpSimpleRangeField constructor overload builds the field; the four settings
          // that follow repeat Init's.
          dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204 = new AcpSimpleRangeField(10000000, this, "DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204", CommonResources.AcgResources.ID_ASTRO25DATAGROUPID, null, null, 0, 1);
          dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.DifferentiatedUserView = DifferentiatedUserViewType.MSPSecondaryKey;
          dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.DataTransferOrder = 37;
          dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.ValidateAcrossRecset = true;
          
          dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.ShowHexValue = true;          
        }

        
      }

      FeatureSectionName = "Trunking Group ID List";
      Id = 10507;
      UIName = CommonResources.AcgResources.ID_TRUNKINGGROUPIDLIST;          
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
      // Needs the field to exist, so Init or Init(producerFields) must have created it first.
      dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.ValidateAcrossRecset = true;
      // IsApplicable and IsValid receive constraint objects from DataProfilesConstraints; how
      // those are evaluated is decided there.
      dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.IsApplicable = DataProfilesConstraints.conDataProfileTypeTrunking;
      dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.IsValid = DataProfilesConstraints.conDataProfileGroupIDIsUnique;
      
    }

    public override void SetupDependencies()
    {
      // Walks from the embedded recordset to the section that owns it (TrunkingGroupID sets
      // ParentSection), then on to that section's parent node. If that node is not DataProfiles,
      // the cast gives null and the next line throws NullReferenceException.
      DataProfiles dataProfilesFeature = ParentRecset.ParentSection.Parent as DataProfiles;

      // Registers this section's field with the general section's
      // DataProfGeneralDataProfileType_A21320 field through AddDependentObject.
      dataProfilesFeature.General.DataProfGeneralDataProfileType_A21320.AddDependentObject(dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204);
      
    }

    public bool HasDiffs
    {
      get
      {
        return _HasDiffs;
      }
    }
    #region FieldProperties

    /// <summary>
    /// The properties in this region forward each get and set straight to the field and add no
    /// checks of their own; range and validity rules stay with AcpSimpleRangeField and its
    /// constraints.
    /// </summary>
    public int DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204Value
    {
      get
      {
        return dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.Value;
      }
      set
      {
        dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.Value = value;
      }
    }
    public AcpSimpleRangeField DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204
      {
      get
      {
        return dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204;
      }
    }
    public string DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204_UIValue
    {
      get
      {
        return dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.UIValue;
      }
      set
      {
        dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.UIValue = value;
      }
    }
    /// <summary>
    /// Text form of the value in hex, matching the ShowHexValue setting made in Init.
    /// </summary>
    public string DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204_HexUIValue
    {
      get
      {
        return dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.HexUIValue;
      }
      set
      {
        dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.HexUIValue = value;
      }
    }
    /// <summary>
    /// Min, Max and Step are internal, so only this assembly can change the field's bounds and step
    /// size at run time.
    /// </summary>
    internal int DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204Min
    {
      get
      {
        return dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.Min;
      }
      set
      {
        dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.Min = value;
      }
    }
    internal int DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204Max
    {
      get
      {
        return dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.Max;
      }
      set
      {
        dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.Max = value;
      }
    }
    internal int DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204Step
    {
      get
      {
        return dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.StepSize;
      }
      set
      {
        dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.StepSize = value;
      }
    }
    public bool DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204_Applicable
    {
      get
      {
        return dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.Applicable;
      }
      set
      {
        dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.Applicable = value;
      }
    }
    public bool DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204_Valid
    {
      get
      {
        return dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.Valid;
      }
      set
      {
        dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.Valid = value;
      }
    }
    public bool DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204_Visible
    {
      get
      {
        return dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.Visible;
      }
      set
      {
        dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.Visible = value;
      }
    }
    public bool DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204_Editable
    {
      get
      {
        return dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.Editable;
      }
      set
      {
        dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.Editable = value;
      }
    }
    /// <summary>
    /// Read-only label taken from the field's UIName.
    /// </summary>
    internal string DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204_UILabel
    {
      get
      {
        return dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.UIName;
      }
    }
    internal bool DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204_HiddenStatic
    {
      get
      {
        return dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.HiddenStatic;
      }
      set
      {
        dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.HiddenStatic = value;
      }
    }
    internal bool DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204_HiddenDynamic
    {
      get
      {
        return dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.HiddenDynamic;
      }
      set
      {
        dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.HiddenDynamic = value;
      }
    }
    /// <summary>
    /// Reports the field's own _HasDiffs, whereas the HasDiffs property above reports the
    /// section's.
    /// </summary>
    public bool DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204_HasDiffs
    {
      get
      {
        return dataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204._HasDiffs;
      }
    }
    #endregion FieldProperties

    private IAcpRecordset GetFeature(int id)
    {
      // Returns null unless both ParentRecset and its ContainerDoc are present.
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
