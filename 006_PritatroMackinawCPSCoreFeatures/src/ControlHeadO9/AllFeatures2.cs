/*
 * Defines a list feature section, the node stored as each list record, and the recordset that
 * holds those records. The section builds the recordset in its constructor and registers it as its
 * embedded recordset, and the recordset points back at the section. The recordset makes each new
 * record through CreateDefaultRecord, and each record carries one inner section. The recordset
 * bounds its size with static limits, lets Max be overridden per instance, and hides itself
 * statically unless the application type is V5.
 */
using Common;
using System;
using System.Xml.XPath;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Collections.Generic;
using System.Windows.Markup;
using System.Runtime.CompilerServices;




namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
    [Serializable]
    public class RelayPatternBCOList : AcpBusinessLayer.FeatureSection
    {
        RelayPatternBCOListListInnerRecset innerRecset;
        /// <summary>
        /// Links the new recordset in both directions before Init names the section: EmbeddedRecset
        /// exposes it from the section, and ParentSection lets it reach back.
        /// </summary>
        public RelayPatternBCOList(AcpBusinessLayer.FeatureNode parent) : base(parent)
        {
            this.innerRecset = new RelayPatternBCOListListInnerRecset();
            this.EmbeddedRecset = this.innerRecset;

            this.innerRecset.ParentSection = this;

            Init();
            return;
        }
        /// <summary>
        /// The deserialization constructor only passes state to the base; it neither builds a
        /// recordset nor calls Init.
        /// </summary>
        protected RelayPatternBCOList(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            return;
        }
        override public void Init()
        {
            this.FeatureSectionName = "Relay Pattern BCO List";
            this.Id = 10620;
            this.UIName = CommonResources.AcgResources.ID_RELAYPATTERNBCOLIST;

            this.DataTransferOrder = 9;
            return;
        }
        /// <summary>
        /// Ignores producerFields and sets the same identity as Init, because this section declares
        /// no fields to rebuild.
        /// </summary>
        override public void Init(List<String> producerFields)
        {
            this.FeatureSectionName = "Relay Pattern BCO List";
            this.Id = 10620;
            this.UIName = CommonResources.AcgResources.ID_RELAYPATTERNBCOLIST;

            this.DataTransferOrder = 9;
            return;
        }
        override public void PopulateReferences()
        {
            return;
        }
        override public void DropReferences()
        {
            return;
        }
        override public void SetConstraints()
        {
            return;
        }
        override public void SetupDependencies()
        {
            return;
        }
        public bool HasDiffs { get { return this._HasDiffs; } }
        /// <summary>
        /// Returns null when the section has no parent recordset or that recordset has no container
        /// document; otherwise the document resolves the id.
        /// </summary>
        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            SeldeTro.IAcpRecordset retFeat = null;

            if ((this.ParentRecset != null) &&
                (this.ParentRecset.ContainerDoc != null))
            {
                retFeat = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return retFeat;
        }
    }

    [Serializable]
    public class RelayPatternBCOListListInner : AcpBusinessLayer.FeatureNode
    {
        /// <summary>
        /// Looks the inner section up by id 10621 through the node indexer; the as cast gives null
        /// if that entry is not of this type.
        /// </summary>
        public RelayPatternBCOListListInnerSection RelayPatternBCOListListInnerSection { get { return (this[10621] as RelayPatternBCOListListInnerSection); } }

        public RelayPatternBCOListListInner(AcpBusinessLayer.Recordset parent) : base(parent)
        {

            base.FeatureName = "Relay Pattern BCO List";
            base.UIName = CommonResources.AcgResources.ID_RELAYPATTERNBCOLIST;

            // Every record built by this constructor gets exactly one inner section, which the
            // property above retrieves.
            RelayPatternBCOListListInnerSection featSect4442 = new RelayPatternBCOListListInnerSection(this);
            base.AddFeatureSection(featSect4442);

            return;
        }
        /// <summary>
        /// Unlike the normal constructor, this one sets only FeatureName and adds no section.
        /// </summary>
        protected RelayPatternBCOListListInner(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            base.FeatureName = "Relay Pattern BCO List";

            return;
        }
    }

    [Serializable]
    public class RelayPatternBCOListListInnerRecset : AcpBusinessLayer.Recordset 
    {
        public static int _MaxPool = 2147483647;
        /// <summary>
        /// Max returns this limit of 5000 whenever _DynMax holds -1, which SetValues sets in both
        /// constructors.
        /// </summary>
        public static int _Max = 5000;
        public static int _Min = 1;
        public int _DynMax;
        /// <summary>
        /// Static, so the DefaultRecordCount setter changes the value for every instance of this
        /// recordset type.
        /// </summary>
        public static int _DefaultRecordCount;
        public RelayPatternBCOListListInnerRecset() : base(CommonResources.AcgResources.ID_RELAYPATTERNBCOLIST)
        {
            this.SetValues();
        }
        public RelayPatternBCOListListInnerRecset(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            if (info == null)
            {
                throw new System.ArgumentNullException(CommonResources.AcgResources.ID_INFO);
            }
            this.SetValues();
        }
        public override int MaxPool
        {
            get
            {
                return _MaxPool;
            }
        }
        public override int Max
        {
            get
            {
                // -1 means there is no per-instance override. For example, right after SetValues
                // Max is 5000, and after Max = 200 it stays 200 until it is set back to -1.
                if (this._DynMax == -1)
                {
                    return _Max;
                }
                else
                {
                    return this._DynMax;
                }
            }
            set
            {
                this._DynMax = value;
            }
        }
        public override int Min
        {
            get
            {
                return _Min;
            }
        }
        public override int DefaultRecordCount
        {
            get
            {
                return _DefaultRecordCount;
            }
            set
            {
                _DefaultRecordCount = value;
            }
        }
        public bool HasDiffs { get { return this._HasDiffs; } }
        public override AcpBusinessLayer.FeatureNode CreateDefaultRecord()
        {
            return new RelayPatternBCOListListInner(this);
        }
        /// <summary>
        /// Both constructors call this, so a deserialized recordset gets the same limits, flags and
        /// visibility as a new one.
        /// </summary>
        internal void SetValues()
        {
            _DynMax = -1;

            this.SingleInstance = false;
            this.UIName = CommonResources.AcgResources.ID_RELAYPATTERNBCOLIST;

            this.DataTransferOrder = 50;

            this.PostSetValues();
            return;
        }
        private void PostSetValues()
        {
            this.SetHiddenStaticForO9BCOTable();
            return;
        }
        private void SetHiddenStaticForO9BCOTable()
        {
            // HiddenStatic is false only when the application type is V5; every other type hides
            // this table.
            if (SeldeTro.AppInfoManager.AppType == SeldeTro.ApplicationType.V5)
            { this.HiddenStatic = false; }
            else
            { this.HiddenStatic = true; }
        }
    }
}
