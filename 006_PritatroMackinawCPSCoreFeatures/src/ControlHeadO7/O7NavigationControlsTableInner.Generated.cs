#pragma warning disable 114
using Common;
using System;
using AcpBusinessLayer;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7
{
  // O7 Navigation Controls Inner Recset
  [Serializable]
  public class O7NavigationControlsTableInner : FeatureNode
  {
    #region Constructors
  
    // Required to rehydrate feature based on recset
    public O7NavigationControlsTableInner(Recordset parent)
		    : base(parent)
	  {
        // Builds one record with its single inner section. The section's Id must be 10728 for the
        // property below to find it.
        this.FeatureName = "Navigation Controls";
        UIName = CommonResources.AcgResources.ID_NAVIGATIONCONTROLS;
        O7NavigationControlsTableInnerSection section = new O7NavigationControlsTableInnerSection(this);
        this.AddFeatureSection(section);

    }

    /// <summary>
    /// Only the name is restored here. The sections come from the serialized data.
    /// </summary>
    protected O7NavigationControlsTableInner(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
    this.FeatureName = "Navigation Controls";
    }    
    #endregion

    #region Constraints

    #endregion Constraints
    
    #region Logical View Properties

    /// <summary>
    /// This cast throws if section 10728 is missing or is of another type.
    /// </summary>
    public O7NavigationControlsTableInnerSection O7NavigationControlsTableInnerSection
    {
      get { return (O7NavigationControlsTableInnerSection)this[10728]; }
    } 

    // NOTE: If the containing recordset is an Expand on Demand recordset then the feature in this node
    // is only partially initialized.  The only field valued that is currently filled in is the node's name
    #endregion Logical View Properties
   

  #region Customizable Methods

	#endregion Customizable Methods

  }
}
#pragma warning restore 114
