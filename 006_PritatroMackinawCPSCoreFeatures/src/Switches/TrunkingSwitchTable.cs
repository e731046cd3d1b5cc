/*
 * Defines a feature section for the trunking switch table and the recordset of rows embedded in
 * it. The section's constructor builds the recordset, registers it as the embedded recordset and
 * links it back through ParentSection, then calls Init to set the name, Id 10083, UI name and
 * transfer order. The recordset takes its row limits from static fields shared by every instance,
 * though Max can be overridden per instance. It creates each new row as a TrunkingSwitchTableInner
 * node that points back to it.
 */
using AcpBusinessLayer;
using SeldeTro;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.Switches
{
    [Serializable()]
    public class TrunkingSwitchTable : FeatureSection
    {
        #region Construction

        private TrunkingSwitchTableInnerRecset innerRecset;

        public TrunkingSwitchTable(FeatureNode parent) : base(parent)
        {
            // The back-link to this section is set right after the recordset is assigned, so both
            // directions exist before Init runs.
            innerRecset = new TrunkingSwitchTableInnerRecset();
            base.EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;

            Init();
        }

        protected TrunkingSwitchTable(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override void Init()
        {
            base.FeatureSectionName = "Trunking Switch Table";
            base.Id = 10083;
            base.UIName = CommonResources.AcgResources.ID_TRUNKINGSWITCHTABLE;
            base.DataTransferOrder = 4;
        }

        /// <summary>
        /// The producerFields list is not read, so this overload sets the same values as Init().
        /// </summary>
        public override void Init(List<String> producerFields)
        {
            base.FeatureSectionName = "Trunking Switch Table";
            base.Id = 10083;
            base.UIName = CommonResources.AcgResources.ID_TRUNKINGSWITCHTABLE;
            base.DataTransferOrder = 4;
        }
        #endregion

        #region Implementation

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
            get { return _HasDiffs; }
        }
        #endregion

        #region Helpers

        // Look for a feature by Id in the parent document.
        private IAcpRecordset GetFeature(int id)
        {
            // The result stays null when this section has no parent recordset or that recordset
            // has no container document, so callers must handle a null result.
            IAcpRecordset feature = null;
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
                feature = ParentRecset.ContainerDoc.GetFeature(id);

            return feature;
        }

        #endregion
    }

    [Serializable()]
    public class TrunkingSwitchTableInnerRecset : Recordset
    {
        /// <summary>
        /// Id of the section holding this table
        /// </summary>
        public enum FeatureNodeConstants
        {
            SwitchTrunkingSwitchTableInnerRecset = 10083,
        }


        #region Construction

        public TrunkingSwitchTableInnerRecset() : base(CommonResources.AcgResources.ID_TRUNKINGSWITCHTABLE, CommonResources.AcgResources.ID_TRKSWITCH)
        {
            SetValues();
        }

        public TrunkingSwitchTableInnerRecset(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
            // This check runs only after the base deserialization constructor has already received
            // info.
            if (info == null)
                throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);

            SetValues();
        }
        #endregion

        #region Implementation

        public override int MaxPool
        {
            get { return _MaxPool; }
        }

        public override int Max
        {
            // A _DynMax of -1 means no override. A fresh recordset reports the static 5000, and
            // after Max = 200 it reports 200 for that instance only.
            get { return (_DynMax == -1) ? _Max : _DynMax; }
            set { _DynMax = value; }
        }

        public override int Min
        {
            get { return _Min; }
        }

        public override int DefaultRecordCount
        {
            get { return _DefaultRecordCount; }
            set { _DefaultRecordCount = value; }
        }

        /// <summary>
        /// These static limits are shared by all instances. Changing one of them, or setting
        /// DefaultRecordCount, affects every trunking switch table recordset.
        /// </summary>
        public static int _MaxPool = int.MaxValue;

        public static int _Max = 5000;

        public static int _Min = 1;

        public int _DynMax;

        public static int _DefaultRecordCount;

        internal void SetValues()
        {
            // Setting -1 clears any Max override. Both constructors call this, so a deserialized
            // recordset also starts with no override.
            _DynMax = -1;
            SingleInstance = false;
            UIName = CommonResources.AcgResources.ID_TRUNKINGSWITCHTABLE;
            KeySeed = CommonResources.AcgResources.ID_TRKSWITCH;
            DataTransferOrder = 24;
          
        }

        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        /// <summary>
        /// Each default row is a new node whose parent is this recordset.
        /// </summary>
        public override FeatureNode CreateDefaultRecord()
        {            
            return new TrunkingSwitchTableInner(this);
        }
        #endregion
    }
}
