/*
 * Defines a section with no fields of its own that acts as the host for an embedded recordset of
 * inner button records. The normal constructor creates the inner recordset, registers it as the
 * embedded recordset, gives it a back link to this section, and then runs Init. Both Init
 * overloads set only the section's name, id 10618, label and transfer order 4, and the producer
 * field list is ignored.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Runtime.Serialization;

using AcpBusinessLayer;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
    [Serializable]
    public class BottomFunctionProgrammableButton : FeatureSection
    {
        /// <summary>
        /// Inner recordset this section owns; it is assigned only in the normal constructor.
        /// </summary>
        BottomFunctionProgrammableButtonInnerRecset innerRecset;

        #region Constructors
        public BottomFunctionProgrammableButton(FeatureNode parent)
            : base(parent)
        {
            // The recordset must exist before it is registered and linked, and Init runs last,
            // after the link is in place.
            this.innerRecset = new BottomFunctionProgrammableButtonInnerRecset();
            this.EmbeddedRecset = this.innerRecset;
            // Back link so the inner recordset can reach this section.
            this.innerRecset.ParentSection = this;
            Init();
        }
        /// <summary>
        /// The deserialization path creates no inner recordset and does not call Init.
        /// </summary>
        protected BottomFunctionProgrammableButton(SerializationInfo info, StreamingContext context):base(info,context)
        {
        }
        #endregion

        #region Methods
        public override void Init()
        {
            FeatureSectionName = "Bottom Function Programmable Button";
            Id = 10618;
            UIName = CommonResources.AcgResources.ID_BOTTOMFUNCTIONPROGRAMMABLEBUTTON;
            DataTransferOrder = 4;
        }

        /// <summary>
        /// Ignores producerFields and the drop state, and sets the same identity as Init().
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            FeatureSectionName = "Bottom Function Programmable Button";
            Id = 10618;
            UIName = CommonResources.AcgResources.ID_BOTTOMFUNCTIONPROGRAMMABLEBUTTON;
            DataTransferOrder = 4;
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

        #region Properities
        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }
        #endregion
        
        #region Helper Methods
        /// <summary>
        /// Returns null unless both the parent recordset and its container document exist.
        /// </summary>
        IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset containerFeature = null;

            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                containerFeature = this.ParentRecset.ContainerDoc.GetFeature(id);
            }

            return containerFeature;
        }
        #endregion
    }
}
