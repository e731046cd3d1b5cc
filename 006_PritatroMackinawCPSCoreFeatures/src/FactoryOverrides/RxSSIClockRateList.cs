using System;

using System.Collections.Generic;
using System.Runtime.Serialization;

using SeldeTro;
using AcpBusinessLayer;

using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.FactoryOverrides
{
	/// <summary>
	/// Summary description for RxSSIClockRateList.
	/// This class is a feature section class.
	/// </summary>
	[System.Serializable]
	public class RxSSIClockRateList : AcpBusinessLayer.FeatureSection
	{		

		#region Inner Recset

        /// <summary>
        /// innerRecset
        /// Member variable for inner recordset
        /// </summary>
        private RxSSIClockRateListInnerRecset innerRecset;
		
		#endregion //Inner Recset

		#region Constructors

        /// <summary>
		/// This is the RxSSIClockRateList constructor
		/// </summary>
		public RxSSIClockRateList(AcpBusinessLayer.FeatureNode parent) : base(parent)
		{

			// Same two-way link as the Rx frequency list, set before Init so records can find
			// their parent section.
			this.innerRecset = new RxSSIClockRateListInnerRecset();
			this.EmbeddedRecset = innerRecset;
			this.innerRecset.ParentSection = this;
			this.Init();
		}

		/// <summary>
		/// Serialization constructor
		/// </summary>
		protected RxSSIClockRateList(SerializationInfo info, StreamingContext context) : base(info, context)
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
			
			this.FeatureSectionName = "Rx SSI Clock Rate List";
			this.Id = 10791;
			this.UIName = AcgResources.ID_RXSSICLOCKRATELIST;
			// DataTransferOrder 6 orders this section among the node's sections.
			this.DataTransferOrder = 6;			
		}//end init
		
		/// <summary>
		/// Init
		/// This method is used to instantiate all the STARCore data members
		/// For those fields that are producer fields, populate the 
		/// UI properties - name, flags etc from the reference codeplug
		/// </summary>		
		public override void Init(List<string> producerFields)
		{			

					
			this.FeatureSectionName = "Rx SSI Clock Rate List";
			this.Id = 10791;
			this.UIName = AcgResources.ID_RXSSICLOCKRATELIST;
			this.DataTransferOrder = 6;			
		}//end init with producerFields
		
		public override void PopulateReferences()
		{
		}
		
		public override void DropReferences()
		{
		}
		
		/// <summary>
		/// No constraints or dependencies here; the list's own record sections would carry them.
		/// </summary>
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
		/// Returns null when the section is detached from a recordset or container document.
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
