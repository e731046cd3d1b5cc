/*
 * Builds the section that holds the navigation controls table. The public constructor creates an
 * O5NavigationControlsTableInnerRecset, exposes it as the embedded recordset, points it back at
 * this section, and then runs Init to set the section's name, Id and transfer order. Both Init
 * overloads set the same values and ignore producerFields. The reference, constraint and
 * dependency hooks are empty, so the table's behaviour lives in the inner recordset and its row
 * sections.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5
{
	using global::CommonResources;
	using SeldeTro;
	using System;
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;
	using System.Windows;
	using System.Security.Permissions;
	using AcpBusinessLayer;
	using global::Common;
	
    [Serializable]
    public class O5NavigationControlsExpander : global::AcpBusinessLayer.FeatureSection
    {
        private Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5.O5NavigationControlsTableInnerRecset innerRecset;
		public O5NavigationControlsExpander(FeatureNode parent) : 
                base(parent)
        {
			this.innerRecset = new Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5.O5NavigationControlsTableInnerRecset();
			this.EmbeddedRecset = this.innerRecset;
			this.innerRecset.ParentSection = this;
            this.Init();
        }
		
        /// <summary>
        /// Unlike the public constructor, it neither builds a recordset nor calls Init.
        /// </summary>
        protected O5NavigationControlsExpander(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }
		
 		public override void Init()
		{
			this.FeatureSectionName = "Navigation Controls";
			// 10735 identifies this outer section, while each row's inner section uses 10736.
			this.Id = 10735;
			this.UIName = AcgResources.ID_NAVIGATIONCONTROLS;
			this.DataTransferOrder = 3;
        }
		
 		public override void Init(List<string> producerFields)
		{
			this.FeatureSectionName = "Navigation Controls";
			this.Id = 10735;
			this.UIName = AcgResources.ID_NAVIGATIONCONTROLS;
			this.DataTransferOrder = 3;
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
            get
            {
                return this._HasDiffs;
            }
        }
		
		#region Features Ref Helpers

		/// <summary>
		/// Returns null when there is no parent recordset or it has no container document;
		/// otherwise the container document resolves the id.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset refFeatureRecordset = null;
			if(this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
			{
				refFeatureRecordset = this.ParentRecset.ContainerDoc.GetFeature(id);
			}
			return refFeatureRecordset;
		}

		#endregion
    }
}
