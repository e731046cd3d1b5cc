using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using AcpBusinessLayer;
using SeldeTro;
using AcpSecurityLib;
using AcpUI;
using AcpUITTS;
using CGO = CommonResources.AcgResources;
using System.Windows.Automation.Peers;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7
{
    /// <summary>
    /// FEATURE DETAILS : PURPOSE  - The purpose of this class is to 
    ///  				  represent the section General of the feature O7
    /// 
    /// Section Name   : General							
    /// Section Id     : 10719							
    /// </summary>

    [Serializable()]
    public class O7GeneralExpander : FeatureSection
    {
        #region  Class Level Members
        private O7InnerRecset innerRecset;
        #endregion
        #region Constructor
        /// <summary>
        /// This constructor assigns the parent as the FeatureNode 
        /// passed to it and applies the passed names to the section names.
        /// </summary>
        /// <param name="parent">
        /// The FeatureNode parent of this object.</param>

        public O7GeneralExpander(FeatureNode parent)
            : base(parent)
        {
            // The expander owns its own record list and points it back at itself before Init runs,
            // so the section and its embedded list are linked from the moment the section is
            // named.
            this.innerRecset = new O7InnerRecset();
            this.EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;           
            Init();
        }

        /// <summary>
        /// Deserialization path: fields come from the stream, so Init is not called here and the
        /// embedded list is not rebuilt.
        /// </summary>
        protected O7GeneralExpander(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
        #region Initialize
        /// <summary>
        /// This method is used to initialize all members of
        /// O7GeneralExpander.
        /// </summary>
        public override void Init()
        {
            this.FeatureSectionName = "General";
            this.Id = 10719;
            this.UIName = CommonResources.AcgResources.ID_GENERAL;

            // Transfer order 1 places this section early among its siblings when data is moved.
            this.DataTransferOrder = 1;
	        
        }

        /// <summary>
        /// Same settings as Init(); the expander has no fields of its own, so the producer field
        /// list is ignored.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            this.FeatureSectionName = "General";
            this.Id = 10719;
            this.UIName = CommonResources.AcgResources.ID_GENERAL;

            this.DataTransferOrder = 1;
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
        #endregion
        #region Properties
        public bool HasDiffs
        {
            get { return this._HasDiffs; }
        }
        #endregion
        #region GetFeature        
        /// <summary>
        /// Returns null when there is no parent list or no container document, so callers must
        /// handle a missing feature.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset rtn = null;
            if (null != this.ParentRecset &&
                null != this.ParentRecset.ContainerDoc)
            {

                rtn = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return rtn;
        }		
        #endregion
    }
}
