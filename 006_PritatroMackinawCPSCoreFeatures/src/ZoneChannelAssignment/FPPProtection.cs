/*
 * Defines a feature section holding two boolean zone settings, a protected-zone flag and an
 * FPP-enable flag, each wrapped in an AcpField that carries its value, user-view rule, transfer
 * order and state flags. Init builds the fields and the section identity, while the
 * Init(List<string>) overload rebuilds only the named fields during a drop operation.
 * SetConstraints attaches validity, visibility and applicability rules taken from
 * ZoneChannelAssignmentConstraints. SetupDependencies links this section's FPP-enable field to the
 * radio-wide one in both directions, reaching it through RefRadioWide. The remaining properties
 * forward to the fields so that each aspect can be read or written on its own.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment
{
    using AcpBusinessLayer;
    using SeldeTro;
    using CommonResources;
    using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [Serializable]
    public class FPPProtection : FeatureSection
    {
        /// <summary>
        /// The name string given to each field when it is built is the same literal that
        /// Init(List&lt;string&gt;) searches for in producerFields, so the two must change
        /// together.
        /// </summary>
        private AcpField<bool> znChanCfgFPPProtectionProtectedZone_A8765;
        private AcpField<bool> znChanCfgFPPProtectionFPPEnable_A19562;

        /// <summary>
        /// Builds the fields at once, but rules and the radio-wide link only exist after
        /// SetConstraints and SetupDependencies have run.
        /// </summary>
        public FPPProtection(FeatureNode parent) : base(parent)
        {
            this.Init();
        }

        /// <summary>
        /// Does not call Init, so the defaults and field objects set up there are not created on
        /// this deserialization path.
        /// </summary>
        protected FPPProtection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Both fields start as false. Id 0x27c5 is the key that
        /// ZoneChannelAssignment.FPPProtection uses to fetch this section. Calling Init again
        /// replaces both field objects, so their values reset and constraints set on the earlier
        /// objects are not carried over.
        /// </summary>
        public override void Init()
        {
            this.znChanCfgFPPProtectionProtectedZone_A8765 = new AcpField<bool>(false, this, "ZnChanCfgFPPProtectionProtectedZone_A8765", AcgResources.ID_PROTECTEDZONE, new string[0x0]);
            this.znChanCfgFPPProtectionProtectedZone_A8765.DifferentiatedUserView = DifferentiatedUserViewType.HideAndBlock;
            // Each field has its own transfer order, 3 here and 14 for FPP enable, separate from
            // the section's order of 2.
            this.znChanCfgFPPProtectionProtectedZone_A8765.DataTransferOrder = 3;
            this.znChanCfgFPPProtectionFPPEnable_A19562 = new AcpField<bool>(false, this, "ZnChanCfgFPPProtectionFPPEnable_A19562", AcgResources.ID_FPPENABLE, new string[0x0]);
            this.znChanCfgFPPProtectionFPPEnable_A19562.DifferentiatedUserView = DifferentiatedUserViewType.ShowReadOnly;
            this.znChanCfgFPPProtectionFPPEnable_A19562.DataTransferOrder = 14;
            base.FeatureSectionName = "FPP/Protection";
            base.Id = 0x27c5;
            base.UIName = AcgResources.ID_FPPPROTECTION;
            base.DataTransferOrder = 2;
        }

        /// <summary>
        /// Rebuilds a field only when AppInfoManager.DropOperation is true and producerFields is
        /// non-null and contains that field's exact name; any other field keeps its current object
        /// and value. For example, with DropOperation true and a list holding only
        /// "ZnChanCfgFPPProtectionFPPEnable_A19562", the FPP-enable field resets to false and the
        /// protected-zone field is untouched. With DropOperation false or a null list, neither
        /// field changes and only the section identity is set.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // List.Contains compares strings exactly, so case and the numeric suffix must match.
            if ((AppInfoManager.DropOperation && (producerFields != null)) && producerFields.Contains("ZnChanCfgFPPProtectionProtectedZone_A8765"))
            {
                this.znChanCfgFPPProtectionProtectedZone_A8765 = new AcpField<bool>(false, this, "ZnChanCfgFPPProtectionProtectedZone_A8765", AcgResources.ID_PROTECTEDZONE, new string[0x0]);
                this.znChanCfgFPPProtectionProtectedZone_A8765.DifferentiatedUserView = DifferentiatedUserViewType.HideAndBlock;
                this.znChanCfgFPPProtectionProtectedZone_A8765.DataTransferOrder = 3;
            }
            if ((AppInfoManager.DropOperation && (producerFields != null)) && producerFields.Contains("ZnChanCfgFPPProtectionFPPEnable_A19562"))
            {
                this.znChanCfgFPPProtectionFPPEnable_A19562 = new AcpField<bool>(false, this, "ZnChanCfgFPPProtectionFPPEnable_A19562", AcgResources.ID_FPPENABLE, new string[0x0]);
                this.znChanCfgFPPProtectionFPPEnable_A19562.DifferentiatedUserView = DifferentiatedUserViewType.ShowReadOnly;
                this.znChanCfgFPPProtectionFPPEnable_A19562.DataTransferOrder = 14;
            }
            base.FeatureSectionName = "FPP/Protection";
            base.Id = 0x27c5;
            base.UIName = AcgResources.ID_FPPPROTECTION;
            base.DataTransferOrder = 2;
        }

        /// <summary>
        /// This section holds no record references, so there is nothing to bind or release.
        /// </summary>
        public override void PopulateReferences()
        {
        }

        public override void DropReferences()
        {
        }

        /// <summary>
        /// Needs Init to have run first because it writes to both field objects. Each rule is
        /// wrapped in a StateConstraint and stored on the field, not evaluated here. Both fields
        /// share one visibility constraint, and only FPP enable gets an applicability constraint.
        /// </summary>
        public override void SetConstraints()
        {
            this.znChanCfgFPPProtectionProtectedZone_A8765.IsValid = new StateConstraint(ZoneChannelAssignmentConstraints.conChannelTypeIsCnvORProtectedZoneIsDisabled);
            this.znChanCfgFPPProtectionProtectedZone_A8765.IsVisible = new StateConstraint(ZoneChannelAssignmentConstraints.ConIsDynamicZoneEnableUnChecked);
            this.znChanCfgFPPProtectionFPPEnable_A19562.IsValid = new StateConstraint(ZoneChannelAssignmentConstraints.ConChannelTypeIsTrkAndFppEnabled);
            this.znChanCfgFPPProtectionFPPEnable_A19562.IsVisible = new StateConstraint(ZoneChannelAssignmentConstraints.ConIsDynamicZoneEnableUnChecked);
            this.znChanCfgFPPProtectionFPPEnable_A19562.IsApplicable = new StateConstraint(ZoneChannelAssignmentConstraints.ConRadWideFPPIsEnabled);
        }

        /// <summary>
        /// Each FPP-enable field is registered as a dependent of the other, so the link with the
        /// radio-wide field runs both ways. RefRadioWide is resolved twice here, and a null result
        /// fails at .Features.
        /// </summary>
        public override void SetupDependencies()
        {
            this.RefRadioWide.Features.ZnChanCfgFPPProtectionFPPEnable_A8142.AddDependentObject(this.znChanCfgFPPProtectionFPPEnable_A19562);
            this.znChanCfgFPPProtectionFPPEnable_A19562.AddDependentObject(this.RefRadioWide.Features.ZnChanCfgFPPProtectionFPPEnable_A8142);
        }

        /// <summary>
        /// Returns null instead of throwing when the parent recordset or its container document is
        /// missing; otherwise it defers to the document's lookup by id.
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
        /// This is the section-level difference flag, separate from the per-field HasDiffs
        /// properties below.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return base._HasDiffs;
            }
        }

        /// <summary>
        /// The properties from here through ZnChanCfgFPPProtectionProtectedZone_A8765Value each
        /// forward one aspect of the protected-zone field with no logic of their own.
        /// </summary>
        public bool ZnChanCfgFPPProtectionProtectedZone_A8765_Applicable
        {
            get
            {
                return this.znChanCfgFPPProtectionProtectedZone_A8765.Applicable;
            }
            set
            {
                this.znChanCfgFPPProtectionProtectedZone_A8765.Applicable = value;
            }
        }

        public bool ZnChanCfgFPPProtectionProtectedZone_A8765_Editable
        {
            get
            {
                return this.znChanCfgFPPProtectionProtectedZone_A8765.Editable;
            }
            set
            {
                this.znChanCfgFPPProtectionProtectedZone_A8765.Editable = value;
            }
        }

        public bool ZnChanCfgFPPProtectionProtectedZone_A8765_HasDiffs
        {
            get
            {
                return this.znChanCfgFPPProtectionProtectedZone_A8765._HasDiffs;
            }
        }

        internal bool ZnChanCfgFPPProtectionProtectedZone_A8765_HiddenDynamic
        {
            get
            {
                return this.znChanCfgFPPProtectionProtectedZone_A8765.HiddenDynamic;
            }
            set
            {
                this.znChanCfgFPPProtectionProtectedZone_A8765.HiddenDynamic = value;
            }
        }

        internal bool ZnChanCfgFPPProtectionProtectedZone_A8765_HiddenStatic
        {
            get
            {
                return this.znChanCfgFPPProtectionProtectedZone_A8765.HiddenStatic;
            }
            set
            {
                this.znChanCfgFPPProtectionProtectedZone_A8765.HiddenStatic = value;
            }
        }

        internal string ZnChanCfgFPPProtectionProtectedZone_A8765_UILabel
        {
            get
            {
                return this.znChanCfgFPPProtectionProtectedZone_A8765.UIName;
            }
        }

        /// <summary>
        /// This property and ZnChanCfgFPPProtectionProtectedZone_A8765Value read and write the same
        /// field value.
        /// </summary>
        public bool ZnChanCfgFPPProtectionProtectedZone_A8765_UIValue
        {
            get
            {
                return this.znChanCfgFPPProtectionProtectedZone_A8765.Value;
            }
            set
            {
                this.znChanCfgFPPProtectionProtectedZone_A8765.Value = value;
            }
        }

        public bool ZnChanCfgFPPProtectionProtectedZone_A8765_Valid
        {
            get
            {
                return this.znChanCfgFPPProtectionProtectedZone_A8765.Valid;
            }
            set
            {
                this.znChanCfgFPPProtectionProtectedZone_A8765.Valid = value;
            }
        }

        public bool ZnChanCfgFPPProtectionProtectedZone_A8765_Visible
        {
            get
            {
                return this.znChanCfgFPPProtectionProtectedZone_A8765.Visible;
            }
            set
            {
                this.znChanCfgFPPProtectionProtectedZone_A8765.Visible = value;
            }
        }

        public AcpField<bool> ZnChanCfgFPPProtectionProtectedZone_A8765
        {
            get
            {
                return this.znChanCfgFPPProtectionProtectedZone_A8765;
            }
        }

        public bool ZnChanCfgFPPProtectionProtectedZone_A8765Value
        {
            get
            {
                return this.znChanCfgFPPProtectionProtectedZone_A8765.Value;
            }
            set
            {
                this.znChanCfgFPPProtectionProtectedZone_A8765.Value = value;
            }
        }

        /// <summary>
        /// Same forwarding pattern as above, applied to the FPP-enable field.
        /// </summary>
        public bool ZnChanCfgFPPProtectionFPPEnable_A19562_Applicable
        {
            get
            {
                return this.znChanCfgFPPProtectionFPPEnable_A19562.Applicable;
            }
            set
            {
                this.znChanCfgFPPProtectionFPPEnable_A19562.Applicable = value;
            }
        }

        public bool ZnChanCfgFPPProtectionFPPEnable_A19562_Editable
        {
            get
            {
                return this.znChanCfgFPPProtectionFPPEnable_A19562.Editable;
            }
            set
            {
                this.znChanCfgFPPProtectionFPPEnable_A19562.Editable = value;
            }
        }

        public bool ZnChanCfgFPPProtectionFPPEnable_A19562_HasDiffs
        {
            get
            {
                return this.znChanCfgFPPProtectionFPPEnable_A19562._HasDiffs;
            }
        }

        internal bool ZnChanCfgFPPProtectionFPPEnable_A19562_HiddenDynamic
        {
            get
            {
                return this.znChanCfgFPPProtectionFPPEnable_A19562.HiddenDynamic;
            }
            set
            {
                this.znChanCfgFPPProtectionFPPEnable_A19562.HiddenDynamic = value;
            }
        }

        internal bool ZnChanCfgFPPProtectionFPPEnable_A19562_HiddenStatic
        {
            get
            {
                return this.znChanCfgFPPProtectionFPPEnable_A19562.HiddenStatic;
            }
            set
            {
                this.znChanCfgFPPProtectionFPPEnable_A19562.HiddenStatic = value;
            }
        }

        internal string ZnChanCfgFPPProtectionFPPEnable_A19562_UILabel
        {
            get
            {
                return this.znChanCfgFPPProtectionFPPEnable_A19562.UIName;
            }
        }

        public bool ZnChanCfgFPPProtectionFPPEnable_A19562_UIValue
        {
            get
            {
                return this.znChanCfgFPPProtectionFPPEnable_A19562.Value;
            }
            set
            {
                this.znChanCfgFPPProtectionFPPEnable_A19562.Value = value;
            }
        }

        public bool ZnChanCfgFPPProtectionFPPEnable_A19562_Valid
        {
            get
            {
                return this.znChanCfgFPPProtectionFPPEnable_A19562.Valid;
            }
            set
            {
                this.znChanCfgFPPProtectionFPPEnable_A19562.Valid = value;
            }
        }

        public bool ZnChanCfgFPPProtectionFPPEnable_A19562_Visible
        {
            get
            {
                return this.znChanCfgFPPProtectionFPPEnable_A19562.Visible;
            }
            set
            {
                this.znChanCfgFPPProtectionFPPEnable_A19562.Visible = value;
            }
        }

        public AcpField<bool> ZnChanCfgFPPProtectionFPPEnable_A19562
        {
            get
            {
                return this.znChanCfgFPPProtectionFPPEnable_A19562;
            }
        }

        public bool ZnChanCfgFPPProtectionFPPEnable_A19562Value
        {
            get
            {
                return this.znChanCfgFPPProtectionFPPEnable_A19562.Value;
            }
            set
            {
                this.znChanCfgFPPProtectionFPPEnable_A19562.Value = value;
            }
        }

        /// <summary>
        /// Looks the node up on every access without caching it. It takes the first node
        /// FeatureManager returns for id 0x7fd and casts it with as, so a node of another type
        /// yields null.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
        {
            get
            {
                IAcpFeatureNode featureNode = FeatureManager.GetFeature(0x7fd)[0];
                return (featureNode as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide);
            }
        }
    }
}
