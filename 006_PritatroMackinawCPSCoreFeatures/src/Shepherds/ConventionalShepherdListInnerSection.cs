/*
 * Defines a serializable feature section named "Conventional Shepherd List" that holds three
 * fields: a key field, a numeric ID range field and a sparse list-of-values type field. Init()
 * builds all three fields and then sets the section's name, Id, UI label and transfer order.
 * Init(List<string>) rebuilds only the fields whose names appear in the given list, and only
 * during a drop operation, but it always resets the section metadata. The public and internal
 * properties forward reads and writes straight to the underlying field objects. SetConstraints
 * locks the ID field, so it must run after one of the Init overloads has created that field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using System.Runtime.Serialization;
using System.Diagnostics;

using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

using ConstraintHelper;

namespace Pritatro.MackinawCPS.CoreFeatures.Shepherds
{
    /// <summary>
    /// The fields are created in Init and not in field initializers, so any code path that skips
    /// Init leaves them null.
    /// </summary>
    [Serializable]
    public class ConventionalShepherdListInnerSection : FeatureSection
    {
        #region Variables
        private AcpKeyField radErgoCfgCnvBtnListKey_A21175;
        private AcpSimpleRangeField radErgoCfgCnvBtnListID_A21376;
        /// <summary>
        /// Declared as AcpListField, but Init stores an AcpSparseLOVField in it, which takes the
        /// converter built just before it.
        /// </summary>
        private AcpListField radErgoCfgCnvBtnListType_A21164;
        #endregion /*'Variables'*/

        #region Constructors
        /// <summary>
        /// Calls Init at once, so a section built through this constructor has every field and its
        /// section metadata set on return.
        /// </summary>
        public ConventionalShepherdListInnerSection(FeatureNode parent)
            :
            base(parent)
        {
            Init();
        }

        /// <summary>
        /// Unlike the public constructor, this one does not call Init.
        /// </summary>
        protected ConventionalShepherdListInnerSection(SerializationInfo info, StreamingContext context)
            :
            base(info, context)
        { }
        #endregion

        public override void Init()
        {
            radErgoCfgCnvBtnListKey_A21175 = new AcpKeyField(this, "RadErgoCfgCnvBtnListKey_A21175", AcgResources.ID_CONVENTIONALBUTTONLISTKEY, 14);
            radErgoCfgCnvBtnListKey_A21175.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedUserView_ConventionalShepherdList;
            // Each field gets DataTransferOrder -1, while the section itself is given 1 further
            // down.
            radErgoCfgCnvBtnListKey_A21175.DataTransferOrder = -1;

            // Sets the ID range to 0 through 65535, the bounds that the internal Min and Max
            // properties later expose.
            radErgoCfgCnvBtnListID_A21376 = new AcpSimpleRangeField(0, this, "RadErgoCfgCnvBtnListID_A21376", AcgResources.ID_CONVENTIONALBUTTONLISTID, 0, 65535, null, null, 0, 1);
            radErgoCfgCnvBtnListID_A21376.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedUserView_ConventionalShepherdList;
            radErgoCfgCnvBtnListID_A21376.DataTransferOrder = -1;
            radErgoCfgCnvBtnListID_A21376.ShowHexValue = false; /*Justification-DS Request*/

            // Builds the converter from the two parallel LOV tables for this field and hands it to
            // the list field on the next line.
            IValueConverter RadErgoCfgCnvBtnListType_A21164Converter = new SparseConverter(LOVs.indexRadErgoCfgCnvBtnListType_A21164LovStrs, LOVs.idRadErgoCfgCnvBtnListType_A21164LovStrs);
            radErgoCfgCnvBtnListType_A21164 = new AcpSparseLOVField(1008, RadErgoCfgCnvBtnListType_A21164Converter, this, "RadErgoCfgCnvBtnListType_A21164", AcgResources.ID_CONVENTIONALBUTTONLISTTYPE, LOVs.RadErgoCfgCnvBtnListType_A21164LovStrs);
            // This applies only to the type field; the key and ID fields leave IgnoreOnCompare at
            // its default.
            radErgoCfgCnvBtnListType_A21164.IgnoreOnCompare = true;
            radErgoCfgCnvBtnListType_A21164.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedUserView_ConventionalShepherdList;
            radErgoCfgCnvBtnListType_A21164.DataTransferOrder = -1;

            #region FeatureSection Constraints
            // Sets the section identity (display name, Id 10036, UI label, transfer order 1);
            // Init(List<string>) repeats these four assignments exactly.
            this.FeatureSectionName = "Conventional Shepherd List";
            this.Id = 10036;
            this.UIName = AcgResources.ID_CONVENTIONALSHEPHERDLIST;
            this.DataTransferOrder = 1;
            #endregion
        }

        /// <summary>
        /// Rebuilds fields only when AppInfoManager.DropOperation is true and the list is non-null,
        /// matching each field by its exact string name. A field whose name is absent keeps its
        /// current reference, which is null if Init() never ran on this instance. If the list is
        /// null or no drop is in progress, only the section metadata below is set.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                if (producerFields.Contains("RadErgoCfgCnvBtnListKey_A21175"))
                {
                    radErgoCfgCnvBtnListKey_A21175 = new AcpKeyField(this, "RadErgoCfgCnvBtnListKey_A21175", AcgResources.ID_CONVENTIONALBUTTONLISTKEY, 14);
                    radErgoCfgCnvBtnListKey_A21175.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedUserView_ConventionalShepherdList;
                    radErgoCfgCnvBtnListKey_A21175.DataTransferOrder = -1;
                }
                if (producerFields.Contains("RadErgoCfgCnvBtnListID_A21376"))
                {
                    // Unlike Init(), this constructor call passes no 0 and 65535 arguments, so the
                    // range it gets depends on that overload.
                    radErgoCfgCnvBtnListID_A21376 = new AcpSimpleRangeField(0, this, "RadErgoCfgCnvBtnListID_A21376", AcgResources.ID_CONVENTIONALBUTTONLISTID, null, null, 0, 1);
                    radErgoCfgCnvBtnListID_A21376.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedUserView_ConventionalShepherdList;
                    radErgoCfgCnvBtnListID_A21376.DataTransferOrder = -1;
                    radErgoCfgCnvBtnListID_A21376.ShowHexValue = false; /*Justification-DS Request*/
                }
                if (producerFields.Contains("RadErgoCfgCnvBtnListType_A21164"))
                {
                    IValueConverter RadErgoCfgCnvBtnListType_A21164Converter = new SparseConverter(LOVs.indexRadErgoCfgCnvBtnListType_A21164LovStrs, LOVs.idRadErgoCfgCnvBtnListType_A21164LovStrs);
                    radErgoCfgCnvBtnListType_A21164 = new AcpSparseLOVField(1008, RadErgoCfgCnvBtnListType_A21164Converter, this, "RadErgoCfgCnvBtnListType_A21164", AcgResources.ID_CONVENTIONALBUTTONLISTTYPE, LOVs.RadErgoCfgCnvBtnListType_A21164LovStrs);
                    radErgoCfgCnvBtnListType_A21164.IgnoreOnCompare = true;
                    radErgoCfgCnvBtnListType_A21164.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedUserView_ConventionalShepherdList;
                    radErgoCfgCnvBtnListType_A21164.DataTransferOrder = -1;
                }
            }

            #region FeatureSection Constraints
            // These assignments sit outside the drop check, so they run on every call whatever the
            // list holds.
            this.FeatureSectionName = "Conventional Shepherd List";
            this.Id = 10036;
            this.UIName = AcgResources.ID_CONVENTIONALSHEPHERDLIST;
            this.DataTransferOrder = 1;
            #endregion
        }

        /// <summary>
        /// No cross-feature references are kept by this section, so the populate, drop and
        /// dependency overrides do nothing.
        /// </summary>
        public override void PopulateReferences()
        {
        }

        public override void DropReferences()
        {
        }

        public override void SetConstraints()
        {
            // Dereferences the ID field directly, so an Init overload must already have created
            // it; the ID stays non-editable whatever else is configured.
            radErgoCfgCnvBtnListID_A21376.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
        }

        public override void SetupDependencies()
        {
        }

        /// <summary>
        /// Reports the section's own _HasDiffs flag; each field's flag is exposed separately
        /// through its own _HasDiffs property.
        /// </summary>
        public bool HasDiffs
        {
            [DebuggerStepThrough]
            get
            {
                return this._HasDiffs;
            }
        }

        #region Properties
        public string RadErgoCfgCnvBtnListKey_A21175Value
        {
            get { return this.radErgoCfgCnvBtnListKey_A21175.Value; }
            // An empty or whitespace-only value is ignored, and the field keeps its previous key;
            // for example, "  " leaves the key unchanged.
            set { if (value.Trim() != string.Empty) { this.radErgoCfgCnvBtnListKey_A21175.Value = value; } }
        }


        /// <summary>
        /// Reads the same field value as the property above, but its setter assigns without the
        /// blank check.
        /// </summary>
        public string RadErgoCfgCnvBtnListKey_A21175_UIValue
        {
            get { return this.radErgoCfgCnvBtnListKey_A21175.Value; }
            set { this.radErgoCfgCnvBtnListKey_A21175.Value = value; }
        }


        public AcpKeyField RadErgoCfgCnvBtnListKey_A21175
        {
            get { return radErgoCfgCnvBtnListKey_A21175; }
        }


        /// <summary>
        /// This accessor and the _Valid, _Visible, _Editable, _UILabel, _HiddenStatic and
        /// _HiddenDynamic members after it hold no state of their own; each reads or writes the
        /// matching member on the key field, and the same pattern repeats for the ID and type
        /// fields.
        /// </summary>
        public bool RadErgoCfgCnvBtnListKey_A21175_Applicable
        {
            get { return this.radErgoCfgCnvBtnListKey_A21175.Applicable; }
            set { this.radErgoCfgCnvBtnListKey_A21175.Applicable = value; }
        }


        public bool RadErgoCfgCnvBtnListKey_A21175_Valid
        {
            get { return this.radErgoCfgCnvBtnListKey_A21175.Valid; }
            set { this.radErgoCfgCnvBtnListKey_A21175.Valid = value; }
        }


        public bool RadErgoCfgCnvBtnListKey_A21175_Visible
        {
            get { return this.radErgoCfgCnvBtnListKey_A21175.Visible; }
            set { this.radErgoCfgCnvBtnListKey_A21175.Visible = value; }
        }


        public bool RadErgoCfgCnvBtnListKey_A21175_Editable
        {
            get { return this.radErgoCfgCnvBtnListKey_A21175.Editable; }
            set { this.radErgoCfgCnvBtnListKey_A21175.Editable = value; }
        }

        internal string RadErgoCfgCnvBtnListKey_A21175_UILabel
        {
            get { return this.radErgoCfgCnvBtnListKey_A21175.UIName; }
        }

        internal bool RadErgoCfgCnvBtnListKey_A21175_HiddenStatic
        {
            get { return this.radErgoCfgCnvBtnListKey_A21175.HiddenStatic; }
            set { this.radErgoCfgCnvBtnListKey_A21175.HiddenStatic = value; }
        }

        internal bool RadErgoCfgCnvBtnListKey_A21175_HiddenDynamic
        {
            get { return this.radErgoCfgCnvBtnListKey_A21175.HiddenDynamic; }
            set { this.radErgoCfgCnvBtnListKey_A21175.HiddenDynamic = value; }
        }

        public bool RadErgoCfgCnvBtnListKey_A21175_HasDiffs
        {
            [DebuggerStepThrough]
            get
            {
                return this.radErgoCfgCnvBtnListKey_A21175._HasDiffs;
            }
        }


        /// <summary>
        /// Exposes the ID as an int, while _UIValue below exposes the field's string form.
        /// </summary>
        public int RadErgoCfgCnvBtnListID_A21376Value
        {
            get { return radErgoCfgCnvBtnListID_A21376.Value; }
            set { this.radErgoCfgCnvBtnListID_A21376.Value = value; }
        }

        public AcpSimpleRangeField RadErgoCfgCnvBtnListID_A21376
        {
            get { return radErgoCfgCnvBtnListID_A21376; }
        }


        public string RadErgoCfgCnvBtnListID_A21376_UIValue
        {
            get { return this.radErgoCfgCnvBtnListID_A21376.UIValue; }
            set { this.radErgoCfgCnvBtnListID_A21376.UIValue = value; }
        }


        /// <summary>
        /// Min, Max and step map to the range field's Min, Max and StepSize; after Init() they read
        /// 0, 65535 and whatever StepSize that constructor assigns.
        /// </summary>
        internal int RadErgoCfgCnvBtnListID_A21376Min
        {
            get { return this.radErgoCfgCnvBtnListID_A21376.Min; }
            set { this.radErgoCfgCnvBtnListID_A21376.Min = value; }
        }

        internal int RadErgoCfgCnvBtnListID_A21376Max
        {
            get { return this.radErgoCfgCnvBtnListID_A21376.Max; }
            set { this.radErgoCfgCnvBtnListID_A21376.Max = value; }
        }


        internal int RadErgoCfgCnvBtnListID_A21376Step
        {
            get { return this.radErgoCfgCnvBtnListID_A21376.StepSize; }
            set { this.radErgoCfgCnvBtnListID_A21376.StepSize = value; }
        }

        public bool RadErgoCfgCnvBtnListID_A21376_Applicable
        {
            get { return this.radErgoCfgCnvBtnListID_A21376.Applicable; }
            set { this.radErgoCfgCnvBtnListID_A21376.Applicable = value; }
        }


        public bool RadErgoCfgCnvBtnListID_A21376_Valid
        {
            get { return this.radErgoCfgCnvBtnListID_A21376.Valid; }
            set { this.radErgoCfgCnvBtnListID_A21376.Valid = value; }
        }


        public bool RadErgoCfgCnvBtnListID_A21376_Visible
        {
            get { return this.radErgoCfgCnvBtnListID_A21376.Visible; }
            set { this.radErgoCfgCnvBtnListID_A21376.Visible = value; }
        }


        public bool RadErgoCfgCnvBtnListID_A21376_Editable
        {
            get { return this.radErgoCfgCnvBtnListID_A21376.Editable; }
            set { this.radErgoCfgCnvBtnListID_A21376.Editable = value; }
        }

        internal string RadErgoCfgCnvBtnListID_A21376_UILabel
        {
            get { return this.radErgoCfgCnvBtnListID_A21376.UIName; }
        }

        internal bool RadErgoCfgCnvBtnListID_A21376_HiddenStatic
        {
            get { return this.radErgoCfgCnvBtnListID_A21376.HiddenStatic; }
            set { this.radErgoCfgCnvBtnListID_A21376.HiddenStatic = value; }
        }

        internal bool RadErgoCfgCnvBtnListID_A21376_HiddenDynamic
        {
            get { return this.radErgoCfgCnvBtnListID_A21376.HiddenDynamic; }
            set { this.radErgoCfgCnvBtnListID_A21376.HiddenDynamic = value; }
        }

        public bool RadErgoCfgCnvBtnListID_A21376_HasDiffs
        {
            [DebuggerStepThrough]
            get
            {
                return this.radErgoCfgCnvBtnListID_A21376._HasDiffs;
            }
        }


        /// <summary>
        /// The integer value of the type field, as distinct from its UIValue string.
        /// </summary>
        public int RadErgoCfgCnvBtnListType_A21164Value
        {
            get { return radErgoCfgCnvBtnListType_A21164.Value; }
            set { this.radErgoCfgCnvBtnListType_A21164.Value = value; }
        }


        public string RadErgoCfgCnvBtnListType_A21164_UIValue
        {
            get { return this.radErgoCfgCnvBtnListType_A21164.UIValue; }
            set { this.radErgoCfgCnvBtnListType_A21164.UIValue = value; }
        }

        public AcpListField RadErgoCfgCnvBtnListType_A21164
        {
            get { return radErgoCfgCnvBtnListType_A21164; }
        }

        public bool RadErgoCfgCnvBtnListType_A21164_Applicable
        {
            get { return this.radErgoCfgCnvBtnListType_A21164.Applicable; }
            set { this.radErgoCfgCnvBtnListType_A21164.Applicable = value; }
        }


        public bool RadErgoCfgCnvBtnListType_A21164_Valid
        {
            get { return this.radErgoCfgCnvBtnListType_A21164.Valid; }
            set { this.radErgoCfgCnvBtnListType_A21164.Valid = value; }
        }


        public bool RadErgoCfgCnvBtnListType_A21164_Visible
        {
            get { return this.radErgoCfgCnvBtnListType_A21164.Visible; }
            set { this.radErgoCfgCnvBtnListType_A21164.Visible = value; }
        }


        public bool RadErgoCfgCnvBtnListType_A21164_Editable
        {
            get { return this.radErgoCfgCnvBtnListType_A21164.Editable; }
            set { this.radErgoCfgCnvBtnListType_A21164.Editable = value; }
        }

        internal string RadErgoCfgCnvBtnListType_A21164_UILabel
        {
            get { return this.radErgoCfgCnvBtnListType_A21164.UIName; }
        }

        internal bool RadErgoCfgCnvBtnListType_A21164_HiddenStatic
        {
            get { return this.radErgoCfgCnvBtnListType_A21164.HiddenStatic; }
            set { this.radErgoCfgCnvBtnListType_A21164.HiddenStatic = value; }
        }

        internal bool RadErgoCfgCnvBtnListType_A21164_HiddenDynamic
        {
            get { return this.radErgoCfgCnvBtnListType_A21164.HiddenDynamic; }
            set { this.radErgoCfgCnvBtnListType_A21164.HiddenDynamic = value; }
        }

        public bool RadErgoCfgCnvBtnListType_A21164_HasDiffs
        {
            [DebuggerStepThrough]
            get
            {
                return this.radErgoCfgCnvBtnListType_A21164._HasDiffs;
            }
        }

        #endregion /*'Properties'*/

        #region Private Methods
        /// <summary>
        /// Returns null when the parent recordset or its container document is missing; otherwise
        /// it delegates the lookup by id to the container document.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset Retval = null;
            if ((this.ParentRecset != null) && (this.ParentRecset.ContainerDoc != null))
            {
                Retval = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return Retval;
        }
        #endregion
    }
}
