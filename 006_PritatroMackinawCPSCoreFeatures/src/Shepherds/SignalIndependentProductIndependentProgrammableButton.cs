/*
 * Defines the feature section with Id 10029 that carries the programmable button list as an
 * embedded recordset. The constructor creates that recordset, publishes it through EmbeddedRecset
 * and points it back at this section. Only then does it run Init, which sets the name, UI name, Id
 * and transfer order 1. The reference, constraint and dependency hooks are empty, and HasDiffs
 * exposes the base change flag.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SeldeTro;
using CommonResources;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.Shepherds
{
	[Serializable()]
	public class SignalIndependentProductIndependentProgrammableButton : FeatureSection
	{
        private SignalIndependentProductIndependentProgrammableButtonListInnerRecset innerRecset;

		public SignalIndependentProductIndependentProgrammableButton(FeatureNode parent)
            : base(parent)
		{
            this.innerRecset = new SignalIndependentProductIndependentProgrammableButtonListInnerRecset();

            // The recordset is attached and given its parent before Init runs, so it is already
            // wired when the section's identity is set.
            this.EmbeddedRecset = this.innerRecset;
            this.innerRecset.ParentSection = this;

            this.Init();
 		}

        /// <summary>
        /// On the deserialization path this constructor neither creates innerRecset nor calls Init.
        /// </summary>
        protected SignalIndependentProductIndependentProgrammableButton( SerializationInfo info, StreamingContext context ) : base( info, context ) { }

        public override void Init ()
		{
			this.FeatureSectionName = "Signal Independent Product Independent Programmable Button";
			this.Id = 10029;
			this.UIName = AcgResources.ID_SIGNALINDEPENDENTPRODUCTINDEPENDENTPROGRAMMABLEBUTTON;
			this.DataTransferOrder = 1;
		}

		/// <summary>
		/// The producer field list is not read, so both Init overloads assign the same four values.
		/// </summary>
		public override void Init( List<string> producerFields )
		{
			this.FeatureSectionName = "Signal Independent Product Independent Programmable Button";
			this.Id = 10029;
			this.UIName = AcgResources.ID_SIGNALINDEPENDENTPRODUCTINDEPENDENTPROGRAMMABLEBUTTON;
			this.DataTransferOrder = 1;
		}

		public override void PopulateReferences ()
		{
		}

		public override void DropReferences ()
		{
		}

		public override void SetConstraints ()
		{
		}

		public override void SetupDependencies ()
		{
		}

        public Boolean HasDiffs
		{
			get
			{
                return base._HasDiffs;
            }
		}

        private IAcpRecordset GetFeature(int id)
        {
        	IAcpRecordset refFeature = null;

			// Returns null unless both the parent recordset and its container document exist.
			if( this.ParentRecset != null && this.ParentRecset.ContainerDoc != null )
			{
				refFeature = this.ParentRecset.ContainerDoc.GetFeature( id ) ;
			}

      		return refFeature;
        }
	}
}
