/*
 * Holds one serializable configuration section of six fields: two range fields for deregistration
 * delay timers, one list field for data delivery mode, and three record-reference fields. Creating
 * the section from a parent node calls Init, which builds every field, gives each the CSS_CPS user
 * view and DataTransferOrder -1, and then sets the section's name, Id 10123, UI name and transfer
 * order 3. During a drop operation, Init(List<String>) rebuilds only the fields whose name strings
 * appear in the list, and it resets the section identity on every call. The public and internal
 * properties pass reads and writes straight through to the field objects without checks of their
 * own, so the fields must exist before any property is used. GetFeature resolves another feature
 * by id through the parent recordset's container document.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Security.Cryptography;
using System.Windows.Controls;
using System.Linq;
using CommonResources;
using AcpBusinessLayer;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.DataProfiles
{
    /// \addtogroup AcpFeatures
    /// @{

    /// <summary>
    /// \brief Labtool Data Profile Feature
    /// \details  Labtool Data Profile Feature
    /// </summary>
    [Serializable]
    public class LabtoolDATA_PROF : FeatureSection
    {
        /// <summary>
        /// Range field for the trunking deregistration timer. Init always creates it,
        /// Init(List&lt;String&gt;) replaces it only when its name string is listed, and every
        /// accessor with the same prefix below reads or writes this object.
        /// </summary>
        AcpSimpleRangeField dataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475;
        /// <summary>
        /// List field whose choices come from the LOVs string table passed at construction; its
        /// wrapper properties expose the selection both as an int Value and as a string UIValue.
        /// </summary>
        AcpListField dataProfLabtoolDATA_PROFDataDeliveryMode_A11468;
        /// <summary>
        /// Second range field, built with exactly the same numeric and null arguments as the
        /// trunking timer and differing only in its name string and resource id.
        /// </summary>
        AcpSimpleRangeField dataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991;
        /// <summary>
        /// First of three record-reference fields. All three are built with the same trailing
        /// arguments (null, null, true, false) and differ only in name string and resource id.
        /// </summary>
        AcpRecRefField dataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218;
        AcpRecRefField dataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219;
        /// <summary>
        /// Unlike the two fields above it, this field's name string starts with
        /// DataProfLabtoolTrk25, and Init(List&lt;String&gt;) matches it by that exact prefix.
        /// </summary>
        AcpRecRefField dataProfLabtoolTrk25EIDBypassListItemID_A36423;
        /// <summary>
        /// Calls Init at once, so all six fields and the section identity exist before a caller can
        /// reach any accessor; the accessors dereference the fields with no null checks.
        /// </summary>
        public LabtoolDATA_PROF(FeatureNode parent)
            : base(parent)
        {
            Init();
        }   
        /// <summary>
        /// Deserialization path that does not call Init, so this class assigns none of the six
        /// fields and none of the section identity values here; anything set on this path is set by
        /// the base constructor.
        /// </summary>
        protected LabtoolDATA_PROF(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        : base(info, context)
        {
        }
        /// <summary>
        /// Builds every field from scratch and then sets the section identity. Each field receives
        /// this section as owner, a name string that is identical to its public accessor property
        /// name, and a resource id for its label. That same name string is the key that
        /// Init(List&lt;String&gt;) matches, so renaming one means renaming the other. Calling Init
        /// a second time replaces all six objects and drops any state the old ones held.
        /// </summary>
        public override void Init()
        {
            // The leading 2 here and the leading 1 for the list field are passed as they stand.
            // Both range fields receive identical numeric arguments, so they are configured alike
            // apart from name and label.
            this.dataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475 = new AcpSimpleRangeField(2, this, "DataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475", AcgResources.ID_TRUNKINGARSDEREGISTRATIONDELAYTIMER, 0, 255, null, null, 0, 1);
            this.dataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CSS_CPS;
            // Every field in this section gets DataTransferOrder -1, while the section itself gets
            // 3 at the end of Init; a field added in this pattern would also take -1.
            this.dataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475.DataTransferOrder = -1;
            // ShowHexValue is set only on the two range fields. The list and record-reference
            // fields keep whatever default their own types give.
            this.dataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475.ShowHexValue = false;
            // The LOVs table is read when the field is constructed, and the field's Value and
            // UIValue refer to that table's entries.
            this.dataProfLabtoolDATA_PROFDataDeliveryMode_A11468 = new AcpListField(1, this, "DataProfLabtoolDATA_PROFDataDeliveryMode_A11468", AcgResources.ID_DATADELIVERYMODE, LOVs.DataProfLabtoolDATA_PROFDataDeliveryMode_A11468LovStrs);
            // DifferentiatedUserView is CSS_CPS on all six fields, and both Init overloads set it
            // the same way.
            this.dataProfLabtoolDATA_PROFDataDeliveryMode_A11468.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CSS_CPS;
            this.dataProfLabtoolDATA_PROFDataDeliveryMode_A11468.DataTransferOrder = -1;
            this.dataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991 = new AcpSimpleRangeField(2, this, "DataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991", AcgResources.ID_CONVENTIONALARSDEREGISTRATIONDELAYTIMER, 0, 255, null, null, 0, 1);
            this.dataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CSS_CPS;
            this.dataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991.DataTransferOrder = -1;
            this.dataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991.ShowHexValue = false;
            // The record-reference fields use a different constructor shape from the others: there
            // is no leading number and no range or list, only owner, name string, resource id and
            // four fixed arguments.
            this.dataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218 = new AcpRecRefField(this, "DataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218", AcgResources.ID_DACMAPPINGLISTITEMNAMEID, null, null, true, false);
            this.dataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CSS_CPS;
            this.dataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218.DataTransferOrder = -1;
            this.dataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219 = new AcpRecRefField(this, "DataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219", AcgResources.ID_DATAGROUPIDLISTITEMNAMEID, null, null, true, false);
            this.dataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CSS_CPS;
            this.dataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219.DataTransferOrder = -1;
            // The name string uses the DataProfLabtool prefix, while the resource id uses
            // DATAPROFILETRUNKINGA25. Only the name string matters to Init(List<String>).
            this.dataProfLabtoolTrk25EIDBypassListItemID_A36423 = new AcpRecRefField(this, "DataProfLabtoolTrk25EIDBypassListItemID_A36423", AcgResources.ID_DATAPROFILETRUNKINGA25EIDBYPASSLISTITEMID, null, null, true, false);
            this.dataProfLabtoolTrk25EIDBypassListItemID_A36423.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CSS_CPS;
            this.dataProfLabtoolTrk25EIDBypassListItemID_A36423.DataTransferOrder = -1;
            // The section identity is set after the fields and is repeated verbatim at the end of
            // Init(List<String>). If the two copies differ, a section that passed through the
            // other overload would carry a different name, Id, UI name or order.
            FeatureSectionName = "Labtool - DATA_PROF";
            Id = 10123;
            UIName = AcgResources.ID_LABTOOLDATA_PROF;
            // The section's transfer order, 3, is separate from the -1 given to each of its
            // fields.
            DataTransferOrder = 3;
        }
        /// <summary>
        /// Selective rebuild. When a drop is in progress, only fields whose name string appears in
        /// producerFields are replaced with new objects, configured exactly as in Init; fields that
        /// are not listed keep their current objects and values. For example, producerFields =
        /// ["DataProfLabtoolDATA_PROFDataDeliveryMode_A11468"] rebuilds only the list field and
        /// leaves both timers and all three record references untouched.
        /// </summary>
        public override void Init(List<String> producerFields)
        {
            // If DropOperation is false or producerFields is null, no field is touched. An empty
            // list has the same effect, because every Contains check fails. On an instance built
            // by the serialization constructor, fields that are not rebuilt here stay as that path
            // left them.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // List<String>.Contains uses the default string equality, which is exact and
                // case-sensitive, so a name that differs only in case is not matched. A name
                // listed twice still rebuilds the field only once, because each name is tested
                // once.
                if (producerFields.Contains("DataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475"))
                {
                    // As in Init(), this constructor call passes the 0 and 255 arguments, so a
                    // field rebuilt during a drop keeps the same range limits.
                    this.dataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475 = new AcpSimpleRangeField(2, this, "DataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475", AcgResources.ID_TRUNKINGARSDEREGISTRATIONDELAYTIMER, 0, 255, null, null, 0, 1);
                    this.dataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CSS_CPS;
                    this.dataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475.DataTransferOrder = -1;
                    this.dataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475.ShowHexValue = false;
                }
                // The list field is rebuilt with the same LOVs table as in Init. The selection
                // held by the old object is not copied to the new one.
                if (producerFields.Contains("DataProfLabtoolDATA_PROFDataDeliveryMode_A11468"))
                {
                    this.dataProfLabtoolDATA_PROFDataDeliveryMode_A11468 = new AcpListField(1, this, "DataProfLabtoolDATA_PROFDataDeliveryMode_A11468", AcgResources.ID_DATADELIVERYMODE, LOVs.DataProfLabtoolDATA_PROFDataDeliveryMode_A11468LovStrs);
                    this.dataProfLabtoolDATA_PROFDataDeliveryMode_A11468.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CSS_CPS;
                    this.dataProfLabtoolDATA_PROFDataDeliveryMode_A11468.DataTransferOrder = -1;
                }
                // This branch is independent of the trunking timer branch, so either timer can be
                // rebuilt alone depending on which names the list contains.
                if (producerFields.Contains("DataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991"))
                {
                    // Uses the same overload as the trunking timer, so the conventional timer
                    // keeps the explicit 0 to 255 range when it is rebuilt here.
                    this.dataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991 = new AcpSimpleRangeField(2, this, "DataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991", AcgResources.ID_CONVENTIONALARSDEREGISTRATIONDELAYTIMER, 0, 255, null, null, 0, 1);
                    this.dataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CSS_CPS;
                    this.dataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991.DataTransferOrder = -1;
                    this.dataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991.ShowHexValue = false;
                }
                
                // The three record-reference branches differ only in name string and resource id.
                // Each one replaces the field object, so a caller that already holds the old
                // object from the accessor property keeps a reference this section no longer uses.
                if (producerFields.Contains("DataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218"))
                {
                    this.dataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218 = new AcpRecRefField(this, "DataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218", AcgResources.ID_DACMAPPINGLISTITEMNAMEID, null, null, true, false);
                    this.dataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CSS_CPS;
                    this.dataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218.DataTransferOrder = -1;
                }
                // The key here must match the DataGroupID name string exactly; the DAC mapping
                // field above is matched by a different key, even though it uses the same
                // constructor shape.
                if (producerFields.Contains("DataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219"))
                {
                    this.dataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219 = new AcpRecRefField(this, "DataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219", AcgResources.ID_DATAGROUPIDLISTITEMNAMEID, null, null, true, false);
                    this.dataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CSS_CPS;
                    this.dataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219.DataTransferOrder = -1;
                }
                // This key starts with DataProfLabtool, even though the field's resource id names
                // the trunking data profile, so the producer list has to carry this exact string.
                if (producerFields.Contains("DataProfLabtoolTrk25EIDBypassListItemID_A36423"))
                {
                    this.dataProfLabtoolTrk25EIDBypassListItemID_A36423 = new AcpRecRefField(this, "DataProfLabtoolTrk25EIDBypassListItemID_A36423", AcgResources.ID_DATAPROFILETRUNKINGA25EIDBYPASSLISTITEMID, null, null, true, false);
                    this.dataProfLabtoolTrk25EIDBypassListItemID_A36423.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CSS_CPS;
                    this.dataProfLabtoolTrk25EIDBypassListItemID_A36423.DataTransferOrder = -1;
                }
            }
            // Runs whether or not the drop branch ran, so even a call with a null list sets the
            // section identity; these four values mirror the end of Init.
            FeatureSectionName = "Labtool - DATA_PROF";
            Id = 10123;
            UIName = AcgResources.ID_LABTOOLDATA_PROF;
            DataTransferOrder = 3;
        }
        /// <summary>
        /// These four overrides do nothing in this section, so when they are called on it no
        /// references, constraints or dependencies are added or removed.
        /// </summary>
        public override void PopulateReferences() { }
        public override void DropReferences() { }
        public override void SetConstraints() { }
        public override void SetupDependencies() { }

        //Field Access Declarations
        public bool HasDiffs
        {
            // Returns the single _HasDiffs member inherited by the section. This getter does not
            // combine the six per-field _HasDiffs flags exposed further down.
            get
            {
                return _HasDiffs;
            }
        }
        /// <summary>
        /// Reads and writes the timer field's Value directly. The wrapper adds no range check of
        /// its own, so any enforcement of Min, Max or StepSize is left to the field type.
        /// </summary>
        public int DataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475Value
        {
            get
            {
                return dataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475.Value;
            }
            set
            {
                dataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475.Value = value;
            }
        }

        /// <summary>
        /// Returns the live field object, not a snapshot of it. If either Init overload later
        /// replaces the field, a reference obtained here still points at the replaced object.
        /// </summary>
        public AcpSimpleRangeField DataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475 
        {
            get
            {
                return dataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475;
            }
        }

        /// <summary>
        /// String form of the same timer value. The setter hands the text unchanged to the field's
        /// UIValue setter.
        /// </summary>
        public string DataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475_UIValue
        {
            get
            {
                return dataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475.UIValue;
            }
            set
            {
                dataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475.UIValue = value;
            }
        }

        /// <summary>
        /// Min, Max and StepSize are internal and change the live field. A rebuild by either Init
        /// overload creates a new object from the constructor's fixed arguments, so values set
        /// through these setters do not survive it.
        /// </summary>
        internal int DataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475Min
        {
            get
            {
                return dataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475.Min;
            }
            set
            {
                dataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475.Min = value;
            }
        }
        
        /// <summary>
        /// Paired with Min above. This class does not check that Min stays at or below Max when
        /// either one is set.
        /// </summary>
        internal int DataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475Max
        {
            get
            {
                return dataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475.Max;
            }
            set
            {
                dataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475.Max = value;
            }
        }
        
        /// <summary>
        /// Maps to the field's StepSize member; the wrapper name drops the word Size.
        /// </summary>
        internal int DataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475Step
        {
            get
            {
                return dataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475.StepSize;
            }
            set
            {
                dataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475.StepSize = value;
            }
        }

        /// <summary>
        /// Applicable, Valid, Visible and Editable are plain pass-throughs to flags on the field.
        /// Neither Init overload sets them, so their values come from the field's defaults or from
        /// callers.
        /// </summary>
        public bool DataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475_Applicable
        {
            get
            {
                return dataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475.Applicable;
            }
            set
            {
                dataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475.Applicable = value;
            }
        }

        public bool DataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475_Valid
        {
            get
            {
                return dataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475.Valid;
            }
            set
            {
                dataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475.Valid = value;
            }
        }

        public bool DataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475_Visible
        {
            get
            {
                return dataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475.Visible;
            }
            set
            {
                dataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475.Visible = value;
            }
        }

        public bool DataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475_Editable
        {
            get
            {
                return dataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475.Editable;
            }
            set
            {
                dataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475.Editable = value;
            }
        }

        /// <summary>
        /// Read-only. The label text is the field's UIName, and the field was given
        /// AcgResources.ID_TRUNKINGARSDEREGISTRATIONDELAYTIMER when it was constructed.
        /// </summary>
        internal string DataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475_UILabel
        {
            get
            {
                return dataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475.UIName;
            }
        }

        /// <summary>
        /// HiddenStatic and HiddenDynamic are separate internal flags on the field; this wrapper
        /// and the next read and write each one on its own without combining them.
        /// </summary>
        internal bool DataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475_HiddenStatic
        {
            get
            {
                return dataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475.HiddenStatic;
            }
            set
            {
                dataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475.HiddenStatic = value;
            }
        }

        internal bool DataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475_HiddenDynamic
        {
            get
            {
                return dataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475.HiddenDynamic;
            }
            set
            {
                dataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Per-field change flag, read straight from the field's _HasDiffs member; there is no
        /// setter, so it cannot be cleared through this class.
        /// </summary>
        public bool DataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475_HasDiffs
        {
            get 
            {
                return dataProfLabtoolDATA_PROFTrunkingARSDeregistrationDelayTimer_A9475._HasDiffs;
            }
        }

        /// <summary>
        /// The list field's Value is exposed as an int. The wrapper does not check the value
        /// against the number of entries in the LOVs table.
        /// </summary>
        public int DataProfLabtoolDATA_PROFDataDeliveryMode_A11468Value
        {
            get
            {
                return dataProfLabtoolDATA_PROFDataDeliveryMode_A11468.Value;
            }
            set
            {
                dataProfLabtoolDATA_PROFDataDeliveryMode_A11468.Value = value;
            }
        }

        /// <summary>
        /// Text form of the selection. The wrapper passes strings through without matching them
        /// against the LOVs entries itself.
        /// </summary>
        public string DataProfLabtoolDATA_PROFDataDeliveryMode_A11468_UIValue
        {
            get
            {
                return dataProfLabtoolDATA_PROFDataDeliveryMode_A11468.UIValue;
            }
            set
            {
                dataProfLabtoolDATA_PROFDataDeliveryMode_A11468.UIValue = value;
            }
        }

        /// <summary>
        /// Live list field object; it is replaced when Init runs or when its name is listed during
        /// a drop.
        /// </summary>
        public AcpListField DataProfLabtoolDATA_PROFDataDeliveryMode_A11468 
        {
            get
            {
                return dataProfLabtoolDATA_PROFDataDeliveryMode_A11468;
            }
        }

        /// <summary>
        /// Same four pass-through flags as the trunking timer, applied to the list field.
        /// </summary>
        public bool DataProfLabtoolDATA_PROFDataDeliveryMode_A11468_Applicable
        {
            get
            {
                return dataProfLabtoolDATA_PROFDataDeliveryMode_A11468.Applicable;
            }
            set
            {
                dataProfLabtoolDATA_PROFDataDeliveryMode_A11468.Applicable = value;
            }
        }

        public bool DataProfLabtoolDATA_PROFDataDeliveryMode_A11468_Valid
        {
            get
            {
                return dataProfLabtoolDATA_PROFDataDeliveryMode_A11468.Valid;
            }
            set
            {
                dataProfLabtoolDATA_PROFDataDeliveryMode_A11468.Valid = value;
            }
        }

        public bool DataProfLabtoolDATA_PROFDataDeliveryMode_A11468_Visible
        {
            get
            {
                return dataProfLabtoolDATA_PROFDataDeliveryMode_A11468.Visible;
            }
            set
            {
                dataProfLabtoolDATA_PROFDataDeliveryMode_A11468.Visible = value;
            }
        }

        public bool DataProfLabtoolDATA_PROFDataDeliveryMode_A11468_Editable
        {
            get
            {
                return dataProfLabtoolDATA_PROFDataDeliveryMode_A11468.Editable;
            }
            set
            {
                dataProfLabtoolDATA_PROFDataDeliveryMode_A11468.Editable = value;
            }
        }

        /// <summary>
        /// Read-only label taken from the list field's UIName; the field was given
        /// AcgResources.ID_DATADELIVERYMODE when it was constructed.
        /// </summary>
        internal string DataProfLabtoolDATA_PROFDataDeliveryMode_A11468_UILabel
        {
            get
            {
                return dataProfLabtoolDATA_PROFDataDeliveryMode_A11468.UIName;
            }
        }

        internal bool DataProfLabtoolDATA_PROFDataDeliveryMode_A11468_HiddenStatic
        {
            get
            {
                return dataProfLabtoolDATA_PROFDataDeliveryMode_A11468.HiddenStatic;
            }
            set
            {
                dataProfLabtoolDATA_PROFDataDeliveryMode_A11468.HiddenStatic = value;
            }
        }

        internal bool DataProfLabtoolDATA_PROFDataDeliveryMode_A11468_HiddenDynamic
        {
            get
            {
                return dataProfLabtoolDATA_PROFDataDeliveryMode_A11468.HiddenDynamic;
            }
            set
            {
                dataProfLabtoolDATA_PROFDataDeliveryMode_A11468.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Change flag for the list field alone, independent of the section-level HasDiffs.
        /// </summary>
        public bool DataProfLabtoolDATA_PROFDataDeliveryMode_A11468_HasDiffs
        {
            get 
            {
                return dataProfLabtoolDATA_PROFDataDeliveryMode_A11468._HasDiffs;
            }
        }

        /// <summary>
        /// Same pattern as the trunking timer: each property below forwards to the conventional
        /// timer field, and its internal Min, Max and StepSize setters change only that field.
        /// </summary>
        public int DataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991Value
        {
            get
            {
                return dataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991.Value;
            }
            set
            {
                dataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991.Value = value;
            }
        }

        /// <summary>
        /// Live conventional timer object; a reference held across a rebuild keeps pointing at the
        /// old instance.
        /// </summary>
        public AcpSimpleRangeField DataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991 
        {
            get
            {
                return dataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991;
            }
        }

        public string DataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991_UIValue
        {
            get
            {
                return dataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991.UIValue;
            }
            set
            {
                dataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991.UIValue = value;
            }
        }

        /// <summary>
        /// Changes the conventional timer's Min only until the next rebuild, which restores the
        /// constructor's fixed arguments.
        /// </summary>
        internal int DataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991Min
        {
            get
            {
                return dataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991.Min;
            }
            set
            {
                dataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991.Min = value;
            }
        }
        
        internal int DataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991Max
        {
            get
            {
                return dataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991.Max;
            }
            set
            {
                dataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991.Max = value;
            }
        }
        
        internal int DataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991Step
        {
            get
            {
                return dataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991.StepSize;
            }
            set
            {
                dataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991.StepSize = value;
            }
        }

        /// <summary>
        /// Pass-through flags for the conventional timer; neither Init overload sets them.
        /// </summary>
        public bool DataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991_Applicable
        {
            get
            {
                return dataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991.Applicable;
            }
            set
            {
                dataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991.Applicable = value;
            }
        }

        public bool DataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991_Valid
        {
            get
            {
                return dataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991.Valid;
            }
            set
            {
                dataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991.Valid = value;
            }
        }

        public bool DataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991_Visible
        {
            get
            {
                return dataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991.Visible;
            }
            set
            {
                dataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991.Visible = value;
            }
        }

        public bool DataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991_Editable
        {
            get
            {
                return dataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991.Editable;
            }
            set
            {
                dataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991.Editable = value;
            }
        }

        /// <summary>
        /// Label taken from the conventional timer's UIName; the field was given
        /// AcgResources.ID_CONVENTIONALARSDEREGISTRATIONDELAYTIMER when it was constructed.
        /// </summary>
        internal string DataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991_UILabel
        {
            get
            {
                return dataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991.UIName;
            }
        }

        internal bool DataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991_HiddenStatic
        {
            get
            {
                return dataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991.HiddenStatic;
            }
            set
            {
                dataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991.HiddenStatic = value;
            }
        }

        internal bool DataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991_HiddenDynamic
        {
            get
            {
                return dataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991.HiddenDynamic;
            }
            set
            {
                dataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Per-field change flag for the conventional timer, read-only here.
        /// </summary>
        public bool DataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991_HasDiffs
        {
            get 
            {
                return dataProfLabtoolDATA_PROFConventionalARSDeregistrationDelayTimer_A20991._HasDiffs;
            }
        }

        /// <summary>
        /// The record-reference field also exposes Value as an int. The wrapper does no lookup and
        /// no existence check on the referenced record.
        /// </summary>
        public int DataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218Value
        {
            get
            {
                return dataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218.Value;
            }
            set
            {
                dataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218.Value = value;
            }
        }

        /// <summary>
        /// Text form of the reference, passed through unchanged in both directions.
        /// </summary>
        public string DataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218_UIValue
        {
            get
            {
                return dataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218.UIValue;
            }
            set
            {
                dataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218.UIValue = value;
            }
        }

        /// <summary>
        /// Live DAC mapping field object, replaced only by Init or by a drop that lists its name
        /// string.
        /// </summary>
        public AcpRecRefField DataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218 
        {
            get
            {
                return dataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218;
            }
        }

        /// <summary>
        /// Pass-through flags for the DAC mapping field; this class never assigns them itself.
        /// </summary>
        public bool DataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218_Applicable
        {
            get
            {
                return dataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218.Applicable;
            }
            set
            {
                dataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218.Applicable = value;
            }
        }

        public bool DataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218_Valid
        {
            get
            {
                return dataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218.Valid;
            }
            set
            {
                dataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218.Valid = value;
            }
        }

        public bool DataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218_Visible
        {
            get
            {
                return dataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218.Visible;
            }
            set
            {
                dataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218.Visible = value;
            }
        }

        public bool DataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218_Editable
        {
            get
            {
                return dataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218.Editable;
            }
            set
            {
                dataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218.Editable = value;
            }
        }

        /// <summary>
        /// Read-only label from the DAC mapping field's UIName; the field was given
        /// AcgResources.ID_DACMAPPINGLISTITEMNAMEID when it was constructed.
        /// </summary>
        internal string DataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218_UILabel
        {
            get
            {
                return dataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218.UIName;
            }
        }

        internal bool DataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218_HiddenStatic
        {
            get
            {
                return dataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218.HiddenStatic;
            }
            set
            {
                dataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218.HiddenStatic = value;
            }
        }

        internal bool DataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218_HiddenDynamic
        {
            get
            {
                return dataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218.HiddenDynamic;
            }
            set
            {
                dataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Change flag for the DAC mapping field only.
        /// </summary>
        public bool DataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218_HasDiffs
        {
            get 
            {
                return dataConfigurationDataProfileTrunkingA25DACMappingListItemNameId_A36218._HasDiffs;
            }
        }

        /// <summary>
        /// Same set of wrappers as the DAC mapping field above, pointed at the data group field.
        /// </summary>
        public int DataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219Value
        {
            get
            {
                return dataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219.Value;
            }
            set
            {
                dataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219.Value = value;
            }
        }

        public string DataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219_UIValue
        {
            get
            {
                return dataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219.UIValue;
            }
            set
            {
                dataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219.UIValue = value;
            }
        }

        /// <summary>
        /// Live data group field object; a reference taken here goes stale if a drop rebuilds the
        /// field.
        /// </summary>
        public AcpRecRefField DataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219 
        {
            get
            {
                return dataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219;
            }
        }

        public bool DataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219_Applicable
        {
            get
            {
                return dataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219.Applicable;
            }
            set
            {
                dataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219.Applicable = value;
            }
        }

        public bool DataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219_Valid
        {
            get
            {
                return dataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219.Valid;
            }
            set
            {
                dataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219.Valid = value;
            }
        }

        public bool DataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219_Visible
        {
            get
            {
                return dataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219.Visible;
            }
            set
            {
                dataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219.Visible = value;
            }
        }

        public bool DataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219_Editable
        {
            get
            {
                return dataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219.Editable;
            }
            set
            {
                dataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219.Editable = value;
            }
        }

        /// <summary>
        /// Label from the data group field's UIName; the field was given
        /// AcgResources.ID_DATAGROUPIDLISTITEMNAMEID when it was constructed.
        /// </summary>
        internal string DataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219_UILabel
        {
            get
            {
                return dataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219.UIName;
            }
        }

        internal bool DataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219_HiddenStatic
        {
            get
            {
                return dataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219.HiddenStatic;
            }
            set
            {
                dataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219.HiddenStatic = value;
            }
        }

        internal bool DataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219_HiddenDynamic
        {
            get
            {
                return dataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219.HiddenDynamic;
            }
            set
            {
                dataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Per-field change flag for the data group field, with no setter.
        /// </summary>
        public bool DataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219_HasDiffs
        {
            get 
            {
                return dataConfigurationDataProfileTrunkingA25DataGroupIDListItemNameId_A36219._HasDiffs;
            }
        }

        /// <summary>
        /// Wrappers for the third record-reference field. Its name string and these property names
        /// share the DataProfLabtoolTrk25 prefix.
        /// </summary>
        public int DataProfLabtoolTrk25EIDBypassListItemID_A36423Value
        {
            get
            {
                return dataProfLabtoolTrk25EIDBypassListItemID_A36423.Value;
            }
            set
            {
                dataProfLabtoolTrk25EIDBypassListItemID_A36423.Value = value;
            }
        }

        public string DataProfLabtoolTrk25EIDBypassListItemID_A36423_UIValue
        {
            get
            {
                return dataProfLabtoolTrk25EIDBypassListItemID_A36423.UIValue;
            }
            set
            {
                dataProfLabtoolTrk25EIDBypassListItemID_A36423.UIValue = value;
            }
        }

        /// <summary>
        /// Live object for the third record-reference field, replaced when Init runs or when its
        /// exact name string is listed during a drop.
        /// </summary>
        public AcpRecRefField DataProfLabtoolTrk25EIDBypassListItemID_A36423 
        {
            get
            {
                return dataProfLabtoolTrk25EIDBypassListItemID_A36423;
            }
        }

        /// <summary>
        /// Pass-through flags for this field; neither Init overload sets them.
        /// </summary>
        public bool DataProfLabtoolTrk25EIDBypassListItemID_A36423_Applicable
        {
            get
            {
                return dataProfLabtoolTrk25EIDBypassListItemID_A36423.Applicable;
            }
            set
            {
                dataProfLabtoolTrk25EIDBypassListItemID_A36423.Applicable = value;
            }
        }

        public bool DataProfLabtoolTrk25EIDBypassListItemID_A36423_Valid
        {
            get
            {
                return dataProfLabtoolTrk25EIDBypassListItemID_A36423.Valid;
            }
            set
            {
                dataProfLabtoolTrk25EIDBypassListItemID_A36423.Valid = value;
            }
        }

        public bool DataProfLabtoolTrk25EIDBypassListItemID_A36423_Visible
        {
            get
            {
                return dataProfLabtoolTrk25EIDBypassListItemID_A36423.Visible;
            }
            set
            {
                dataProfLabtoolTrk25EIDBypassListItemID_A36423.Visible = value;
            }
        }

        public bool DataProfLabtoolTrk25EIDBypassListItemID_A36423_Editable
        {
            get
            {
                return dataProfLabtoolTrk25EIDBypassListItemID_A36423.Editable;
            }
            set
            {
                dataProfLabtoolTrk25EIDBypassListItemID_A36423.Editable = value;
            }
        }

        /// <summary>
        /// Label from this field's UIName; the field was given
        /// AcgResources.ID_DATAPROFILETRUNKINGA25EIDBYPASSLISTITEMID when it was constructed.
        /// </summary>
        internal string DataProfLabtoolTrk25EIDBypassListItemID_A36423_UILabel
        {
            get
            {
                return dataProfLabtoolTrk25EIDBypassListItemID_A36423.UIName;
            }
        }

        internal bool DataProfLabtoolTrk25EIDBypassListItemID_A36423_HiddenStatic
        {
            get
            {
                return dataProfLabtoolTrk25EIDBypassListItemID_A36423.HiddenStatic;
            }
            set
            {
                dataProfLabtoolTrk25EIDBypassListItemID_A36423.HiddenStatic = value;
            }
        }

        internal bool DataProfLabtoolTrk25EIDBypassListItemID_A36423_HiddenDynamic
        {
            get
            {
                return dataProfLabtoolTrk25EIDBypassListItemID_A36423.HiddenDynamic;
            }
            set
            {
                dataProfLabtoolTrk25EIDBypassListItemID_A36423.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Change flag for this field alone; the section-level HasDiffs does not read it.
        /// </summary>
        public bool DataProfLabtoolTrk25EIDBypassListItemID_A36423_HasDiffs
        {
            get 
            {
                return dataProfLabtoolTrk25EIDBypassListItemID_A36423._HasDiffs;
            }
        }

        /// <summary>
        /// Looks up another feature by id through the parent recordset's container document. It
        /// returns null when the section has no parent recordset or that recordset has no container
        /// document; otherwise it returns whatever the container's GetFeature returns.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            // Starts as null so that either missing link falls through to the return with no
            // lookup made.
            IAcpRecordset myRuntimeRecordset = null;
            // The checks run outermost first, so ContainerDoc is never read through a null
            // ParentRecset.
            if (null != this.ParentRecset)
            {
                if (null != ParentRecset.ContainerDoc)
                {
                    myRuntimeRecordset = this.ParentRecset.ContainerDoc.GetFeature(id);
                }
            }
            return myRuntimeRecordset;
        }
    }
    /// @}
}
