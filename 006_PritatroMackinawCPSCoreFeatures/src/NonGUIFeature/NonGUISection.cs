/*
 * Defines the one section that a NonGUIFeature holds. It sets only its name, id 0, a
 * resource-based UI name and a transfer order. Its reference, constraint and dependency hooks are
 * overridden with empty bodies, so this section has nothing to wire up.
 */
using System;
using System.Collections.Generic;
using System.Windows;

using SeldeTro;
using AcpBusinessLayer;
using AcpUILib;
using Common;
using AcgResources = CommonResources.AcgResources;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.NonGUIFeature
{   
    [Serializable]
    public class NonGUISection : FeatureSection
    {
        #region constructors
        public NonGUISection(FeatureNode parent)
            : base(parent)
        {
            Init();
        }
        /// <summary>
        /// Init is not called here, so the values that Init assigns are not reapplied after
        /// deserialization.
        /// </summary>
        protected NonGUISection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
        #endregion
        #region IMPORT
        #region OVERRIDES
        public override void Init()
        {
            //Define all fields
            this.FeatureSectionName = "Non-GUI Section";
            this.Id = 0;
            this.UIName = AcgResources.ID_NONGUISECTION;
            // 2147483646 is one less than int.MaxValue.
            this.DataTransferOrder = 2147483646;
        }
        /// <summary>
        /// Assigns the same values as Init(); producerFields is never read.
        /// </summary>
        public override void Init(List<String> producerFields)
        {
            this.FeatureSectionName = "Non-GUI Section";
            this.Id = 0;
            this.UIName = AcgResources.ID_NONGUISECTION;
            this.DataTransferOrder = 2147483646;
        }
        #endregion
        #endregion
       
        #region OVERRIDES
        /// <summary>
        /// Empty: this section has no references to populate or drop, and no constraints or
        /// dependencies to set up.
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
         #region dirty op
        /// <summary>
        /// Read-only view of the inherited _HasDiffs flag.
        /// </summary>
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }
        #endregion

    }
}
