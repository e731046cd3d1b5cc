/*
 * Defines a section that owns a recordset of quick text message records. The public constructor
 * builds a QuickTextMessageListInnerRecset, installs it as this section's embedded recordset and
 * links the recordset back to this section. Only then does it run Init, which sets the section's
 * name, Id 10071, UI name and transfer order 5. The reference, constraint and dependency hooks are
 * empty.
 */
using AcpBusinessLayer;
using SeldeTro;
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{      
    [Serializable]
    public class QuickTextMessageList : FeatureSection
    {
        #region Members
        private QuickTextMessageListInnerRecset innerRecset;
        #endregion

        #region Constructors and Initializers

        public QuickTextMessageList(FeatureNode parent)
            : base(parent)
        {
            // Built here rather than in Init, so the Init overloads only set identity values and
            // never replace the embedded recordset.
            innerRecset = new QuickTextMessageListInnerRecset();

            this.EmbeddedRecset = innerRecset;

            innerRecset.ParentSection = this;

            Init();
        }

        /// <summary>
        /// Hands restoring to the base only; neither the inner recordset nor Init is touched by
        /// this constructor.
        /// </summary>
        protected QuickTextMessageList(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override void Init()
        {
            FeatureSectionName = "Quick Text Message List";
            Id = 10071;
            UIName = CommonResources.AcgResources.ID_QUICKTEXTMESSAGELIST;
            DataTransferOrder = 5;          
        }

        /// <summary>
        /// Ignores producerFields and sets the same four values as Init().
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            FeatureSectionName = "Quick Text Message List";
            Id = 10071;
            UIName = CommonResources.AcgResources.ID_QUICKTEXTMESSAGELIST;
            DataTransferOrder = 5;           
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

        #region Public Properties             
        public Boolean HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }
        #endregion

        #region Utilities
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;

            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                feature = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return (feature);
        }
        #endregion                
    }
}
