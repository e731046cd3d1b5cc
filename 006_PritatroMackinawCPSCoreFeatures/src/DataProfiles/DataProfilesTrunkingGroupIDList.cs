/*
 * Defines one list record and the list that holds such records: each TrunkingGroupIDListInner
 * record owns a single TrunkingGroupIDListInnerSection, and TrunkingGroupIDListInnerRecset builds
 * those records through CreateDefaultRecord. The recordset caps its record count through Max,
 * which falls back to the static _Max of 5000 until a dynamic limit is assigned. The static limit
 * fields are shared by every instance of the recordset.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.DataProfiles
{
  [Serializable]
  public class TrunkingGroupIDListInner : FeatureNode
  {
    public TrunkingGroupIDListInnerSection TrunkingGroupIDListInnerSection
    {
      get
      {
        // Looks the section up by 10507, the Id that TrunkingGroupIDListInnerSection.Init assigns;
        // the as cast yields null if the entry is not of that type.
        return base[10507] as TrunkingGroupIDListInnerSection;
      }
    }

    public TrunkingGroupIDListInner(Recordset parent)
      : base(parent)
    {
      FeatureName = "Trunking Group ID List";
            
        UIName = CommonResources.AcgResources.ID_TRUNKINGGROUPIDLIST;          
      

      TrunkingGroupIDListInnerSection feature = new TrunkingGroupIDListInnerSection(this);            
      AddFeatureSection(feature);            
      
    }

    protected TrunkingGroupIDListInner(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      // Only FeatureName is set again here; this constructor does not create the section.
      FeatureName = "Trunking Group ID List";            
    }
  }

  [Serializable]
  public class TrunkingGroupIDListInnerRecset : Recordset
  {

    public static int _MaxPool = int.MaxValue;
    public static int _Max = 5000;
    public static int _Min = 1;
       /// <summary>
       /// A value of -1 means no dynamic limit; SetValues writes -1 from both constructors, so Max
       /// starts at _Max.
       /// </summary>
       public int _DynMax;
       public static int _DefaultRecordCount;
    public TrunkingGroupIDListInnerRecset()
      : base(CommonResources.AcgResources.ID_TRUNKINGGROUPIDLIST)
    {
      SetValues();
    }

    public TrunkingGroupIDListInnerRecset(SerializationInfo info,
      StreamingContext context)
      : base(info, context)
    {
      if (info == null)
      {
        throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);
      }
      SetValues();
    }

    public override int MaxPool { get { return _MaxPool; } }
     public override int Max { get {
		// Example: after Max = 200 the getter returns 200; assigning -1 again makes it return
		// _Max, which is 5000 by default.
		if (_DynMax == -1)
		{
      	  return _Max;
		}
		return _DynMax; } set { _DynMax = value; } } 
     public override int Min { get { return _Min; } } 
    
          

    /// <summary>
    /// The backing field is static, so setting DefaultRecordCount on one recordset changes it for
    /// every instance.
    /// </summary>
    public override int DefaultRecordCount { get { return _DefaultRecordCount; } set { _DefaultRecordCount = value; } }

    public bool HasDiffs
    {
      get
      {
        return _HasDiffs;
      }
    }
	 
    public override FeatureNode CreateDefaultRecord()
    {
      return new TrunkingGroupIDListInner(this);
    }

     internal  void SetValues()
    {
      _DynMax = -1;
      
      SingleInstance = false;
        
        UIName = CommonResources.AcgResources.ID_TRUNKINGGROUPIDLIST;          
      
      DataTransferOrder = 28; // 28       
    }
  }
}
