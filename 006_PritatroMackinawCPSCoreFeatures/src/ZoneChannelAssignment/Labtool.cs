/*
 * Defines a feature section with one record-reference field that points at an entry in the
 * embedded recordset of the sibling Channels section, offered with a single unassigned choice of
 * value 0. Init builds the field and the section identity, and Init(List<string>) rebuilds the
 * field only during a drop operation when it is named. PopulateReferences binds the field to the
 * Channels recordset, so Channels must already be on the parent. The referenced node is exposed as
 * a ChannelAssignmentListInner, and the remaining properties forward each aspect of the field.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment
{
    using AcpBusinessLayer;
    using SeldeTro;
    using CommonResources;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [Serializable]
    public class Labtool : FeatureSection
    {
        /// <summary>
        /// Its int Value and its string UIValue are two views of this one field, and both are
        /// exposed below.
        /// </summary>
        private AcpRecRefField znChanCfgLabtoolLastSelectedChnl_A41075;

        /// <summary>
        /// Builds the field at once, but its link to Channels is only made later, in
        /// PopulateReferences.
        /// </summary>
        public Labtool(FeatureNode parent) : base(parent)
        {
            this.Init();
        }

        /// <summary>
        /// Does not call Init, so the field set up there is not created on this deserialization
        /// path.
        /// </summary>
        protected Labtool(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// The choice list pairs ID_UNASSIGNED with value 0. Id 0x29d7 is the key that
        /// ZoneChannelAssignment.Labtool uses to fetch this section. DataTransferOrder is -1 here,
        /// unlike the positive orders given to the FPPProtection fields.
        /// </summary>
        public override void Init()
        {
            this.znChanCfgLabtoolLastSelectedChnl_A41075 = new AcpRecRefField(this, "ZnChanCfgLabtoolLastSelectedChnl_A41075", AcgResources.ID_LASTSELECTEDCHANNEL, new string[] { AcgResources.ID_UNASSIGNED }, new int[] { 0 }, true, false);
            this.znChanCfgLabtoolLastSelectedChnl_A41075.IgnoreOnCompare = true;
            this.znChanCfgLabtoolLastSelectedChnl_A41075.DifferentiatedUserView = DifferentiatedUserViewType.ShowReadOnlyByMDC;
            this.znChanCfgLabtoolLastSelectedChnl_A41075.DataTransferOrder = -1;
            base.FeatureSectionName = "Labtool";
            base.Id = 0x29d7;
            base.UIName = AcgResources.ID_LABTOOL;
            base.DataTransferOrder = 4;
        }

        /// <summary>
        /// Rebuilds the field only when DropOperation is true and producerFields names it exactly;
        /// the section identity is reset in every case. A rebuilt field is a new object, so the
        /// SetRecset call made on the previous one does not carry over until PopulateReferences
        /// runs again.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            if ((AppInfoManager.DropOperation && (producerFields != null)) && producerFields.Contains("ZnChanCfgLabtoolLastSelectedChnl_A41075"))
            {
                this.znChanCfgLabtoolLastSelectedChnl_A41075 = new AcpRecRefField(this, "ZnChanCfgLabtoolLastSelectedChnl_A41075", AcgResources.ID_LASTSELECTEDCHANNEL, new string[] { AcgResources.ID_UNASSIGNED }, new int[] { 0 }, true, false);
                this.znChanCfgLabtoolLastSelectedChnl_A41075.IgnoreOnCompare = true;
                this.znChanCfgLabtoolLastSelectedChnl_A41075.DifferentiatedUserView = DifferentiatedUserViewType.ShowReadOnlyByMDC;
                this.znChanCfgLabtoolLastSelectedChnl_A41075.DataTransferOrder = -1;
            }
            base.FeatureSectionName = "Labtool";
            base.Id = 0x29d7;
            base.UIName = AcgResources.ID_LABTOOL;
            base.DataTransferOrder = 4;
        }

        /// <summary>
        /// Binds the reference to the embedded recordset of the sibling Channels section, 10114.
        /// This needs that section to exist on the parent.
        /// </summary>
        public override void PopulateReferences()
        {
            this.znChanCfgLabtoolLastSelectedChnl_A41075.SetRecset(base.Parent[10114].EmbeddedRecset);
        }

        /// <summary>
        /// Leaves the binding made in PopulateReferences in place.
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// This section attaches no constraints and no dependencies to its field.
        /// </summary>
        public override void SetConstraints()
        {
        }

        public override void SetupDependencies()
        {
        }

        /// <summary>
        /// Returns null when the parent recordset or its container document is missing; otherwise
        /// it defers to the document's lookup by id.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset recordset = null;
            if ((base.ParentRecset != null) && (base.ParentRecset.ContainerDoc != null))
            {
                recordset = base.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return recordset;
        }

        /// <summary>
        /// The cast uses as, so the result is null when ReferencedNode is null or is not a
        /// ChannelAssignmentListInner.
        /// </summary>
        public ChannelAssignmentListInner ChannelAssignmentListInnerSectionForZnChanCfgLabtoolLastSelectedChnl_A41075
        {
            get
            {
                return (this.znChanCfgLabtoolLastSelectedChnl_A41075.ReferencedNode as ChannelAssignmentListInner);
            }
        }

        public bool HasDiffs
        {
            get
            {
                return base._HasDiffs;
            }
        }

        /// <summary>
        /// The properties from here to the end each forward one aspect of the reference field with
        /// no logic of their own.
        /// </summary>
        public bool ZnChanCfgLabtoolLastSelectedChnl_A41075_Applicable
        {
            get
            {
                return this.znChanCfgLabtoolLastSelectedChnl_A41075.Applicable;
            }
            set
            {
                this.znChanCfgLabtoolLastSelectedChnl_A41075.Applicable = value;
            }
        }

        public bool ZnChanCfgLabtoolLastSelectedChnl_A41075_Editable
        {
            get
            {
                return this.znChanCfgLabtoolLastSelectedChnl_A41075.Editable;
            }
            set
            {
                this.znChanCfgLabtoolLastSelectedChnl_A41075.Editable = value;
            }
        }

        public bool ZnChanCfgLabtoolLastSelectedChnl_A41075_HasDiffs
        {
            get
            {
                return this.znChanCfgLabtoolLastSelectedChnl_A41075._HasDiffs;
            }
        }

        internal bool ZnChanCfgLabtoolLastSelectedChnl_A41075_HiddenDynamic
        {
            get
            {
                return this.znChanCfgLabtoolLastSelectedChnl_A41075.HiddenDynamic;
            }
            set
            {
                this.znChanCfgLabtoolLastSelectedChnl_A41075.HiddenDynamic = value;
            }
        }

        internal bool ZnChanCfgLabtoolLastSelectedChnl_A41075_HiddenStatic
        {
            get
            {
                return this.znChanCfgLabtoolLastSelectedChnl_A41075.HiddenStatic;
            }
            set
            {
                this.znChanCfgLabtoolLastSelectedChnl_A41075.HiddenStatic = value;
            }
        }

        internal string ZnChanCfgLabtoolLastSelectedChnl_A41075_UILabel
        {
            get
            {
                return this.znChanCfgLabtoolLastSelectedChnl_A41075.UIName;
            }
        }

        /// <summary>
        /// This is the string form of the selection, while
        /// ZnChanCfgLabtoolLastSelectedChnl_A41075Value below is the int, for example 0 for the
        /// unassigned entry.
        /// </summary>
        public string ZnChanCfgLabtoolLastSelectedChnl_A41075_UIValue
        {
            get
            {
                return this.znChanCfgLabtoolLastSelectedChnl_A41075.UIValue;
            }
            set
            {
                this.znChanCfgLabtoolLastSelectedChnl_A41075.UIValue = value;
            }
        }

        public bool ZnChanCfgLabtoolLastSelectedChnl_A41075_Valid
        {
            get
            {
                return this.znChanCfgLabtoolLastSelectedChnl_A41075.Valid;
            }
            set
            {
                this.znChanCfgLabtoolLastSelectedChnl_A41075.Valid = value;
            }
        }

        public bool ZnChanCfgLabtoolLastSelectedChnl_A41075_Visible
        {
            get
            {
                return this.znChanCfgLabtoolLastSelectedChnl_A41075.Visible;
            }
            set
            {
                this.znChanCfgLabtoolLastSelectedChnl_A41075.Visible = value;
            }
        }

        public AcpRecRefField ZnChanCfgLabtoolLastSelectedChnl_A41075
        {
            get
            {
                return this.znChanCfgLabtoolLastSelectedChnl_A41075;
            }
        }

        public int ZnChanCfgLabtoolLastSelectedChnl_A41075Value
        {
            get
            {
                return this.znChanCfgLabtoolLastSelectedChnl_A41075.Value;
            }
            set
            {
                this.znChanCfgLabtoolLastSelectedChnl_A41075.Value = value;
            }
        }
    }
}
