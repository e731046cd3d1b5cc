/*
 * Defines the MDC repeater ID table record and its recordset: each MDCRepeaterIDTableInner adds
 * one MDCRepeaterIDTableInnerSection on construction, and MDCRepeaterIDTableInnerRecset creates
 * records through CreateDefaultRecord. Max returns the static cap of 5000 unless a dynamic limit
 * has been set. The static limit fields are shared by all instances.
 */
using System;
using System.Windows;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RepeaterIDList
{
  [Serializable]
  public class MDCRepeaterIDTableInner : FeatureNode
  {
    public MDCRepeaterIDTableInnerSection MDCRepeaterIDTableInnerSection
    {
      get
      {
        // Looks up the section stored under 10078; the as cast returns null when the entry is not
        // an MDCRepeaterIDTableInnerSection.
        return base[10078] as MDCRepeaterIDTableInnerSection;
      }
    }

    public MDCRepeaterIDTableInner(Recordset parent)
      : base(parent)
    {
      FeatureName = "MDC Repeater ID Table";
            
        UIName = CommonResources.AcgResources.ID_MDCREPEATERIDTABLE;          
      

      MDCRepeaterIDTableInnerSection feature = new MDCRepeaterIDTableInnerSection(this);            
      AddFeatureSection(feature);            
      
    }

    protected MDCRepeaterIDTableInner(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      // Only FeatureName is reassigned; no section is added here.
      FeatureName = "MDC Repeater ID Table";            
    }
  }

  [Serializable]
  public class MDCRepeaterIDTableInnerRecset : Recordset
  {

    public static int _MaxPool = int.MaxValue;
    public static int _Max = 5000;
    public static int _Min = 1;
       public int _DynMax;
       public static int _DefaultRecordCount;
    public MDCRepeaterIDTableInnerRecset()
      : base(CommonResources.AcgResources.ID_MDCREPEATERIDTABLE)
    {
      SetValues();
    }

    public MDCRepeaterIDTableInnerRecset(SerializationInfo info,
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
     /// <summary>
     /// A _DynMax of -1, set by SetValues in both constructors, means no dynamic limit. Example:
     /// Max = 300 makes the getter return 300 until -1 is written back.
     /// </summary>
     public override int Max { get {
		if (_DynMax == -1)
		{
      	  	  return _Max;
		}
		return _DynMax; } set { _DynMax = value; } } 
     public override int Min { get { return _Min; } } 
    
          

    /// <summary>
    /// Static backing field: a value set through any recordset instance applies to all of them.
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
      return new MDCRepeaterIDTableInner(this);
    }

     internal  void SetValues()
    {
      _DynMax = -1;
      
      SingleInstance = false;
        
        UIName = CommonResources.AcgResources.ID_MDCREPEATERIDTABLE;          
      
      DataTransferOrder = 33; // 33       
    }
  }
}
