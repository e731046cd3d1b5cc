/*
 * Defines the Navigation Controls section of the E5 control head; its content is an embedded
 * E5NavigationControlsTableInnerRecset, not fields of its own. The constructor creates that
 * recordset, installs it as EmbeddedRecset and links it back to this section before Init sets the
 * section identity. Init and Init(List) assign the same four values, and the reference, constraint
 * and dependency overrides are empty.
 */
using System;
using System.Collections.Generic;
using System.Security.Permissions;
using SeldeTro;
using AcpBusinessLayer;
using System.Runtime.Serialization;
using CommonResources;


namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5
{
    [Serializable]
    public partial class E5NavigationControlsExpander : FeatureSection
    {

        /// <summary>
        /// Only the public constructor creates this recordset; the deserialization constructor
        /// leaves it null.
        /// </summary>
        E5NavigationControlsTableInnerRecset innerRecset = default(E5NavigationControlsTableInnerRecset);

        public E5NavigationControlsExpander(FeatureNode parent) : base(parent)
        {
            // The recordset is created and linked both ways, as EmbeddedRecset and through
            // ParentSection, before Init runs.
            innerRecset = new E5NavigationControlsTableInnerRecset();
            EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;
            Init();

        }        

        protected E5NavigationControlsExpander(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        /// <example>Initalizes Feature Section.</example>
        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        public override void Init()
        {         
            FeatureSectionName = "Navigation Controls";
            Id = 10896;
            UIName = AcgResources.ID_NAVIGATIONCONTROLS;
            DataTransferOrder = 27;
        }

        /// <summary>
        /// Ignores producerFields because the section has no fields to rebuild; its values must
        /// stay identical to those in Init.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            FeatureSectionName = "Navigation Controls";
            Id = 10896;
            UIName = AcgResources.ID_NAVIGATIONCONTROLS;
            DataTransferOrder = 27;
        }

        /// <example>Populates Feature References.</example>
        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        public override void PopulateReferences()
        {
        }

        /// <example>Drops Feature References.</example>
        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        public override void DropReferences()
        {
        }

        /// <example>Sets Constraints for this feature section.</example>
        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        public override void SetConstraints()
        {
        }

        /// <example>Sets Cross Section Dependencies.</example>
        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        public override void SetupDependencies()
        {
        }

        /// <summary>
        /// Section has been modified within current Feature. 
        /// </summary>
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }
    }
}
