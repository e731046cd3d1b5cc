using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;
using ACG = CommonResources.AcgResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalWide
{
    /// <summary>
    /// Object container for the over-the-air control fields.
    /// </summary>
    [Serializable]
    public class OTACInnerSection : FeatureSection
    {
        private AcpRecRefField cnvWideASTROOTACChannel_A8629;
        private AcpRecRefField cnvWideASTROOTACZone_A8645;
        private AcpKeyField cnvWideASTROOTACPosition_A19768;


        /// <summary>
        /// Creates a new instance of the class object.
        /// </summary>
        /// <param name="parent">The parent object of type FeatureNode.</param>
        public OTACInnerSection (FeatureNode parent) : base(parent)
        {
            Init();
        }

        /// <summary>
        /// Creates a new instance with serialized data.
        /// </summary>
        /// <param name="info">Serialized object data of type SerializationInfo.</param>
        /// <param name="context">Streaming context of type StreamingContext.</param>
        protected OTACInnerSection(SerializationInfo info, StreamingContext context) : base(info, context) {}

        /// <summary>
        /// Init is used when (1) the constructor is called, (2) configuration changes, and (3) when restoring default values.
        /// Sets up all field attributes. This is not called by the copy constructor.
        /// </summary>
        public override void Init()
        {
            // The channel field offers two special entries, one per display string paired by
            // position with the values 0 and 65535, so those two numbers must stay in step with
            // the strings and with the copy of this call in the producer-fields Init.
            cnvWideASTROOTACChannel_A8629 = new AcpRecRefField (this, "CnvWideASTROOTACChannel_A8629", ACG.ID_CHANNEL, new String [] { ACG.ID_UNPR, ACG.ID_UNASSIGNED }, new int [] { 0, 65535 }, true, false);
            cnvWideASTROOTACChannel_A8629.DifferentiatedUserView = DifferentiatedUserViewType.UserView3;
            cnvWideASTROOTACChannel_A8629.DataTransferOrder = 26;
            // new int [1] is a one-element array holding 0, pairing the single special entry with
            // value 0; keep the length equal to the string array.
            cnvWideASTROOTACZone_A8645  = new AcpRecRefField (this, "CnvWideASTROOTACZone_A8645", ACG.ID_ZONE, new String [] { ACG.ID_UNPR }, new int [1], true, false);
            cnvWideASTROOTACZone_A8645.DifferentiatedUserView = DifferentiatedUserViewType.UserView3;
            // The zone is transferred early (order 2) and the channel late (order 26); the channel
            // value is only meaningful against the zone already in place.
            cnvWideASTROOTACZone_A8645.DataTransferOrder = 2;
            cnvWideASTROOTACPosition_A19768  = new AcpKeyField (this, "CnvWideASTROOTACPosition_A19768", ACG.ID_POSITION, 100);
            cnvWideASTROOTACPosition_A19768.DifferentiatedUserView = DifferentiatedUserViewType.UserView3;
            // Position uses a transfer order of -1, unlike the positive orders of the other two
            // fields.
            cnvWideASTROOTACPosition_A19768.DataTransferOrder = -1;
            // These section-level values are set after the fields in both Init overloads and must
            // match between them.
            FeatureSectionName = "OTAC";
            Id = 10056;
            UIName = ACG.ID_OTAC;
            DataTransferOrder = 1;
        }

        /// <summary>
        /// Init with producer fields during Shared Features Wizard operation generate.
        /// Sets up all field attributes. This is not called by the copy constructor.
        /// </summary>
        public override void Init(List<string> producerFields)
        {

            // Fields are rebuilt only during a drop operation with a non-null list; otherwise this
            // overload leaves the existing field objects untouched and only resets the
            // section-level values below.
            if (AppInfoManager.DropOperation == true && producerFields != null)
            {
                // Each field is recreated only when its relational name appears in the list, so a
                // name spelled differently here than in the constructor call silently skips that
                // field.
                if (producerFields.Contains("CnvWideASTROOTACChannel_A8629"))
                {
                    // Must stay identical to the matching construction in Init() so fields built
                    // either way behave alike.
                    cnvWideASTROOTACChannel_A8629 = new AcpRecRefField (this, "CnvWideASTROOTACChannel_A8629", ACG.ID_CHANNEL, new String [] { ACG.ID_UNPR, ACG.ID_UNASSIGNED }, new int [] { 0, 65535 }, true, false);
                    cnvWideASTROOTACChannel_A8629.DifferentiatedUserView = DifferentiatedUserViewType.UserView3;
                    cnvWideASTROOTACChannel_A8629.DataTransferOrder = 26;
                }
               if (producerFields.Contains("CnvWideASTROOTACZone_A8645"))
                {
                    cnvWideASTROOTACZone_A8645  = new AcpRecRefField (this, "CnvWideASTROOTACZone_A8645", ACG.ID_ZONE, new String [] { ACG.ID_UNPR }, new int [1], true, false);
                    cnvWideASTROOTACZone_A8645.DifferentiatedUserView = DifferentiatedUserViewType.UserView3;
                    cnvWideASTROOTACZone_A8645.DataTransferOrder = 2;
                }
               if (producerFields.Contains("CnvWideASTROOTACPosition_A19768"))
                {
                    cnvWideASTROOTACPosition_A19768  = new AcpKeyField (this, "CnvWideASTROOTACPosition_A19768", ACG.ID_POSITION, 100);
                    cnvWideASTROOTACPosition_A19768.DifferentiatedUserView = DifferentiatedUserViewType.UserView3;
                    cnvWideASTROOTACPosition_A19768.DataTransferOrder = -1;
                }
            }
            // Runs whether or not any field was rebuilt, so the section identity is always
            // restored.
            FeatureSectionName = "OTAC";
            Id = 10056;
            UIName = ACG.ID_OTAC;
            DataTransferOrder = 1;

        }


        /// <summary>
        /// Populates references.
        /// </summary>
        public override void PopulateReferences()
        {
            // Binds the zone field to the recordset for feature 2051; GetFeature returns null when
            // the parent recordset or its document is absent, and that null is passed on as is.
            cnvWideASTROOTACZone_A8645.SetRecset (GetFeature (2051));
            // Registers the channel as a slave of the zone so the channel choices follow the
            // selected zone; this needs the zone recordset bound on the line above.
            cnvWideASTROOTACZone_A8645.AddSlaveField (cnvWideASTROOTACChannel_A8629, 10114);
        }

        /// <summary>
        /// Drops references.
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Sets the dynamic constraints.
        /// </summary>
        public override void SetConstraints()
        {
            cnvWideASTROOTACChannel_A8629.IsApplicable = ConventionalWideConstraints.ConASTROOTACChannelApplicable;
            // Channel validity is checked by its own rule, separate from the applicability rule
            // above, so a channel can be applicable yet invalid.
            cnvWideASTROOTACChannel_A8629.IsIndexValid = ConventionalWideConstraints.ConCheckOtacChanValidity;
            cnvWideASTROOTACZone_A8645.IsIndexValid = ConventionalWideConstraints.ConZoneReferencedIsNormalOrDynamicOneBased;
            // Position is always non-editable through the constraint, whatever the Editable setter
            // is given.
            cnvWideASTROOTACPosition_A19768.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
        }

        /// <summary>
        /// Sets the dependencies.
        /// </summary>
        public override void SetupDependencies()
        {
            // Makes the channel dependent on the zone so it is revisited when the zone changes.
            cnvWideASTROOTACZone_A8645.AddDependentObject (cnvWideASTROOTACChannel_A8629);
        }


        /// <summary>
        /// Gets the channel assignment list referenced by the OTAC channel field.
        /// </summary>
        public ChannelAssignmentListInner ChannelAssignmentListInnerSectionForCnvWideASTROOTACChannel_A8629
        {
            // Yields null when the referenced node is absent or is not a
            // ChannelAssignmentListInner.
            get { return cnvWideASTROOTACChannel_A8629.ReferencedNode as ChannelAssignmentListInner;}
        }
        
        /// <summary>
        /// Gets the zone referenced by the OTAC zone field.
        /// </summary>
        public ZoneChannelAssignment.ZoneChannelAssignment ZoneChannelAssignmentForCnvWideASTROOTACZone_A8645
        {
            // Yields null when the referenced node is absent or is not a ZoneChannelAssignment.
            get { return cnvWideASTROOTACZone_A8645.ReferencedNode as ZoneChannelAssignment.ZoneChannelAssignment;}
        }
        
        /// <summary>
        /// Determines if there are any node diffs to merge.
        /// </summary>
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        /// <summary>
        /// Gets or sets the underlying Value property of type int for indirect reference Channel Number for the field, OTAC Channel with relational name CnvWideASTROOTACChannel_A8629.
        /// </summary>
        public int CnvWideASTROOTACChannel_A8629Value
        {
            get { return cnvWideASTROOTACChannel_A8629.Value; }
            set { cnvWideASTROOTACChannel_A8629.Value = value; }
        }

        /// <summary>
        /// Gets or sets the underlying Value property of type int as a string for the field, OTAC Channel with relational name CnvWideASTROOTACChannel_A8629.
        /// </summary>
        public string CnvWideASTROOTACChannel_A8629_UIValue
        {
            get { return cnvWideASTROOTACChannel_A8629.UIValue;}
            set { cnvWideASTROOTACChannel_A8629.UIValue = value;}
        }

        /// <summary>
        /// Gets the cnvWideASTROOTACChannel_A8629 member variable.
        /// </summary>
        public AcpRecRefField CnvWideASTROOTACChannel_A8629
        {
            get { return cnvWideASTROOTACChannel_A8629; }
        }

        /// <summary>
        /// Gets or sets the applicable state of the cnvWideASTROOTACChannel_A8629 field.
        /// </summary>
        public bool CnvWideASTROOTACChannel_A8629_Applicable
        {
            get { return cnvWideASTROOTACChannel_A8629.Applicable; }
            set { cnvWideASTROOTACChannel_A8629.Applicable = value; }
        }

        /// <summary>
        /// Gets or sets the valid state of the cnvWideASTROOTACChannel_A8629 field.
        /// </summary>
        public bool CnvWideASTROOTACChannel_A8629_Valid
        {
            get { return cnvWideASTROOTACChannel_A8629.Valid; }
            set { cnvWideASTROOTACChannel_A8629.Valid = value; }
        }

        /// <summary>
        /// Gets or sets the visible state of the cnvWideASTROOTACChannel_A8629 field.
        /// </summary>
        public bool CnvWideASTROOTACChannel_A8629_Visible
        {
            get { return cnvWideASTROOTACChannel_A8629.Visible; }
            set { cnvWideASTROOTACChannel_A8629.Visible = value; }
        }

        /// <summary>
        /// Gets or sets the editable state of the cnvWideASTROOTACChannel_A8629 field.
        /// </summary>
        public bool CnvWideASTROOTACChannel_A8629_Editable
        {
            get { return cnvWideASTROOTACChannel_A8629.Editable; }
            set { cnvWideASTROOTACChannel_A8629.Editable = value; }
        }

        /// <summary>
        /// Gets the UIName of the cnvWideASTROOTACChannel_A8629 field.
        /// </summary>
        internal string CnvWideASTROOTACChannel_A8629_UILabel
        {
            get { return cnvWideASTROOTACChannel_A8629.UIName; }
        }

        /// <summary>
        /// Indicates whether the dynamic isVisible flag is being controlled by a static rule.
        /// </summary>
        internal bool CnvWideASTROOTACChannel_A8629_HiddenStatic
        {
            get { return cnvWideASTROOTACChannel_A8629.HiddenStatic; }
            set { cnvWideASTROOTACChannel_A8629.HiddenStatic = value; }
        }

        /// <summary>
        /// Indicates whether the dynamic isVisible flag is being controlled by a dynamic rule.
        /// </summary>
        internal bool CnvWideASTROOTACChannel_A8629_HiddenDynamic
        {
            get { return cnvWideASTROOTACChannel_A8629.HiddenDynamic; }
            set { cnvWideASTROOTACChannel_A8629.HiddenDynamic = value; }
        }

        /// <summary>
        /// Gets whether the cnvWideASTROOTACChannel_A8629 field has diffs to be merged.
        /// </summary>
        public bool CnvWideASTROOTACChannel_A8629_HasDiffs
        {
            get { return cnvWideASTROOTACChannel_A8629._HasDiffs; }
        }

        /// <summary>
        /// Gets or sets the underlying Value property of type int for indirect reference Zone Number for the field, Zone with relational name CnvWideASTROOTACZone_A8645.
        /// </summary>
        public int CnvWideASTROOTACZone_A8645Value
        {
            get { return cnvWideASTROOTACZone_A8645.Value; }
            set { cnvWideASTROOTACZone_A8645.Value = value; }
        }

        /// <summary>
        /// Gets or sets the underlying Value property of type int as a string for the field, Zone with relational name CnvWideASTROOTACZone_A8645.
        /// </summary>
        public string CnvWideASTROOTACZone_A8645_UIValue
        {
            get { return cnvWideASTROOTACZone_A8645.UIValue;}
            set { cnvWideASTROOTACZone_A8645.UIValue = value;}
        }

        /// <summary>
        /// Gets the cnvWideASTROOTACZone_A8645 member variable.
        /// </summary>
        public AcpRecRefField CnvWideASTROOTACZone_A8645
        {
            get { return cnvWideASTROOTACZone_A8645; }
        }

        /// <summary>
        /// Gets or sets the applicable state of the cnvWideASTROOTACZone_A8645 field.
        /// </summary>
        public bool CnvWideASTROOTACZone_A8645_Applicable
        {
            get { return cnvWideASTROOTACZone_A8645.Applicable; }
            set { cnvWideASTROOTACZone_A8645.Applicable = value; }
        }

        /// <summary>
        /// Gets or sets the valid state of the cnvWideASTROOTACZone_A8645 field.
        /// </summary>
        public bool CnvWideASTROOTACZone_A8645_Valid
        {
            get { return cnvWideASTROOTACZone_A8645.Valid; }
            set { cnvWideASTROOTACZone_A8645.Valid = value; }
        }

        /// <summary>
        /// Gets or sets the visible state of the cnvWideASTROOTACZone_A8645 field.
        /// </summary>
        public bool CnvWideASTROOTACZone_A8645_Visible
        {
            get { return cnvWideASTROOTACZone_A8645.Visible; }
            set { cnvWideASTROOTACZone_A8645.Visible = value; }
        }

        /// <summary>
        /// Gets or sets the editable state of the cnvWideASTROOTACZone_A8645 field.
        /// </summary>
        public bool CnvWideASTROOTACZone_A8645_Editable
        {
            get { return cnvWideASTROOTACZone_A8645.Editable; }
            set { cnvWideASTROOTACZone_A8645.Editable = value; }
        }

        /// <summary>
        /// Gets the UIName of the cnvWideASTROOTACZone_A8645 field.
        /// </summary>
        internal string CnvWideASTROOTACZone_A8645_UILabel
        {
            get { return cnvWideASTROOTACZone_A8645.UIName; }
        }

        /// <summary>
        /// Indicates whether the dynamic isVisible flag is being controlled by a static rule.
        /// </summary>
        internal bool CnvWideASTROOTACZone_A8645_HiddenStatic
        {
            get { return cnvWideASTROOTACZone_A8645.HiddenStatic; }
            set { cnvWideASTROOTACZone_A8645.HiddenStatic = value; }
        }

        /// <summary>
        /// Indicates whether the dynamic isVisible flag is being controlled by a dynamic rule.
        /// </summary>
        internal bool CnvWideASTROOTACZone_A8645_HiddenDynamic
        {
            get { return cnvWideASTROOTACZone_A8645.HiddenDynamic; }
            set { cnvWideASTROOTACZone_A8645.HiddenDynamic = value; }
        }

        /// <summary>
        /// Gets whether the cnvWideASTROOTACZone_A8645 field has diffs to be merged.
        /// </summary>
        public bool CnvWideASTROOTACZone_A8645_HasDiffs
        {
            get { return cnvWideASTROOTACZone_A8645._HasDiffs; }
        }

        /// <summary>
        /// Gets or sets the underlying Value property of type string for the field, Position.
        /// </summary>
        public string CnvWideASTROOTACPosition_A19768Value
        {
            get { return cnvWideASTROOTACPosition_A19768.Value; }
            // Blank or whitespace-only input is ignored and the old value kept; a null value
            // throws at Trim.
            set { if (!string.IsNullOrEmpty(value.Trim())) { cnvWideASTROOTACPosition_A19768.Value = value; } }
        }


        /// <summary>
        /// Gets or sets the underlying Value property of type string as a string for the field, Position.
        /// </summary>
        public string CnvWideASTROOTACPosition_A19768_UIValue
        {
            // Unlike the other UIValue properties, this one reads and writes Value directly, with
            // no blank check on set.
            get { return cnvWideASTROOTACPosition_A19768.Value;}
            set { cnvWideASTROOTACPosition_A19768.Value = value;}
        }

        /// <summary>
        /// Gets the cnvWideASTROOTACPosition_A19768 member variable.
        /// </summary>
        public AcpKeyField CnvWideASTROOTACPosition_A19768
        {
            get { return cnvWideASTROOTACPosition_A19768; }
        }

        /// <summary>
        /// Gets or sets the applicable state of the cnvWideASTROOTACPosition_A19768 field.
        /// </summary>
        public bool CnvWideASTROOTACPosition_A19768_Applicable
        {
            get { return cnvWideASTROOTACPosition_A19768.Applicable; }
            set { cnvWideASTROOTACPosition_A19768.Applicable = value; }
        }

        /// <summary>
        /// Gets or sets the valid state of the cnvWideASTROOTACPosition_A19768 field.
        /// </summary>
        public bool CnvWideASTROOTACPosition_A19768_Valid
        {
            get { return cnvWideASTROOTACPosition_A19768.Valid; }
            set { cnvWideASTROOTACPosition_A19768.Valid = value; }
        }

        /// <summary>
        /// Gets or sets the visible state of the cnvWideASTROOTACPosition_A19768 field.
        /// </summary>
        public bool CnvWideASTROOTACPosition_A19768_Visible
        {
            get { return cnvWideASTROOTACPosition_A19768.Visible; }
            set { cnvWideASTROOTACPosition_A19768.Visible = value; }
        }

        /// <summary>
        /// Gets or sets the editable state of the cnvWideASTROOTACPosition_A19768 field.
        /// </summary>
        public bool CnvWideASTROOTACPosition_A19768_Editable
        {
            get { return cnvWideASTROOTACPosition_A19768.Editable; }
            set { cnvWideASTROOTACPosition_A19768.Editable = value; }
        }

        /// <summary>
        /// Gets the UIName of the cnvWideASTROOTACPosition_A19768 field.
        /// </summary>
        internal string CnvWideASTROOTACPosition_A19768_UILabel
        {
            get { return cnvWideASTROOTACPosition_A19768.UIName; }
        }

        /// <summary>
        /// Indicates whether the dynamic isVisible flag is being controlled by a static rule.
        /// </summary>
        internal bool CnvWideASTROOTACPosition_A19768_HiddenStatic
        {
            get { return cnvWideASTROOTACPosition_A19768.HiddenStatic; }
            set { cnvWideASTROOTACPosition_A19768.HiddenStatic = value; }
        }

        /// <summary>
        /// Indicates whether the dynamic isVisible flag is being controlled by a dynamic rule.
        /// </summary>
        internal bool CnvWideASTROOTACPosition_A19768_HiddenDynamic
        {
            get { return cnvWideASTROOTACPosition_A19768.HiddenDynamic; }
            set { cnvWideASTROOTACPosition_A19768.HiddenDynamic = value; }
        }

        /// <summary>
        /// Gets whether the cnvWideASTROOTACPosition_A19768 field has diffs to be merged.
        /// </summary>
        public bool CnvWideASTROOTACPosition_A19768_HasDiffs
        {
            get { return cnvWideASTROOTACPosition_A19768._HasDiffs; }
        }

        /// <summary>
        /// Gets the recordset for the feature.
        /// </summary>
        /// <param name="id">The feature id.</param>
        /// <returns>The IAcpRecordset interface.</returns>
        private IAcpRecordset GetFeature (int id)
        {
            IAcpRecordset recset = null;
            // Returns null rather than throwing when the section is not yet attached to a
            // recordset with a containing document.
            if ((ParentRecset != null) && (ParentRecset.ContainerDoc != null))
            {
                recset = ParentRecset.ContainerDoc.GetFeature (id); 
            }
            return recset;
        }

    }
}
