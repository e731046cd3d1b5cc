/*
 * Defines a container section with id 10727 and transfer order 10 that has no fields of its own
 * and holds the embedded recordset of navigation control records. Its constructor creates that
 * recordset, exposes it as EmbeddedRecset and links it back before calling Init. Its constraint,
 * reference and dependency hooks are all empty.
 */
#pragma warning disable 114
using Common;
using System;
using AcpBusinessLayer;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7
{
  // Expandor Feature to hold the record sets of O7 Navigation Controls.
  [Serializable]
  public class O7NavigationControlsExpander : FeatureSection,
    IAcpFeatureSection
  {
    #region Constructors

    public O7NavigationControlsExpander(FeatureNode parent)
        : base(parent)
    {
        // The recordset is created and linked before Init runs; the records it later adds come
        // from its CreateDefaultRecord.
        innerRecset = new O7NavigationControlsTableInnerRecset();
        EmbeddedRecset = innerRecset as IAcpRecordset;
        innerRecset.ParentSection = this as IAcpFeatureSection;
        Init();
    }

    /// <summary>
    /// Only the base constructor runs here, so innerRecset stays null from this class and Init is
    /// not called.
    /// </summary>
    protected O7NavigationControlsExpander(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
    }

    #endregion

    #region Standalone Implementation

    public override void Init()
    {
      this.FeatureSectionName = "Navigation Controls";
      this.Id = 10727;
      this.UIName = CommonResources.AcgResources.ID_NAVIGATIONCONTROLS;
      this.DataTransferOrder = 10;
    }

    /// <summary>
    /// producerFields is ignored because the section has no fields to rebuild; it sets the same
    /// identity values as Init.
    /// </summary>
    public override void Init(List<string> producerFields)
    {
      this.FeatureSectionName = "Navigation Controls";
      this.Id = 10727;
      this.UIName = CommonResources.AcgResources.ID_NAVIGATIONCONTROLS;
      this.DataTransferOrder = 10;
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
    
  #endregion Standalone Implementation
  
    #region Logical View Properties

    public bool HasDiffs
    {
      get { return this._HasDiffs; }
    }

      
    #endregion Logical View Properties
   

  #region Customizable Methods

    private O7NavigationControlsTableInnerRecset innerRecset = null;

    private SeldeTro.IAcpRecordset GetFeature(int id)
    {
      SeldeTro.IAcpRecordset feature = null;

      if ((this.ParentRecset != null) && (this.ParentRecset.ContainerDoc != null))
      {
        feature = this.ParentRecset.ContainerDoc.GetFeature(id);
      }

      return feature;
    }
    
	#endregion Customizable Methods

  }
}
#pragma warning restore 114
