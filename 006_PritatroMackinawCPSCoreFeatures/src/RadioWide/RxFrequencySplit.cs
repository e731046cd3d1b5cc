/*
 * Defines the Rx Frequency Split section, which has no fields of its own and instead embeds a
 * recordset of Rx Frequency Split (FPP) records. The constructor creates that recordset, registers
 * it as the embedded recordset and links it back to this section. Init then sets the name, id
 * 10096, label and transfer order 9. Both Init overloads set the same values, and the reference,
 * constraint and dependency hooks do nothing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using AcpUI;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
	[Serializable()]
	public class RxFrequencySplit : FeatureSection
	{
		
		#region Fields
		RxFrequencySplitFPPInnerRecset innerRecset;
        #endregion

		#region Constructors
        public RxFrequencySplit(FeatureNode parent)
            : base(parent)
        {

					#region Constructs any recordsets going in the feature section

					innerRecset = new RxFrequencySplitFPPInnerRecset();
					EmbeddedRecset = innerRecset;
					// The back-link lets the inner records reach this section through their
					// recordset's ParentSection, in the same way RelockTimerInnerSection walks up
					// to its RadioWide record.
					innerRecset.ParentSection = this;
					#endregion
			Init();
		}

		// Deserialization constructor
        protected RxFrequencySplit(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
		}
		#endregion

		#region Methods

		public override void Init()
		{

			FeatureSectionName = "Rx Frequency Split";
			Id = 10096;
			UIName = CommonResources.AcgResources.ID_RXFREQUENCYSPLIT;
			DataTransferOrder = 9;
		}

		/// <summary>
		/// The producer field list is not used because there are no fields to rebuild.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			FeatureSectionName = "Rx Frequency Split";
			Id = 10096;
			UIName = CommonResources.AcgResources.ID_RXFREQUENCYSPLIT;
			DataTransferOrder = 9;
		}
        #endregion

		#region Populate/Drop/SetConstraints/SetupDependencies/MetaDataValidation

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
        #endregion

        #region Properties
        public bool HasDiffs
        {
            get { return this._HasDiffs; }
        }

		#endregion

		IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset rstset = null;
            if( ParentRecset != null && ParentRecset.ContainerDoc != null )
            {
                rstset = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return rstset;
        }
	}
}
