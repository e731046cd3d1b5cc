/*
 * Defines the "One Touch" feature section, which owns an embedded OneTouchInnerRecset holding its
 * records. The public constructor creates that recordset and links it in, then calls Init to set
 * the section's name, id, UI name and transfer order. The reference, constraint and dependency
 * hooks are empty overrides.
 */
using System;
using System.Collections.Generic;
using SeldeTro;
using System.Runtime.Serialization;
using AcpUILib;
using System.Windows;
using AcpBusinessLayer;
using AcpSecurityLib;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using CommonResources;
using AcpUITTS;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    [Serializable()]
    public class OneTouch : FeatureSection
    {
        OneTouchInnerRecset innerRecset;

        public OneTouch(FeatureNode parent)
            : base(parent)
        {
            innerRecset = new OneTouchInnerRecset();
            // The recordset is linked both ways: the section embeds it, and it points back to the
            // section through ParentSection.
            this.EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;
            Init();
        }

        protected OneTouch(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override void Init()
        {
            this.FeatureSectionName = "One Touch";
            this.Id = 10145;
            this.UIName = AcgResources.ID_ONETOUCH;
            this.DataTransferOrder = 11;
        }

        /// <summary>
        /// Ignores producerFields and applies the same four values as the parameterless Init.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            this.FeatureSectionName = "One Touch";
            this.Id = 10145;
            this.UIName = AcgResources.ID_ONETOUCH;
            this.DataTransferOrder = 11;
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

        public Boolean HasDiffs
        {
            get
            {
                return this._HasDiffs;
            }
        }

        /// <summary>
        /// Returns null when there is no parent recordset or it has no container document;
        /// otherwise the container document looks up the feature by id.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset aCPFeatureRecord = null;
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                aCPFeatureRecord = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return aCPFeatureRecord;
        }
    }
}
