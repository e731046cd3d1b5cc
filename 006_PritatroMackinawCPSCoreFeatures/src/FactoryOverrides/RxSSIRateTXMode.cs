/*
 * Outer factory-overrides section for the Rx SSI clock rate Tx mode list. It holds no fields of
 * its own and instead owns an embedded RxSSIClockRateTXModeInnerRecset. The constructor links the
 * recordset in both directions before Init sets the section's name, Id and order. Both Init
 * overloads set the same values, and every other override is empty.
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
    /// RxSSIRateTXMode Section Dialog
    /// </summary>		
    [Serializable]
    public class RxSSIRateTXMode : FeatureSection
    {	
		/// <summary>
		/// Embedded recordset, created only in the public constructor and published through
		/// EmbeddedRecset.
		/// </summary>
		RxSSIClockRateTXModeInnerRecset innerRecset;
 
	       #region Constructors

		public RxSSIRateTXMode(FeatureNode parent)
            : base(parent)
        {
	            // The recordset is linked as EmbeddedRecset and given this section as
	            // ParentSection before Init runs, so the back-link is already in place for upward
	            // lookups through ParentSection.
	            this.innerRecset = new RxSSIClockRateTXModeInnerRecset();
                this.EmbeddedRecset = innerRecset;
	            this.innerRecset.ParentSection = this;
            this.Init();
        }

		/// <summary>
		/// Deserialization neither rebuilds innerRecset nor calls Init; this body assigns nothing.
		/// </summary>
		protected RxSSIRateTXMode(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { 

        }
	

        #endregion


	public override void Init()
    {


        FeatureSectionName = "Rx SSI Clock Rate List : Tx Mode";
   		Id = 0x00002A31;
		UIName = AcgResources.ID_RXSSICLOCKRATELISTTXMODE;  
		DataTransferOrder = 8;
    }
	/// <summary>
	/// Ignores producerFields and sets the same identity as Init().
	/// </summary>
	public override void Init(List<string> producerFields)
    {
        FeatureSectionName = "Rx SSI Clock Rate List : Tx Mode";
   		Id = 0x00002A31;
		UIName = AcgResources.ID_RXSSICLOCKRATELISTTXMODE;  
		DataTransferOrder = 8;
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
          // Null when ParentRecset or its ContainerDoc is missing.
          if(this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
          {
              returnedFeature = this.ParentRecset.ContainerDoc.GetFeature(id);
          }
	      
	      return returnedFeature;
      }

 
	
    }
}
