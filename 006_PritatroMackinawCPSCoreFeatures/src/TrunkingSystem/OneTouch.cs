using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using SeldeTro;
using ConfusabilityBridge;

using AcpBusinessLayer;
using CommonResources;
using AcpUI;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
	/// <summary>
	/// Section that contains the data for OneTouch.
	/// </summary>
	[Serializable]
	public class OneTouch : FeatureSection
	{
        OneTouchInnerRecset innerRecset;

        /// <summary>
        /// Constructor, saves parent and initializes values
        /// </summary>
        /// <param name="parent">Parent record that contains this section</param>
        public OneTouch(
            AcpBusinessLayer.FeatureNode parent)
            : base(parent) // Save parent
        {
            // The embedded recordset is attached before Init, and ParentSection points back so
            // records can reach this section.
            innerRecset = new OneTouchInnerRecset();
            this.EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;
            
            // Called only here; the deserialization constructor leaves restored values alone.
            Init();

        }

        /// <summary>
        /// Desearializtion support, called by Serailization -- DO NOT INITIALIZE VALUES!!!
        /// </summary>
        /// <param name="info">Serialization information</param>
        /// <param name="context">Streaming Context</param>
        protected OneTouch(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        #region --- Feature Implementation ---

        /// <summary>
        /// Initializes section identification values
        /// </summary>
        public override void Init()
        {
            FeatureSectionName = "One Touch";//Section Name
            // Section Id 10165; the inner record section is looked up separately under 10166.
            Id = 10165;//Section Id
            UIName = AcgResources.ID_ONETOUCH;

            // Transfer position 13, after OBT Channel Assignment at 9.
            DataTransferOrder = 13;

        }

        /// <summary>
        /// Mirrors Init() and ignores producerFields; keep both overloads in step.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            FeatureSectionName = "One Touch";//Section Name
            Id = 10165;//Section Id
            UIName = AcgResources.ID_ONETOUCH;
            DataTransferOrder = 13;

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

        public bool HasDiffs
        {
            get { return this._HasDiffs; }
        }

        /// <summary>
        /// Yields null unless both the parent recordset and its container document exist.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;
            if (ParentRecset != null &&
                ParentRecset.ContainerDoc != null)
                feature = ParentRecset.ContainerDoc.GetFeature(id);
            return feature;
        }
        #endregion

    }
}
