/*
 * Defines the Emergency Tone List section of a feature node, which holds its tone entries in an
 * embedded TrunkingEmergencyToneTableInnerRecset. The public constructor creates that recordset
 * and registers it as the section's embedded recordset. It then points the recordset's
 * ParentSection back at this section and sets the section's id, name and transfer order through
 * Init.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles
{
	using AcpBusinessLayer;
	using SeldeTro;
	using global::Common;
	using CommonResources;
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;

    [Serializable]
    public class TrunkingEmergencyToneList : FeatureSection
    {
        private TrunkingEmergencyToneTableInnerRecset innerRecset;

        /// <summary>
        /// Create a new feature section of Emergency Tone List.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public TrunkingEmergencyToneList(FeatureNode parent) : base(parent)
        {
            innerRecset = new TrunkingEmergencyToneTableInnerRecset();
            // The recordset and the section reference each other, so both links are set before
            // Init runs.
            this.EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;
            Init();
        }

        protected TrunkingEmergencyToneList(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        public override void Init()
        {
            this.FeatureSectionName = "Emergency Tone List";
            this.Id = 10775;
            this.UIName = AcgResources.ID_EMERGENCYTONELIST;
            this.DataTransferOrder = 2;
        }
        
        /// <summary>
        /// producerFields is not read; this overload sets the same values as Init().
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            this.FeatureSectionName = "Emergency Tone List";
            this.Id = 10775;
            this.UIName = AcgResources.ID_EMERGENCYTONELIST;
            this.DataTransferOrder = 2;
        }
        
        /// <summary>
        /// This override and the next three do nothing for this section.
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

        public bool HasDiffs
        {
            get
            {
                return this._HasDiffs;
            }
        }

        /// <summary>
        /// Returns null, instead of throwing, when the section has no parent recordset or that
        /// recordset has no container document.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset retFtrSec = null;
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                retFtrSec = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return retFtrSec;
        }
    }
}
