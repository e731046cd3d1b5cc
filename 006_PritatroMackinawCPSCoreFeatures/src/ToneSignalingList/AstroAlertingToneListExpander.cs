using System;
using System.Collections.Generic;
using System.Windows;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using SeldeTro;
using SeldeTro;
// SC - INSERT ADDITIONAL REFERENCE USINGS BEGIN
using ConstraintHelper;
using Pritatro.MackinawCPS.CoreFeatures.ToneSignalingList;
// SC - INSERT ADDITIONAL REFERENCE USINGS END
using AcpBusinessLayer;


namespace Pritatro.MackinawCPS.CoreFeatures.ToneSignalingList
{
    /// <summary>
    /// This is the contained feature section of Alert Tone List for feature RadErgoAstroAlertingToneListExpander.
    /// </summary>
    [System.SerializableAttribute()]
    public class AstroAlertingToneListExpander : AcpBusinessLayer.FeatureSection
    {
        /// <summary>
        /// The recordset owned by this section; the constructor hands it to the base as the
        /// embedded recordset and points its ParentSection back here.
        /// </summary>
        private AstroAlertingToneTableInnerRecset innerRecset;

        private AcpBusinessLayer.AcpKeyField radErgoAstroAlertingToneTableAstroAlertingToneTableAlias;

        private AcpBusinessLayer.AcpListField radErgoAstroAlertingToneListType_A43068;

        public AstroAlertingToneListExpander(AcpBusinessLayer.FeatureNode parent) : 
                base(parent)
        {
            // The recordset is created and linked before Init runs, so it already exists when the
            // fields are built.
            this.innerRecset = new AstroAlertingToneTableInnerRecset();
            this.EmbeddedRecset = this.innerRecset;
            // The back-link lets the recordset reach this section as its owner.
            this.innerRecset.ParentSection = this;
            // Init is called only from this constructor. The deserialization constructor does not
            // call it, so fields on that path come from the base deserialization or from
            // Init(producerFields).
            this.Init();
        }

        /// <summary>
        /// This constructor creates no fields and no inner recordset. It depends on the base to
        /// restore them, or on the unpack Init to build them.
        /// </summary>
        protected AstroAlertingToneListExpander(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }

        /// <summary>
        /// Constructs all the fields in the Feature Section.
        /// </summary>
        public override void Init()
        {
            // Instantiate the Field(s)
            this.radErgoAstroAlertingToneTableAstroAlertingToneTableAlias = new AcpBusinessLayer.AcpKeyField(this, "RadErgoAstroAlertingToneTableAstroAlertingToneTableAlias", CommonResources.AcgResources.ID_TONELISTALIAS, 14);
            // Both fields are shown only in the Technician user view.
            this.radErgoAstroAlertingToneTableAstroAlertingToneTableAlias.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Technician;
            // DataTransferOrder puts the alias (1002) after the section itself (1001) and before
            // the type (1300). The recordset uses 1000, so the order is recordset, section, alias,
            // type.
            this.radErgoAstroAlertingToneTableAstroAlertingToneTableAlias.DataTransferOrder = 1002;
            // A sparse list field with default 1. The SparseConverter maps between the LOV index
            // table and the LOV id table, so stored values need not be consecutive.
            this.radErgoAstroAlertingToneListType_A43068 = new AcpBusinessLayer.AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoAstroAlertingToneListType_A43068LovStrs, LOVs.idRadErgoAstroAlertingToneListType_A43068LovStrs), this, "RadErgoAstroAlertingToneListType_A43068", CommonResources.AcgResources.ID_TONELISTTYPE, LOVs.RadErgoAstroAlertingToneListType_A43068LovStrs);
            this.radErgoAstroAlertingToneListType_A43068.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Technician;
            this.radErgoAstroAlertingToneListType_A43068.DataTransferOrder = 1300;
            // EvaluateRecRefs is turned on only for the type field, not for the alias.
            this.radErgoAstroAlertingToneListType_A43068.EvaluateRecRefs = true;
            this.FeatureSectionName = "Tone Signaling List";
            this.Id = 10787;
            this.UIName = CommonResources.AcgResources.ID_TONESIGNALINGLIST;
            this.DataTransferOrder = 1001;
        }

        /// <summary>
        /// Constructs all the fields in the Feature Section during an unpack.
        /// </summary>
        public override void Init(System.Collections.Generic.List<string> producerFields)
        {
            // A field is rebuilt only during a drop operation with a producer list, and only if
            // the producer listed its name. In any other case, including a null list, neither
            // field is created here and the existing ones stay unchanged.
            if (((AppInfoManager.DropOperation == true) 
                        && (producerFields != null)))
            {
                // Instantiate the Field(s)
                if (producerFields.Contains("RadErgoAstroAlertingToneTableAstroAlertingToneTableAlias"))
                {
                    // This field setup must match Init(): same name, resource, length 14 and
                    // DataTransferOrder, or a dropped section would differ from a newly created
                    // one.
                    this.radErgoAstroAlertingToneTableAstroAlertingToneTableAlias = new AcpBusinessLayer.AcpKeyField(this, "RadErgoAstroAlertingToneTableAstroAlertingToneTableAlias", CommonResources.AcgResources.ID_TONELISTALIAS, 14);
                    this.radErgoAstroAlertingToneTableAstroAlertingToneTableAlias.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Technician;
                    this.radErgoAstroAlertingToneTableAstroAlertingToneTableAlias.DataTransferOrder = 1002;
                }
                if (producerFields.Contains("RadErgoAstroAlertingToneListType_A43068"))
                {
                    // This must match the type field setup in Init(), including the default 1 and
                    // EvaluateRecRefs.
                    this.radErgoAstroAlertingToneListType_A43068 = new AcpBusinessLayer.AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoAstroAlertingToneListType_A43068LovStrs, LOVs.idRadErgoAstroAlertingToneListType_A43068LovStrs), this, "RadErgoAstroAlertingToneListType_A43068", CommonResources.AcgResources.ID_TONELISTTYPE, LOVs.RadErgoAstroAlertingToneListType_A43068LovStrs);
                    this.radErgoAstroAlertingToneListType_A43068.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Technician;
                    this.radErgoAstroAlertingToneListType_A43068.DataTransferOrder = 1300;
                    this.radErgoAstroAlertingToneListType_A43068.EvaluateRecRefs = true;
                }
            }
            // The section identity is set on every path, even when no field was rebuilt, so Id
            // 10787 and the order 1001 are always present after an unpack Init.
            this.FeatureSectionName = "Tone Signaling List";
            this.Id = 10787;
            this.UIName = CommonResources.AcgResources.ID_TONESIGNALINGLIST;
            this.DataTransferOrder = 1001;
        }

        /// <summary>
        /// Populates the referenced features. Invoked by loader after all features are created.
        /// </summary>
        public override void PopulateReferences()
        {
        }

        /// <summary>
        /// Drops the referenced features.
        /// </summary>
        public override void DropReferences()
        {
        }

        public override void SetConstraints()
        {
        }

        public override void SetupDependencies()
        {
        }

        /// <summary>
        /// Returns true if and only if this feature in this feature section has MSP diffs.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return base._HasDiffs;
            }
        }

        /// <summary>
        /// UI facing Value property used by GUI. This property is used to explicitly
        /// set the UI-facing value.
        /// </summary>
        /// Maintainers may need to delete/modify this property as required based on the
        /// GUI requirements.
        public string RadErgoAstroAlertingToneTableAstroAlertingToneTableAliasValue
        {
            get
            {
                return this.radErgoAstroAlertingToneTableAstroAlertingToneTableAlias.Value;
            }
            set
            {
                // Null stays null and any other value is trimmed. For example, "  Tones1 " is
                // stored as "Tones1".
                string trimmed = value == null ? value : value.Trim();
                // An empty result leaves the current alias unchanged. This covers null, "" and
                // whitespace such as "   ", so this setter can never blank the alias.
                if ((string.IsNullOrEmpty(trimmed) == false))
                {
                    this.radErgoAstroAlertingToneTableAstroAlertingToneTableAlias.Value = trimmed;
                }
            }
        }

        /// <summary>
        /// UI facing Value property used by GUI. This property is used both by codeplug editor (to explicitly
        /// set values, such as last value set from software default) and CPS (to notify a
        /// change to GUI).
        /// </summary>
        /// Maintainers may need to delete/modify this property as required based on the
        /// GUI requirements.
        public string RadErgoAstroAlertingToneTableAstroAlertingToneTableAlias_UIValue
        {
            get
            {
                return this.radErgoAstroAlertingToneTableAstroAlertingToneTableAlias.Value;
            }
            set
            {
                // Unlike the Value setter, this one assigns as given, with no trimming and no
                // check for empty input.
                this.radErgoAstroAlertingToneTableAstroAlertingToneTableAlias.Value = value;
            }
        }

        /// <summary>
        /// To support codeplug editor and CPS.
        /// </summary> Do not remove.
        public AcpBusinessLayer.AcpKeyField RadErgoAstroAlertingToneTableAstroAlertingToneTableAlias
        {
            get
            {
                return this.radErgoAstroAlertingToneTableAstroAlertingToneTableAlias;
            }
        }

        /// <summary>
        /// All of these wrappers delegate straight to the field. They throw if the field was never
        /// created, for example after an unpack Init that did not list it.
        /// </summary>
        public bool RadErgoAstroAlertingToneTableAstroAlertingToneTableAlias_Applicable
        {
            get
            {
                return this.radErgoAstroAlertingToneTableAstroAlertingToneTableAlias.Applicable;
            }
            set
            {
                this.radErgoAstroAlertingToneTableAstroAlertingToneTableAlias.Applicable = value;
            }
        }

        public bool RadErgoAstroAlertingToneTableAstroAlertingToneTableAlias_Valid
        {
            get
            {
                return this.radErgoAstroAlertingToneTableAstroAlertingToneTableAlias.Valid;
            }
            set
            {
                this.radErgoAstroAlertingToneTableAstroAlertingToneTableAlias.Valid = value;
            }
        }

        /// <summary>
        /// To explicitly set value to a user visible value. in this case
        /// Hidden (True or False). front-end needs to set the hidden value.
        /// </summary> Do not remove.
        public bool RadErgoAstroAlertingToneTableAstroAlertingToneTableAlias_Visible
        {
            get
            {
                return this.radErgoAstroAlertingToneTableAstroAlertingToneTableAlias.Visible;
            }
            set
            {
                this.radErgoAstroAlertingToneTableAstroAlertingToneTableAlias.Visible = value;
            }
        }

        public bool RadErgoAstroAlertingToneTableAstroAlertingToneTableAlias_Editable
        {
            get
            {
                return this.radErgoAstroAlertingToneTableAstroAlertingToneTableAlias.Editable;
            }
            set
            {
                this.radErgoAstroAlertingToneTableAstroAlertingToneTableAlias.Editable = value;
            }
        }

        /// Internal use. The cooked label is the generated, non-private label, that is the
        /// same as the banner. In this feature section the cooked label is not the same as the
        /// banner if the banner for the field is "Alias".
        internal string RadErgoAstroAlertingToneTableAstroAlertingToneTableAlias_UILabel
        {
            get
            {
                return this.radErgoAstroAlertingToneTableAstroAlertingToneTableAlias.UIName;
            }
        }

        /// <summary>
        /// internal use only, for recalculate only. Not meant for use by front-end
        /// programmers. See codeplug editor engineer for details.
        /// </summary>
        internal bool RadErgoAstroAlertingToneTableAstroAlertingToneTableAlias_HiddenStatic
        {
            get
            {
                return this.radErgoAstroAlertingToneTableAstroAlertingToneTableAlias.HiddenStatic;
            }
            set
            {
                this.radErgoAstroAlertingToneTableAstroAlertingToneTableAlias.HiddenStatic = value;
            }
        }

        /// <summary>
        /// internal use only, for recalculate only. Do not use! call recalculate instead
        /// to set HiddenDynamic.
        /// </summary>
        internal bool RadErgoAstroAlertingToneTableAstroAlertingToneTableAlias_HiddenDynamic
        {
            get
            {
                return this.radErgoAstroAlertingToneTableAstroAlertingToneTableAlias.HiddenDynamic;
            }
            set
            {
                this.radErgoAstroAlertingToneTableAstroAlertingToneTableAlias.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Returns true if and only if this field has MSP diffs.
        /// </summary>
        public bool RadErgoAstroAlertingToneTableAstroAlertingToneTableAlias_HasDiffs
        {
            get
            {
                return this.radErgoAstroAlertingToneTableAstroAlertingToneTableAlias._HasDiffs;
            }
        }

        /// <summary>
        /// UI facing Value property used by GUI. This property is used both by codeplug editor (to explicitly
        /// set values, such as last value set from software default) and CPS (to notify a
        /// change to GUI).
        /// </summary>
        /// Maintainers may need to delete/modify this property as required based on the
        /// GUI requirements.
        public int RadErgoAstroAlertingToneListType_A43068Value
        {
            get
            {
                return this.radErgoAstroAlertingToneListType_A43068.Value;
            }
            set
            {
                // The value is a sparse LOV id, not a list position. The SparseConverter
                // translates it to and from the index.
                this.radErgoAstroAlertingToneListType_A43068.Value = value;
            }
        }

        /// <summary>
        /// UI facing Value property used by GUI. This property is used both by codeplug editor (to explicitly
        /// set values, such as last value set from software default) and CPS (to notify a
        /// change to GUI).
        /// </summary>
        /// Maintainers may need to delete/modify this property as required based on the
        /// GUI requirements.
        public string RadErgoAstroAlertingToneListType_A43068_UIValue
        {
            get
            {
                return this.radErgoAstroAlertingToneListType_A43068.UIValue;
            }
            set
            {
                // This sets the display string. The field maps it to the stored value.
                this.radErgoAstroAlertingToneListType_A43068.UIValue = value;
            }
        }

        /// <summary>
        /// To support codeplug editor and CPS.
        /// </summary> Do not remove.
        public AcpBusinessLayer.AcpListField RadErgoAstroAlertingToneListType_A43068
        {
            get
            {
                return this.radErgoAstroAlertingToneListType_A43068;
            }
        }

        public bool RadErgoAstroAlertingToneListType_A43068_Applicable
        {
            get
            {
                return this.radErgoAstroAlertingToneListType_A43068.Applicable;
            }
            set
            {
                this.radErgoAstroAlertingToneListType_A43068.Applicable = value;
            }
        }

        public bool RadErgoAstroAlertingToneListType_A43068_Valid
        {
            get
            {
                return this.radErgoAstroAlertingToneListType_A43068.Valid;
            }
            set
            {
                this.radErgoAstroAlertingToneListType_A43068.Valid = value;
            }
        }

        /// <summary>
        /// To explicitly set value to a user visible value. in this case
        /// Hidden (True or False). front-end needs to set the hidden value.
        /// </summary> Do not remove.
        public bool RadErgoAstroAlertingToneListType_A43068_Visible
        {
            get
            {
                return this.radErgoAstroAlertingToneListType_A43068.Visible;
            }
            set
            {
                this.radErgoAstroAlertingToneListType_A43068.Visible = value;
            }
        }

        public bool RadErgoAstroAlertingToneListType_A43068_Editable
        {
            get
            {
                return this.radErgoAstroAlertingToneListType_A43068.Editable;
            }
            set
            {
                this.radErgoAstroAlertingToneListType_A43068.Editable = value;
            }
        }

        /// Internal use. The cooked label is the generated, non-private label, that is the
        /// same as the banner. In this feature section the cooked label is not the same as the
        /// banner if the banner for the field is "Type".
        internal string RadErgoAstroAlertingToneListType_A43068_UILabel
        {
            get
            {
                return this.radErgoAstroAlertingToneListType_A43068.UIName;
            }
        }

        /// <summary>
        /// internal use only, for recalculate only. Not meant for use by front-end
        /// programmers. See codeplug editor engineer for details.
        /// </summary>
        internal bool RadErgoAstroAlertingToneListType_A43068_HiddenStatic
        {
            get
            {
                return this.radErgoAstroAlertingToneListType_A43068.HiddenStatic;
            }
            set
            {
                this.radErgoAstroAlertingToneListType_A43068.HiddenStatic = value;
            }
        }

        /// <summary>
        /// internal use only, for recalculate only. Do not use! call recalculate instead
        /// to set HiddenDynamic.
        /// </summary>
        internal bool RadErgoAstroAlertingToneListType_A43068_HiddenDynamic
        {
            get
            {
                return this.radErgoAstroAlertingToneListType_A43068.HiddenDynamic;
            }
            set
            {
                this.radErgoAstroAlertingToneListType_A43068.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Returns true if and only if this field has MSP diffs.
        /// </summary>
        public bool RadErgoAstroAlertingToneListType_A43068_HasDiffs
        {
            get
            {
                return this.radErgoAstroAlertingToneListType_A43068._HasDiffs;
            }
        }

        /// <summary>
        /// Retrieves a feature, regardless, whether or not it is already instantiated or not.
        /// Usually called from feature node to access features from other sections.
        /// </summary>
        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            // Returns null when there is no parent recordset or no container document. Callers
            // must handle null.
            SeldeTro.IAcpRecordset reqFeature = null;
            if ((this.ParentRecset != null) 
                        && (this.ParentRecset.ContainerDoc != null))
            {
                reqFeature = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return reqFeature;
        }
    }
}
