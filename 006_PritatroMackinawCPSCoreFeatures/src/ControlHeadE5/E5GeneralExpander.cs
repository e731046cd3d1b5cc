/*
 * Serves as a field-less section whose only content is an embedded E5InnerRecset. The main
 * constructor builds that recordset, installs it as EmbeddedRecset and points its ParentSection
 * back here before Init sets the section's name, id 10902, UI name and transfer order. The
 * deserialization constructor does neither. Init(producerFields) ignores its list and sets the
 * same identity as Init. The reference, constraint and dependency methods do nothing.
 */
using System;
using System.Collections.Generic;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;
using ConstraintHelper;



#region UsingStatements

using System;
using System.Collections.Generic;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using ZalraTia;
using CommonResources;
using ConstraintHelper;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.ScanList;
using System.Windows;
using SeldeTro;
using AcpBusinessLayer;
using ConstraintHelper;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5;

#endregion
namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5
{
	[Serializable]
    public class E5GeneralExpander: FeatureSection
    {
		#region Fields
		/// <summary>
		/// The embedded recordset created in the main constructor; the same object is exposed
		/// through EmbeddedRecset.
		/// </summary>
		E5InnerRecset innerRecset;
		
		#endregion
        #region Constructors and Initialization
        public E5GeneralExpander(AcpBusinessLayer.FeatureNode parent)
            : base(parent)
        {
			innerRecset = new E5InnerRecset();
			this.EmbeddedRecset = innerRecset;
			// The back-link lets the inner recordset find this section as its parent.
			innerRecset.ParentSection = this;
			
            Init();
        }
        protected E5GeneralExpander(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public override void Init()
        {
			
			
			
			FeatureSectionName = "General";
			Id = 10902;
			UIName = CommonResources.AcgResources.ID_GENERAL;
			
			DataTransferOrder = 1;
			
        }
        /// <summary>
        /// producerFields is not read, so a drop operation leaves this section the same as a plain
        /// Init.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
			
			
			FeatureSectionName = "General";
			Id = 10902;
			UIName = CommonResources.AcgResources.ID_GENERAL;
			
			DataTransferOrder = 1;
			
        }
 		/// <summary>
 		/// Empty hooks: this section has no fields to reference, constrain or link.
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
		#endregion					

		#region ConditionalInit
		public bool HasDiffs{ get{return this._HasDiffs;}}

		#endregion
	}
}
