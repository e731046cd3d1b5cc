/*
 * Defines the DEK VIP section of a feature node. The section owns an embedded recordset of
 * DEKVIPInner records and sets its own identifier, display name and transfer order. The public
 * constructor builds that recordset, links it back to this section and then runs Init. The
 * reference, constraint and dependency hooks do nothing.
 */
using System;
using System.Windows;
using System.Runtime.Serialization;
using System.Collections.Generic;

using SeldeTro;
using AcpBusinessLayer;
using CommonResources;


namespace Pritatro.MackinawCPS.CoreFeatures.DEK
{
    [Serializable]
    public class DEKVIP : FeatureSection
    {
        private DEKVIPInnerRecset innerRecset;

        public DEKVIP(FeatureNode parent)
          : base(parent)
        {
            innerRecset = new DEKVIPInnerRecset();
            EmbeddedRecset = innerRecset;
            // Links the inner recordset back to this section before Init runs.
            innerRecset.ParentSection = this;
            Init();
        }

        // Constructor to enable serialization, when
        // feature data is written to disk.
        // All changes made to the class fields are serialized.
        protected DEKVIP(SerializationInfo info, StreamingContext context)
          : base(info, context)
        {
        }

        public override void Init()
        {
            FeatureSectionName = "DEK VIP";
            Id = 10233;
            UIName = AcgResources.ID_DEKVIP;
            DataTransferOrder = 2;    
        }

        /// <summary>
        /// Sets the same values as the parameterless Init and does not read producerFields.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            FeatureSectionName = "DEK VIP";
            Id = 10233;
            UIName = AcgResources.ID_DEKVIP;
            DataTransferOrder = 2;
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

        public bool HasDiffs
        {
            get
            {
                return this._HasDiffs;
            }
        }

        private IAcpRecordset GetFeature(int id)
        {
            // Stays null when there is no parent recordset or container document, so callers must
            // check the result.
            IAcpRecordset f = null;
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
                f = ParentRecset.ContainerDoc.GetFeature(id);
            return f;
        }

        public override void SetupDependencies()
        {
        }
    }
}
