/*
 * Outer section for the Rx synthesizer reference divider list. It owns an embedded
 * RxSynthesizerReferenceDividerListInnerRecset, whose CreateDefaultRecord produces
 * RxSynthesizerReferenceDividerListInner nodes, each carrying its own inner section. The
 * constructor links the recordset in both directions and then calls Init. Both Init overloads
 * assign the same name, Id 0x00002716 and DataTransferOrder 3, and the remaining overrides are
 * empty.
 */
using CommonResources;
using SeldeTro;
using System;
using Pritatro.MackinawCPS.CoreFeatures;
using AcpBusinessLayer;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.FactoryOverrides
{
    /// <summary>
    /// RxSynthesizerReferenceDividerList Section Dialog
    /// </summary>		
    [Serializable]
    public class RxSynthesizerReferenceDividerList : FeatureSection
    {	
		RxSynthesizerReferenceDividerListInnerRecset innerRecset;
 
	       #region Constructors

		public RxSynthesizerReferenceDividerList(FeatureNode parent)
            : base(parent)
        {
	            // The back-link through ParentSection is set before Init, so Init and later upward
	            // lookups see a fully linked recordset.
	            this.innerRecset = new RxSynthesizerReferenceDividerListInnerRecset();
                this.EmbeddedRecset = innerRecset;
	            this.innerRecset.ParentSection = this;
            this.Init();
        }

		/// <summary>
		/// Unlike the public constructor, this path neither creates innerRecset nor calls Init.
		/// </summary>
		protected RxSynthesizerReferenceDividerList(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { 

        }
	

        #endregion


	public override void Init()
    {


        FeatureSectionName = "Rx Synthesizer Reference Divider List";
   		Id = 0x00002716;
		UIName = AcgResources.ID_RXSYNTHESIZERREFERENCEDIVIDERLIST;  
		DataTransferOrder = 3;
    }
	/// <summary>
	/// producerFields is not read; the result is identical to Init().
	/// </summary>
	public override void Init(List<string> producerFields)
    {
        FeatureSectionName = "Rx Synthesizer Reference Divider List";
   		Id = 0x00002716;
		UIName = AcgResources.ID_RXSYNTHESIZERREFERENCEDIVIDERLIST;  
		DataTransferOrder = 3;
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
		get {return this._HasDiffs;}
	}    


	  /// <summary>
      /// Method for getting a feature based on the id
      /// </summary>
      /// <param name="id">int</param>
      /// <returns>The IFeature</returns>
      private IAcpRecordset GetFeature(int id)
      {
	      IAcpRecordset returnedFeature = null;
          // Returns null unless both ParentRecset and its ContainerDoc are present; otherwise the
          // container document looks up the id.
          if(this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
          {
              returnedFeature = this.ParentRecset.ContainerDoc.GetFeature(id);
          }
	      
	      return returnedFeature;
      }

 
	
    }
}
