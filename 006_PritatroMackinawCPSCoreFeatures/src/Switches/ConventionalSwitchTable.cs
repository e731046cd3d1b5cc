using System;
using System.Collections.Generic;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.Switches
{
    [Serializable()]
    public class ConventionalSwitchTable : FeatureSection
    {
        #region Data Members
        private ConventionalSwitchTableInnerRecset innerRecset;
        #endregion

        #region Constructors/Destructors

        /// <summary>
        /// Constructor, used when feature is created from the Business Layer.
        /// </summary>
        /// <param name="parent">Reference to Parent.</param>
        public ConventionalSwitchTable(FeatureNode parent) : base (parent)
        {
            // Create a new, empty Recordset and store reference to it.
            innerRecset = new ConventionalSwitchTableInnerRecset();
            // The recordset is wired to this section in both directions before Init runs, so the
            // base class and the recordset can each reach the other.
            base.EmbeddedRecset = innerRecset;
            // Without this back reference the inner recordset has no owning section to report to.
            innerRecset.ParentSection = this;

            // Initialize our variables.
            Init();
        }

        /// <summary>
        /// Protected Constructor required for serialization.
        /// </summary>
        /// <param name="info">Serialized Data.</param>
        /// <param name="context">Serialization Stream.</param>
        protected ConventionalSwitchTable(System.Runtime.Serialization.SerializationInfo info,
                                    System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        #endregion
        #region Operations/Methods

        /// <summary>
        /// Both Init overloads set the same four values; a change to one has to be made in the
        /// other as well, or sections built through different paths will disagree.
        /// </summary>
        public override void Init()
        {
            FeatureSectionName = "Conventional Switch Table";
            // This Id belongs to the outer section and differs from 10086, the Id used to look up
            // the inner section on each record.
            Id = 10085;
            UIName = CommonResources.AcgResources.ID_CONVENTIONALSWITCHTABLE;
            // The outer section is given DataTransferOrder 2, while the inner recordset uses 24;
            // the two values are set independently.
            DataTransferOrder = 2;
        }

        //Call Init() override with a List producerFields.
        public override void Init(List <String> producerFields)
        {
            FeatureSectionName = "Conventional Switch Table";
            Id = 10085;
            UIName = CommonResources.AcgResources.ID_CONVENTIONALSWITCHTABLE;
            DataTransferOrder = 2;
        }

        /// <summary>
        /// Implements the IAcpForeignKeyReference IAcpFeatureSection interface.
        /// </summary>
        /// <remarks>
        /// Caches references to the Feature that this FeatureSection's Foreign Keys reference.
        /// Optional, but useful for some Validation algorithms.
        /// </remarks>
        public override void PopulateReferences()
        {
        }

        /// <summary>
        /// Implements the IAcpForeignKeyReference IAcpFeatureSection interface.
        /// </summary>
        /// <remarks>
        /// Called when removing the section.
        /// Corrals all of the "unmanaged" references created in PopulateReferences(), to ensure that the
        /// Business Logic will treat these references correctly.
        /// </remarks>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Implements an IAcpConstrainable IAcpFeatureSection interface.
        /// </summary>
        public override void SetConstraints()
        {      
        }
 
        /// <summary>
        /// Implements the IAcpTrackable IAcpFeatureSection interface.
        /// </summary>
        /// <remarks>
        /// Sets object interdependencies.
        /// Optional but useful for implementing some Business logic.
        /// </remarks>
        public override void SetupDependencies()
        {
        }

        /// <summary>
        /// Gets the private boolean indicating if this instance has differences with respect to the
        /// active profile
        /// </summary>
        public bool HasDiffs
        {
            // This reads the flag kept by the base class and never sets it.
            get { return _HasDiffs; }
        }

        /// <summary>
        /// Gets the IAcpRecordset representing an external Recordset, with a specified Id.
        /// </summary>
        /// <param name="id"></param>
        /// <returns>IAcpRecordset</returns>
        private IAcpRecordset GetFeature(int id)
        {
            // When there is no parent recordset or no container document, the lookup is skipped
            // and null is returned, so callers must handle a missing feature.
            IAcpRecordset recset = null;
            if ((ParentRecset != null) && (ParentRecset.ContainerDoc != null))
            {
                recset = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return recset;
        }
        #endregion
    }
}
