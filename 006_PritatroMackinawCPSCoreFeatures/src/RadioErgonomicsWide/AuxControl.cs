using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using CommonResources;

using System.Windows;
using SeldeTro;
using AcpBusinessLayer;

using RefRadioWide = Pritatro.MackinawCPS.CoreFeatures.RadioWide;



namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    /// <summary>
    /// Section with no fields of its own; its content is the embedded AuxControlTableInnerRecset
    /// created in the constructor.
    /// </summary>
    [Serializable]
    public class AuxControl: FeatureSection
    {
		//Instantiating child tables
		AuxControlTableInnerRecset innerRecset;
          #region WMR Constructors
          /// <summary>
          /// The embedded recordset must be linked both ways before Init runs, so the table can
          /// reach this section through ParentSection.
          /// </summary>
          public AuxControl(FeatureNode parent) : base(parent)
        {
			//Create and initailize each child recordsets with the section
			innerRecset = new AuxControlTableInnerRecset();
			
			//Since inner recordset is defined for one section. the embeded recordset is not part of the feature node.
			this.EmbeddedRecset = innerRecset;
			// Back link from the table to this section; without it the table has no way to reach
			// its owning section.
			innerRecset.ParentSection = this;
            Init();
        }                
        #endregion

        #region Serialization Support
        /// <summary>
        /// Does not create the inner recordset or call Init, so a deserialized instance relies on
        /// the stream for the embedded table.
        /// </summary>
        protected AuxControl(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion
             
         #region IFeatureNode Members

     
        /// <summary>
        /// Sets only the section identity, Id 10633 with order 7; the producerFields overload
        /// repeats it and ignores its list.
        /// </summary>
        public override void Init()
        {  
			base.FeatureSectionName = "Aux Control";
			base.Id = 10633;
			base.UIName = CommonResources.AcgResources.ID_AUXCONTROL;
			base.DataTransferOrder = 7;
  
        }

        public override void Init(List<string> producerFields)
        {  

			base.FeatureSectionName = "Aux Control";
			base.Id = 10633;
			base.UIName = CommonResources.AcgResources.ID_AUXCONTROL;
			base.DataTransferOrder = 7;
		}

                
        //This function will be use to initialize all the references to other features.
        public override void PopulateReferences() 
         {
		}
        //This function will be used to Drop all the references.
        public override void DropReferences() 
        {
       }
         
          #endregion    
		
        //Constraints
        public override void SetConstraints()
        {

		}


		//Dependencies

		public override void SetupDependencies()
		{

        }

        
        //CodeGen can't afford to wait for AOP; so these are filled in
        //for its own use by the AcpBusinessLayer during Migration and
        //SaveToRecord functions
        public bool HasDiffs { get { return base._HasDiffs;}}

        //SCOPE RESOLUTION
        private IAcpRecordset GetFeature(int id)
        {
            // Null unless the section sits under a parent recordset that has a container document.
            IAcpRecordset feature = null;
            if (base.ParentRecset != null && base.ParentRecset.ContainerDoc != null)
            {
                //we MUST use ContainerDoc.GetFeature(id) instead of FeatureManager.GetFeature(id)
                //to resolve embedded features such as the ones in Flash layout.
                feature = base.ParentRecset.ContainerDoc.GetFeature(id);
            }

	
            return feature;
        }
    }
}
