/*
 * Defines the "Relay Pattern BCO List" feature section, which owns two read-only fields: a sparse
 * list-of-values field and a record-reference index field. Either Init overload builds the fields,
 * then stamps the section's name, id 10621, UI name and transfer order. The many public and
 * internal properties forward straight to the two fields, so the fields hold all of the state.
 * PopulateReferences must run before the index field can resolve a referenced node: it hands the
 * field the recordset found under feature 2045, and GeneralLightbarPatternInnerSectionFor… reads
 * the selected node back out of it.
 */
using CommonResources;
using System;
using AcpBusinessLayer;
using SeldeTro;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
    /// <summary>
    /// Serializable, so the protected constructor below rebuilds the section from serialized data
    /// without calling Init.
    /// </summary>
    [Serializable()]
    public class RelayPatternBCOListListInnerSection : FeatureSection
    {
        // Feature Fields
        private AcpListField rdEgoO9DirLtbarPatternBcoListBco_A36661;
        /// <summary>
        /// Record-reference field: its value picks a record from whatever recordset
        /// PopulateReferences gives it.
        /// </summary>
        private AcpRecRefField rdEgoO9DirLtbarPatternBcoListIndex_A36707;
        // Constructors
        public RelayPatternBCOListListInnerSection(FeatureNode parent) : base(parent)
        {
            // Creates both fields at once, so every accessor below works right after normal
            // construction.
            this.Init();
        }
        protected RelayPatternBCOListListInnerSection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        public override void Init()
        {
            // Sparse list-of-values field built from this field's index table, id table and string
            // table in LOVs; the name passed in is the same string that Init(producerFields) looks
            // for.
            rdEgoO9DirLtbarPatternBcoListBco_A36661 = new AcpSparseLOVField(160, new ConstraintHelper.SparseConverter(LOVs.indexRdEgoO9DirLtbarPatternBcoListBco_A36661LovStrs, LOVs.idRdEgoO9DirLtbarPatternBcoListBco_A36661LovStrs), this, "RdEgoO9DirLtbarPatternBcoListBco_A36661", AcgResources.ID_BCO, LOVs.RdEgoO9DirLtbarPatternBcoListBco_A36661LovStrs);
            // These three settings, and the matching three for the index field, are repeated in
            // Init(producerFields), so a change to one copy must be made in the other.
            rdEgoO9DirLtbarPatternBcoListBco_A36661.IgnoreOnCompare = true;
            rdEgoO9DirLtbarPatternBcoListBco_A36661.DifferentiatedUserView = DifferentiatedUserViewType.UserReadOnly;
            rdEgoO9DirLtbarPatternBcoListBco_A36661.DataTransferOrder = -1;
            // Starts with a single choice, ID_UNASSIGNED, paired with the one entry of new int[1],
            // which is 0.
            rdEgoO9DirLtbarPatternBcoListIndex_A36707 = new AcpRecRefField(this, "RdEgoO9DirLtbarPatternBcoListIndex_A36707", AcgResources.ID_INDEX, new string[]{ AcgResources.ID_UNASSIGNED }, new int[1], true, false);
            rdEgoO9DirLtbarPatternBcoListIndex_A36707.IgnoreOnCompare = true;
            rdEgoO9DirLtbarPatternBcoListIndex_A36707.DifferentiatedUserView = DifferentiatedUserViewType.UserReadOnly;
            rdEgoO9DirLtbarPatternBcoListIndex_A36707.DataTransferOrder = -1;
            // The section identity set here is the same as in the other Init overload.
            this.FeatureSectionName = "Relay Pattern BCO List";
            this.Id = 10621;
            this.UIName = AcgResources.ID_RELAYPATTERNBCOLIST;
            this.DataTransferOrder = 1;
        }
        /// <summary>
        /// Rebuilds only the fields whose names appear in producerFields, and only when
        /// AppInfoManager.DropOperation is set and the list is not null; in every other case only
        /// the section identity is assigned and both fields keep their current objects. Example:
        /// DropOperation true with a list holding only "RdEgoO9DirLtbarPatternBcoListIndex_A36707"
        /// recreates the index field and leaves the list field as it was.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // Conditionally populate fields based on producer defined fields
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // List<string>.Contains compares with exact, case-sensitive equality, so a
                // producer name must match the field name string exactly.
                if (producerFields.Contains("RdEgoO9DirLtbarPatternBcoListBco_A36661"))
                {
                    rdEgoO9DirLtbarPatternBcoListBco_A36661 = new AcpSparseLOVField(160, new ConstraintHelper.SparseConverter(LOVs.indexRdEgoO9DirLtbarPatternBcoListBco_A36661LovStrs, LOVs.idRdEgoO9DirLtbarPatternBcoListBco_A36661LovStrs), this, "RdEgoO9DirLtbarPatternBcoListBco_A36661", AcgResources.ID_BCO, LOVs.RdEgoO9DirLtbarPatternBcoListBco_A36661LovStrs);
                    rdEgoO9DirLtbarPatternBcoListBco_A36661.IgnoreOnCompare = true;
                    rdEgoO9DirLtbarPatternBcoListBco_A36661.DifferentiatedUserView = DifferentiatedUserViewType.UserReadOnly;
                    rdEgoO9DirLtbarPatternBcoListBco_A36661.DataTransferOrder = -1;
                }
                if (producerFields.Contains("RdEgoO9DirLtbarPatternBcoListIndex_A36707"))
                {
                    rdEgoO9DirLtbarPatternBcoListIndex_A36707 = new AcpRecRefField(this, "RdEgoO9DirLtbarPatternBcoListIndex_A36707", AcgResources.ID_INDEX, new string[]{ AcgResources.ID_UNASSIGNED }, new int[1], true, false);
                    rdEgoO9DirLtbarPatternBcoListIndex_A36707.IgnoreOnCompare = true;
                    rdEgoO9DirLtbarPatternBcoListIndex_A36707.DifferentiatedUserView = DifferentiatedUserViewType.UserReadOnly;
                    rdEgoO9DirLtbarPatternBcoListIndex_A36707.DataTransferOrder = -1;
                }
            }
            this.FeatureSectionName = "Relay Pattern BCO List";
            this.Id = 10621;
            this.UIName = AcgResources.ID_RELAYPATTERNBCOLIST;
            this.DataTransferOrder = 1;
        }
/// <summary>
/// Uses an "as" cast, so it returns null when no node is referenced or when the referenced node is
/// of another type.
/// </summary>
public Pritatro.MackinawCPS.CoreFeatures.RadioWide.GeneralLightbarPatternInner GeneralLightbarPatternInnerSectionForRdEgoO9DirLtbarPatternBcoListIndex_A36707
        {
            get
            {
                return rdEgoO9DirLtbarPatternBcoListIndex_A36707.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.RadioWide.GeneralLightbarPatternInner;
            }
        }
        /// <summary>
        /// Section-level diff flag read from the base class, unlike the per-field _HasDiffs
        /// properties below.
        /// </summary>
        public bool HasDiffs { get { return _HasDiffs; } }
        // Field Accessors
        public int RdEgoO9DirLtbarPatternBcoListBco_A36661Value
        {
            get
            {
                return rdEgoO9DirLtbarPatternBcoListBco_A36661.Value;
            }
            set
            {
                rdEgoO9DirLtbarPatternBcoListBco_A36661.Value = value;
            }
        }
        /// <summary>
        /// Text form of the same value, read or written through the field.
        /// </summary>
        public string RdEgoO9DirLtbarPatternBcoListBco_A36661_UIValue
        {
            get
            {
                return rdEgoO9DirLtbarPatternBcoListBco_A36661.UIValue;
            }
            set
            {
                rdEgoO9DirLtbarPatternBcoListBco_A36661.UIValue = value;
            }
        }
        /// <summary>
        /// Returns the field object itself, typed as AcpListField although Init creates an
        /// AcpSparseLOVField.
        /// </summary>
        public AcpListField RdEgoO9DirLtbarPatternBcoListBco_A36661
        {
            get
            {
                return rdEgoO9DirLtbarPatternBcoListBco_A36661;
            }
        }
        public bool RdEgoO9DirLtbarPatternBcoListBco_A36661_Applicable
        {
            get
            {
                return rdEgoO9DirLtbarPatternBcoListBco_A36661.Applicable;
            }
            set
            {
                rdEgoO9DirLtbarPatternBcoListBco_A36661.Applicable = value;
            }
        }
        public bool RdEgoO9DirLtbarPatternBcoListBco_A36661_Valid
        {
            get
            {
                return rdEgoO9DirLtbarPatternBcoListBco_A36661.Valid;
            }
            set
            {
                rdEgoO9DirLtbarPatternBcoListBco_A36661.Valid = value;
            }
        }
        public bool RdEgoO9DirLtbarPatternBcoListBco_A36661_Visible
        {
            get
            {
                return rdEgoO9DirLtbarPatternBcoListBco_A36661.Visible;
            }
            set
            {
                rdEgoO9DirLtbarPatternBcoListBco_A36661.Visible = value;
            }
        }
        public bool RdEgoO9DirLtbarPatternBcoListBco_A36661_Editable
        {
            get
            {
                return rdEgoO9DirLtbarPatternBcoListBco_A36661.Editable;
            }
            set
            {
                rdEgoO9DirLtbarPatternBcoListBco_A36661.Editable = value;
            }
        }
        /// <summary>
        /// Read-only; gives the field's UIName as its label.
        /// </summary>
        internal string RdEgoO9DirLtbarPatternBcoListBco_A36661_UILabel
        {
            get
            {
                return rdEgoO9DirLtbarPatternBcoListBco_A36661.UIName;
            }
        }
        internal bool RdEgoO9DirLtbarPatternBcoListBco_A36661_HiddenStatic
        {
            get
            {
                return rdEgoO9DirLtbarPatternBcoListBco_A36661.HiddenStatic;
            }
            set
            {
                rdEgoO9DirLtbarPatternBcoListBco_A36661.HiddenStatic = value;
            }
        }
        internal bool RdEgoO9DirLtbarPatternBcoListBco_A36661_HiddenDynamic
        {
            get
            {
                return rdEgoO9DirLtbarPatternBcoListBco_A36661.HiddenDynamic;
            }
            set
            {
                rdEgoO9DirLtbarPatternBcoListBco_A36661.HiddenDynamic = value;
            }
        }
        public bool RdEgoO9DirLtbarPatternBcoListBco_A36661_HasDiffs { get { return rdEgoO9DirLtbarPatternBcoListBco_A36661._HasDiffs; } }

        /// <summary>
        /// Numeric value of the index field; its properties follow the same forwarding pattern as
        /// the list field's.
        /// </summary>
        public int RdEgoO9DirLtbarPatternBcoListIndex_A36707Value
        {
            get
            {
                return rdEgoO9DirLtbarPatternBcoListIndex_A36707.Value;
            }
            set
            {
                rdEgoO9DirLtbarPatternBcoListIndex_A36707.Value = value;
            }
        }
        public string RdEgoO9DirLtbarPatternBcoListIndex_A36707_UIValue
        {
            get
            {
                return rdEgoO9DirLtbarPatternBcoListIndex_A36707.UIValue;
            }
            set
            {
                rdEgoO9DirLtbarPatternBcoListIndex_A36707.UIValue = value;
            }
        }
        public AcpRecRefField RdEgoO9DirLtbarPatternBcoListIndex_A36707
        {
            get
            {
                return rdEgoO9DirLtbarPatternBcoListIndex_A36707;
            }
        }
        public bool RdEgoO9DirLtbarPatternBcoListIndex_A36707_Applicable
        {
            get
            {
                return rdEgoO9DirLtbarPatternBcoListIndex_A36707.Applicable;
            }
            set
            {
                rdEgoO9DirLtbarPatternBcoListIndex_A36707.Applicable = value;
            }
        }
        public bool RdEgoO9DirLtbarPatternBcoListIndex_A36707_Valid
        {
            get
            {
                return rdEgoO9DirLtbarPatternBcoListIndex_A36707.Valid;
            }
            set
            {
                rdEgoO9DirLtbarPatternBcoListIndex_A36707.Valid = value;
            }
        }
        public bool RdEgoO9DirLtbarPatternBcoListIndex_A36707_Visible
        {
            get
            {
                return rdEgoO9DirLtbarPatternBcoListIndex_A36707.Visible;
            }
            set
            {
                rdEgoO9DirLtbarPatternBcoListIndex_A36707.Visible = value;
            }
        }
        public bool RdEgoO9DirLtbarPatternBcoListIndex_A36707_Editable
        {
            get
            {
                return rdEgoO9DirLtbarPatternBcoListIndex_A36707.Editable;
            }
            set
            {
                rdEgoO9DirLtbarPatternBcoListIndex_A36707.Editable = value;
            }
        }
        internal string RdEgoO9DirLtbarPatternBcoListIndex_A36707_UILabel
        {
            get
            {
                return rdEgoO9DirLtbarPatternBcoListIndex_A36707.UIName;
            }
        }
        internal bool RdEgoO9DirLtbarPatternBcoListIndex_A36707_HiddenStatic
        {
            get
            {
                return rdEgoO9DirLtbarPatternBcoListIndex_A36707.HiddenStatic;
            }
            set
            {
                rdEgoO9DirLtbarPatternBcoListIndex_A36707.HiddenStatic = value;
            }
        }
        internal bool RdEgoO9DirLtbarPatternBcoListIndex_A36707_HiddenDynamic
        {
            get
            {
                return rdEgoO9DirLtbarPatternBcoListIndex_A36707.HiddenDynamic;
            }
            set
            {
                rdEgoO9DirLtbarPatternBcoListIndex_A36707.HiddenDynamic = value;
            }
        }
        public bool RdEgoO9DirLtbarPatternBcoListIndex_A36707_HasDiffs { get { return rdEgoO9DirLtbarPatternBcoListIndex_A36707._HasDiffs; } }
        /// <summary>
        /// Returns null when the section has no parent recordset or that recordset has no container
        /// document.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset retVal = null;
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                retVal = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return retVal;
        }
        /// <summary>
        /// The empty overrides leave the recordset given to the index field by PopulateReferences
        /// in place.
        /// </summary>
        public override void DropReferences()
        {
        }
        public override void PopulateReferences()
        {
                    // Finds feature 2045 in the container document, takes its first record and
                    // entry 10604 of that record, and passes that entry's embedded recordset to
                    // the index field as the set of records it can reference.
                    rdEgoO9DirLtbarPatternBcoListIndex_A36707.SetRecset(this.GetFeature(2045)[0][10604].EmbeddedRecset);
        }
        public override void SetConstraints()
        {
        }
        public override void SetupDependencies()
        {
        }
    }
}//RelayPatternBCOListListInnerSection
