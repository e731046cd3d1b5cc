using System;

using System.Collections.Generic;
using System.Runtime.Serialization;

using SeldeTro;
using AcpBusinessLayer;

using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.FactoryOverrides
{
	/// <summary>
	/// Summary description for RxFrequency.
	/// This class is a feature section class.
	/// </summary>
	[System.Serializable]
	public class RxFrequency : AcpBusinessLayer.FeatureSection
	{		

		#region Inner Recset

        /// <summary>
        /// innerRecset
        /// Member variable for inner recordset
        /// </summary>
        private RxFrequencyListInnerRecset innerRecset;
		
		#endregion //Inner Recset

		#region Constructors

        /// <summary>
		/// This is the RxFrequency constructor
		/// </summary>
		public RxFrequency(AcpBusinessLayer.FeatureNode parent) : base(parent)
		{

			// The inner recordset is linked both ways before Init, so the list records can reach
			// this section and, through it, the FactoryOverrides node.
			this.innerRecset = new RxFrequencyListInnerRecset();
			this.EmbeddedRecset = innerRecset;
			this.innerRecset.ParentSection = this;
			this.Init();
		}

		/// <summary>
		/// Serialization constructor
		/// </summary>
		protected RxFrequency(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion //Constructors

		#region Overrides

		/// <summary>
		/// Init
		/// This method is used to instantiate all the STARCore data members
		/// </summary>		
		public override void Init()
		{
			
			this.FeatureSectionName = "Rx Frequency";
			this.Id = 10905;
			this.UIName = AcgResources.ID_RXFREQUENCY;
			// DataTransferOrder 11 orders this section among the node's sections; General uses 1.
			this.DataTransferOrder = 11;			
		}//end init
		
		/// <summary>
		/// Init
		/// This method is used to instantiate all the STARCore data members
		/// For those fields that are producer fields, populate the 
		/// UI properties - name, flags etc from the reference codeplug
		/// </summary>		
		public override void Init(List<string> producerFields)
		{			

					
			this.FeatureSectionName = "Rx Frequency";
			this.Id = 10905;
			this.UIName = AcgResources.ID_RXFREQUENCY;
			this.DataTransferOrder = 11;			
		}//end init with producerFields
		
		/// <summary>
		/// The frequencies live in the embedded recordset, whose own sections set the constraints
		/// and dependencies.
		/// </summary>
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
		#endregion //Overrides

		#region Public Data

		/// <summary>
		/// A read-only accessor which indicates whether anything within this section has been modified.
		/// </summary>
		public bool HasDiffs
		{
			get {return this._HasDiffs;}
		}
		#endregion //Public Data

		#region Non-Public data

		/// <summary>
		/// Returns null unless both the parent recordset and its container document are set.
		/// </summary>
		private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            SeldeTro.IAcpRecordset retRecset = null;            
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            { 
                retRecset = this.ParentRecset.ContainerDoc.GetFeature(id);           
            }
            return retRecset;
        }		

        #endregion //Non-Public data		
	}//end class
}
