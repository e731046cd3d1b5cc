/*
 * Holds the four fields of one Direct Mode BCO list entry: a sparse list-of-values selection, zone
 * and channel record references, and a key. Init builds all four fields with identical comparison,
 * view and transfer settings, and Init(producerFields) rebuilds only the named ones during a drop
 * operation. PopulateReferences binds the zone field to a recordset found through the container
 * document and registers the channel field as its slave. If the section is not yet attached to a
 * parent recordset and document, the zone field receives null instead. SetConstraints attaches
 * view-based rules to those two fields, and the remaining properties pass straight through to the
 * fields.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.DEK
{
    using global::Common;
    using SeldeTro;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;
    using AcpBusinessLayer;
    
    [Serializable()]
    public class DirectModeBCOListInnerSection : FeatureSection
    {
        
        /// <summary>
        /// Both Init overloads replace these field objects rather than change them, so a field
        /// obtained earlier through a getter below still points to the old object after a rebuild.
        /// </summary>
        private AcpListField dEKDirectModeBCO_A8534;
        
        private AcpRecRefField dEKDirectModeZone_A8538;
        
        private AcpRecRefField dEKDirectModeChannel_A8535;
        
        private AcpKeyField dEKDirectModeKey_A21200;
        
        /// <summary>
        /// Calls Init at once, so all four fields exist before any property below is used.
        /// </summary>
        public DirectModeBCOListInnerSection(FeatureNode parent) : 
                base(parent)
        {
            this.Init();
        }
        
        /// <summary>
        /// Does not call Init, so no field is created by this constructor itself.
        /// </summary>
        protected DirectModeBCOListInnerSection(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }
        
        /// <summary>
        /// Gives every field IgnoreOnCompare true, the PortableAndLapTop view and DataTransferOrder
        /// -1, and gives the section DataTransferOrder 1. Init(producerFields) repeats the same
        /// settings field by field, so a change here has to be made there as well.
        /// </summary>
        public override void Init()
        {
            // The BCO field is a sparse LOV field whose converter is built from the index table
            // and the id table, with the display strings passed separately.
            this.dEKDirectModeBCO_A8534 = new global::AcpBusinessLayer.AcpSparseLOVField(0, new global::ConstraintHelper.SparseConverter(LOVs.indexDEKDirectModeBCO_A8534LovStrs, LOVs.idDEKDirectModeBCO_A8534LovStrs), this, "DEKDirectModeBCO_A8534", CommonResources.AcgResources.ID_DIRECTMODEBCO, true, LOVs.DEKDirectModeBCO_A8534LovStrs);
            this.dEKDirectModeBCO_A8534.IgnoreOnCompare = true;
            this.dEKDirectModeBCO_A8534.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.PortableAndLapTop;
            this.dEKDirectModeBCO_A8534.DataTransferOrder = -1;
            // No recordset is bound at construction; PopulateReferences binds the zone field later
            // and links the channel field to it.
            this.dEKDirectModeZone_A8538 = new AcpRecRefField(this, "DEKDirectModeZone_A8538", CommonResources.AcgResources.ID_DIRECTMODEZONE, null, null, true, false);
            this.dEKDirectModeZone_A8538.IgnoreOnCompare = true;
            this.dEKDirectModeZone_A8538.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.PortableAndLapTop;
            this.dEKDirectModeZone_A8538.DataTransferOrder = -1;
            this.dEKDirectModeChannel_A8535 = new global::AcpBusinessLayer.AcpRecRefField(this, "DEKDirectModeChannel_A8535", CommonResources.AcgResources.ID_DIRECTMODECHANNEL, null, null, true, false);
            this.dEKDirectModeChannel_A8535.IgnoreOnCompare = true;
            this.dEKDirectModeChannel_A8535.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.PortableAndLapTop;
            this.dEKDirectModeChannel_A8535.DataTransferOrder = -1;
            // The key field holds a string value, unlike the three integer-valued fields above.
            this.dEKDirectModeKey_A21200 = new global::AcpBusinessLayer.AcpKeyField(this, "DEKDirectModeKey_A21200", CommonResources.AcgResources.ID_DIRECTMODEKEY);
            this.dEKDirectModeKey_A21200.IgnoreOnCompare = true;
            this.dEKDirectModeKey_A21200.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.PortableAndLapTop;
            this.dEKDirectModeKey_A21200.DataTransferOrder = -1;
            // Section metadata is set after the fields; the same four values end
            // Init(producerFields) too.
            this.FeatureSectionName = "Direct Mode BCO List";
            this.Id = 10238;
            this.UIName = CommonResources.AcgResources.ID_DIRECTMODEBCOLIST;
            this.DataTransferOrder = 1;
        }
        
        /// <summary>
        /// Fields are rebuilt only when AppInfoManager.DropOperation is true and a list is given,
        /// and then only those whose exact, case-sensitive name is listed. For example, a list
        /// holding just "DEKDirectModeKey_A21200" replaces the key field and keeps the other three.
        /// When DropOperation is false or the list is null, no field is touched, but the section
        /// metadata below is still reset.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            if (AppInfoManager.DropOperation && (producerFields != null))
            {
                // These strings must match the names passed to the field constructors; if a field
                // is renamed in one place but not here, it is never rebuilt.
                if (producerFields.Contains("DEKDirectModeBCO_A8534"))
                {
                    this.dEKDirectModeBCO_A8534 = new global::AcpBusinessLayer.AcpSparseLOVField(0, new global::ConstraintHelper.SparseConverter(LOVs.indexDEKDirectModeBCO_A8534LovStrs, LOVs.idDEKDirectModeBCO_A8534LovStrs), this, "DEKDirectModeBCO_A8534", CommonResources.AcgResources.ID_DIRECTMODEBCO, true, LOVs.DEKDirectModeBCO_A8534LovStrs);
                    this.dEKDirectModeBCO_A8534.IgnoreOnCompare = true;
                    this.dEKDirectModeBCO_A8534.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.PortableAndLapTop;
                    this.dEKDirectModeBCO_A8534.DataTransferOrder = -1;
                }
                if (producerFields.Contains("DEKDirectModeZone_A8538"))
                {
                    this.dEKDirectModeZone_A8538 = new AcpRecRefField(this, "DEKDirectModeZone_A8538", CommonResources.AcgResources.ID_DIRECTMODEZONE, null, null, true, false);
                    this.dEKDirectModeZone_A8538.IgnoreOnCompare = true;
                    this.dEKDirectModeZone_A8538.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.PortableAndLapTop;
                    this.dEKDirectModeZone_A8538.DataTransferOrder = -1;
                }
                if (producerFields.Contains("DEKDirectModeChannel_A8535"))
                {
                    this.dEKDirectModeChannel_A8535 = new global::AcpBusinessLayer.AcpRecRefField(this, "DEKDirectModeChannel_A8535", CommonResources.AcgResources.ID_DIRECTMODECHANNEL, null, null, true, false);
                    this.dEKDirectModeChannel_A8535.IgnoreOnCompare = true;
                    this.dEKDirectModeChannel_A8535.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.PortableAndLapTop;
                    this.dEKDirectModeChannel_A8535.DataTransferOrder = -1;
                }
                if (producerFields.Contains("DEKDirectModeKey_A21200"))
                {
                    this.dEKDirectModeKey_A21200 = new global::AcpBusinessLayer.AcpKeyField(this, "DEKDirectModeKey_A21200", CommonResources.AcgResources.ID_DIRECTMODEKEY);
                    this.dEKDirectModeKey_A21200.IgnoreOnCompare = true;
                    this.dEKDirectModeKey_A21200.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.PortableAndLapTop;
                    this.dEKDirectModeKey_A21200.DataTransferOrder = -1;
                }
            }
            // Runs in every case, including when no field was rebuilt above.
            this.FeatureSectionName = "Direct Mode BCO List";
            this.Id = 10238;
            this.UIName = CommonResources.AcgResources.ID_DIRECTMODEBCOLIST;
            this.DataTransferOrder = 1;
        }
        
        /// <summary>
        /// GetFeature returns null when the section has no parent recordset or container document,
        /// and that null goes to SetRecset as it is.
        /// </summary>
        public override void PopulateReferences()
        {
            this.dEKDirectModeZone_A8538.SetRecset(this.GetFeature(2051));
            // Runs after the zone field has its recordset and registers the channel field as a
            // slave of the zone field, passing 10114 as the second argument.
            this.dEKDirectModeZone_A8538.AddSlaveField(this.dEKDirectModeChannel_A8535, 10114);
        }
        
        /// <summary>
        /// Nothing is released here, so the bindings made in PopulateReferences stay on the fields.
        /// </summary>
        public override void DropReferences()
        {
        }
        
        /// <summary>
        /// Only the zone and channel fields get rules here, and both share the same pair of
        /// DEKConstraints delegates, one for applicability and one for editability. The BCO and key
        /// fields receive none.
        /// </summary>
        public override void SetConstraints()
        {
            this.dEKDirectModeZone_A8538.IsApplicable = DEKConstraints.conReturnTrueIfViewSetToLabtool;
            this.dEKDirectModeZone_A8538.IsEditable = DEKConstraints.conReturnTrueIfViewSetToLabtoolEditbl;
            this.dEKDirectModeChannel_A8535.IsApplicable = DEKConstraints.conReturnTrueIfViewSetToLabtool;
            this.dEKDirectModeChannel_A8535.IsEditable = DEKConstraints.conReturnTrueIfViewSetToLabtoolEditbl;
        }
        
        /// <summary>
        /// Declares nothing; the only link between fields in this section is the AddSlaveField call
        /// in PopulateReferences.
        /// </summary>
        public override void SetupDependencies()
        {
        }
        
        /// <summary>
        /// Yields null when the zone field references no node or a node of another type, because
        /// the as cast does not throw.
        /// </summary>
        public ZoneChannelAssignment ZoneChannelAssignmentForDEKDirectModeZone_A8538
        {
            get
            {
                return (this.dEKDirectModeZone_A8538.ReferencedNode as ZoneChannelAssignment);
            }
        }
        
        /// <summary>
        /// Same as above for the channel field: null unless the referenced node is a
        /// ChannelAssignmentListInner.
        /// </summary>
        public ChannelAssignmentListInner ChannelAssignmentListInnerSectionForDEKDirectModeChannel_A8535
        {
            get
            {
                return (this.dEKDirectModeChannel_A8535.ReferencedNode as ChannelAssignmentListInner);
            }
        }
        
        /// <summary>
        /// Section-level flag, separate from the per-field _HasDiffs that the *_HasDiffs properties
        /// below read.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return this._HasDiffs;
            }
        }
        
        /// <summary>
        /// From here on, each property forwards to whichever field object the last Init call left
        /// in place. Value is the stored integer and UIValue its display form, both read and
        /// written on the field without checks here.
        /// </summary>
        public int DEKDirectModeBCO_A8534Value
        {
            get
            {
                return this.dEKDirectModeBCO_A8534.Value;
            }
            set
            {
                this.dEKDirectModeBCO_A8534.Value = value;
            }
        }
        
        public string DEKDirectModeBCO_A8534_UIValue
        {
            get
            {
                return this.dEKDirectModeBCO_A8534.UIValue;
            }
            set
            {
                this.dEKDirectModeBCO_A8534.UIValue = value;
            }
        }
        
        /// <summary>
        /// Exposes the field object itself for callers that need members not wrapped here.
        /// </summary>
        public AcpListField DEKDirectModeBCO_A8534
        {
            get
            {
                return this.dEKDirectModeBCO_A8534;
            }
        }
        
        /// <summary>
        /// Applicable, Valid, Visible and Editable are plain get/set pass-throughs; none of them
        /// checks or combines the others.
        /// </summary>
        public bool DEKDirectModeBCO_A8534_Applicable
        {
            get
            {
                return this.dEKDirectModeBCO_A8534.Applicable;
            }
            set
            {
                this.dEKDirectModeBCO_A8534.Applicable = value;
            }
        }
        
        public bool DEKDirectModeBCO_A8534_Valid
        {
            get
            {
                return this.dEKDirectModeBCO_A8534.Valid;
            }
            set
            {
                this.dEKDirectModeBCO_A8534.Valid = value;
            }
        }
        
        public bool DEKDirectModeBCO_A8534_Visible
        {
            get
            {
                return this.dEKDirectModeBCO_A8534.Visible;
            }
            set
            {
                this.dEKDirectModeBCO_A8534.Visible = value;
            }
        }
        
        public bool DEKDirectModeBCO_A8534_Editable
        {
            get
            {
                return this.dEKDirectModeBCO_A8534.Editable;
            }
            set
            {
                this.dEKDirectModeBCO_A8534.Editable = value;
            }
        }
        
        /// <summary>
        /// Internal and read-only: the label is the field's UIName, set from the resource id passed
        /// in Init.
        /// </summary>
        internal string DEKDirectModeBCO_A8534_UILabel
        {
            get
            {
                return this.dEKDirectModeBCO_A8534.UIName;
            }
        }
        
        /// <summary>
        /// HiddenStatic and HiddenDynamic are two separate flags on the field, and these wrappers
        /// read and write each on its own.
        /// </summary>
        internal bool DEKDirectModeBCO_A8534_HiddenStatic
        {
            get
            {
                return this.dEKDirectModeBCO_A8534.HiddenStatic;
            }
            set
            {
                this.dEKDirectModeBCO_A8534.HiddenStatic = value;
            }
        }
        
        internal bool DEKDirectModeBCO_A8534_HiddenDynamic
        {
            get
            {
                return this.dEKDirectModeBCO_A8534.HiddenDynamic;
            }
            set
            {
                this.dEKDirectModeBCO_A8534.HiddenDynamic = value;
            }
        }
        
        /// <summary>
        /// Reads the field's _HasDiffs directly and has no setter.
        /// </summary>
        public bool DEKDirectModeBCO_A8534_HasDiffs
        {
            get
            {
                return this.dEKDirectModeBCO_A8534._HasDiffs;
            }
        }
        
        /// <summary>
        /// Same pass-through pattern as the BCO group; this integer is read and written on the zone
        /// reference field directly, without the typed accessor above.
        /// </summary>
        public int DEKDirectModeZone_A8538Value
        {
            get
            {
                return this.dEKDirectModeZone_A8538.Value;
            }
            set
            {
                this.dEKDirectModeZone_A8538.Value = value;
            }
        }
        
        public string DEKDirectModeZone_A8538_UIValue
        {
            get
            {
                return this.dEKDirectModeZone_A8538.UIValue;
            }
            set
            {
                this.dEKDirectModeZone_A8538.UIValue = value;
            }
        }
        
        public AcpRecRefField DEKDirectModeZone_A8538
        {
            get
            {
                return this.dEKDirectModeZone_A8538;
            }
        }
        
        public bool DEKDirectModeZone_A8538_Applicable
        {
            get
            {
                return this.dEKDirectModeZone_A8538.Applicable;
            }
            set
            {
                this.dEKDirectModeZone_A8538.Applicable = value;
            }
        }
        
        public bool DEKDirectModeZone_A8538_Valid
        {
            get
            {
                return this.dEKDirectModeZone_A8538.Valid;
            }
            set
            {
                this.dEKDirectModeZone_A8538.Valid = value;
            }
        }
        
        public bool DEKDirectModeZone_A8538_Visible
        {
            get
            {
                return this.dEKDirectModeZone_A8538.Visible;
            }
            set
            {
                this.dEKDirectModeZone_A8538.Visible = value;
            }
        }
        
        public bool DEKDirectModeZone_A8538_Editable
        {
            get
            {
                return this.dEKDirectModeZone_A8538.Editable;
            }
            set
            {
                this.dEKDirectModeZone_A8538.Editable = value;
            }
        }
        
        internal string DEKDirectModeZone_A8538_UILabel
        {
            get
            {
                return this.dEKDirectModeZone_A8538.UIName;
            }
        }
        
        internal bool DEKDirectModeZone_A8538_HiddenStatic
        {
            get
            {
                return this.dEKDirectModeZone_A8538.HiddenStatic;
            }
            set
            {
                this.dEKDirectModeZone_A8538.HiddenStatic = value;
            }
        }
        
        internal bool DEKDirectModeZone_A8538_HiddenDynamic
        {
            get
            {
                return this.dEKDirectModeZone_A8538.HiddenDynamic;
            }
            set
            {
                this.dEKDirectModeZone_A8538.HiddenDynamic = value;
            }
        }
        
        public bool DEKDirectModeZone_A8538_HasDiffs
        {
            get
            {
                return this.dEKDirectModeZone_A8538._HasDiffs;
            }
        }
        
        /// <summary>
        /// This setter writes only the channel field; it does not look at the current zone value.
        /// </summary>
        public int DEKDirectModeChannel_A8535Value
        {
            get
            {
                return this.dEKDirectModeChannel_A8535.Value;
            }
            set
            {
                this.dEKDirectModeChannel_A8535.Value = value;
            }
        }
        
        public string DEKDirectModeChannel_A8535_UIValue
        {
            get
            {
                return this.dEKDirectModeChannel_A8535.UIValue;
            }
            set
            {
                this.dEKDirectModeChannel_A8535.UIValue = value;
            }
        }
        
        public AcpRecRefField DEKDirectModeChannel_A8535
        {
            get
            {
                return this.dEKDirectModeChannel_A8535;
            }
        }
        
        public bool DEKDirectModeChannel_A8535_Applicable
        {
            get
            {
                return this.dEKDirectModeChannel_A8535.Applicable;
            }
            set
            {
                this.dEKDirectModeChannel_A8535.Applicable = value;
            }
        }
        
        public bool DEKDirectModeChannel_A8535_Valid
        {
            get
            {
                return this.dEKDirectModeChannel_A8535.Valid;
            }
            set
            {
                this.dEKDirectModeChannel_A8535.Valid = value;
            }
        }
        
        public bool DEKDirectModeChannel_A8535_Visible
        {
            get
            {
                return this.dEKDirectModeChannel_A8535.Visible;
            }
            set
            {
                this.dEKDirectModeChannel_A8535.Visible = value;
            }
        }
        
        public bool DEKDirectModeChannel_A8535_Editable
        {
            get
            {
                return this.dEKDirectModeChannel_A8535.Editable;
            }
            set
            {
                this.dEKDirectModeChannel_A8535.Editable = value;
            }
        }
        
        internal string DEKDirectModeChannel_A8535_UILabel
        {
            get
            {
                return this.dEKDirectModeChannel_A8535.UIName;
            }
        }
        
        internal bool DEKDirectModeChannel_A8535_HiddenStatic
        {
            get
            {
                return this.dEKDirectModeChannel_A8535.HiddenStatic;
            }
            set
            {
                this.dEKDirectModeChannel_A8535.HiddenStatic = value;
            }
        }
        
        internal bool DEKDirectModeChannel_A8535_HiddenDynamic
        {
            get
            {
                return this.dEKDirectModeChannel_A8535.HiddenDynamic;
            }
            set
            {
                this.dEKDirectModeChannel_A8535.HiddenDynamic = value;
            }
        }
        
        public bool DEKDirectModeChannel_A8535_HasDiffs
        {
            get
            {
                return this.dEKDirectModeChannel_A8535._HasDiffs;
            }
        }
        
        /// <summary>
        /// The setter trims only for the test: a blank value such as "  " is ignored and the old
        /// key stays, while " K1 " is stored untrimmed, spaces included.
        /// </summary>
        public string DEKDirectModeKey_A21200Value
        {
            get
            {
                return this.dEKDirectModeKey_A21200.Value;
            }
            set
            {
                if (!string.IsNullOrEmpty(value.Trim()))
                {
                    this.dEKDirectModeKey_A21200.Value = value;
                }
            }
        }
        
        /// <summary>
        /// Both accessors use the field's Value, not a UIValue, and the setter has no blank check,
        /// so "  " is stored through this property.
        /// </summary>
        public string DEKDirectModeKey_A21200_UIValue
        {
            get
            {
                return this.dEKDirectModeKey_A21200.Value;
            }
            set
            {
                this.dEKDirectModeKey_A21200.Value = value;
            }
        }
        
        /// <summary>
        /// Exposes the key field object itself; its Applicable, Valid, Visible and Editable
        /// wrappers below follow the same pass-through pattern as the other fields.
        /// </summary>
        public AcpKeyField DEKDirectModeKey_A21200
        {
            get
            {
                return this.dEKDirectModeKey_A21200;
            }
        }
        
        public bool DEKDirectModeKey_A21200_Applicable
        {
            get
            {
                return this.dEKDirectModeKey_A21200.Applicable;
            }
            set
            {
                this.dEKDirectModeKey_A21200.Applicable = value;
            }
        }
        
        public bool DEKDirectModeKey_A21200_Valid
        {
            get
            {
                return this.dEKDirectModeKey_A21200.Valid;
            }
            set
            {
                this.dEKDirectModeKey_A21200.Valid = value;
            }
        }
        
        public bool DEKDirectModeKey_A21200_Visible
        {
            get
            {
                return this.dEKDirectModeKey_A21200.Visible;
            }
            set
            {
                this.dEKDirectModeKey_A21200.Visible = value;
            }
        }
        
        public bool DEKDirectModeKey_A21200_Editable
        {
            get
            {
                return this.dEKDirectModeKey_A21200.Editable;
            }
            set
            {
                this.dEKDirectModeKey_A21200.Editable = value;
            }
        }
        
        internal string DEKDirectModeKey_A21200_UILabel
        {
            get
            {
                return this.dEKDirectModeKey_A21200.UIName;
            }
        }
        
        internal bool DEKDirectModeKey_A21200_HiddenStatic
        {
            get
            {
                return this.dEKDirectModeKey_A21200.HiddenStatic;
            }
            set
            {
                this.dEKDirectModeKey_A21200.HiddenStatic = value;
            }
        }
        
        internal bool DEKDirectModeKey_A21200_HiddenDynamic
        {
            get
            {
                return this.dEKDirectModeKey_A21200.HiddenDynamic;
            }
            set
            {
                this.dEKDirectModeKey_A21200.HiddenDynamic = value;
            }
        }
        
        public bool DEKDirectModeKey_A21200_HasDiffs
        {
            get
            {
                return this.dEKDirectModeKey_A21200._HasDiffs;
            }
        }
        
        /// <summary>
        /// Walks from this section to its parent recordset and on to that recordset's container
        /// document. If either link is missing, it returns null rather than throwing.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;
            if ((null != this.ParentRecset) && (null != this.ParentRecset.ContainerDoc))
            {
                feature = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }
    }
}
