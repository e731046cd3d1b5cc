/*
 * Defines a serializable feature section that holds eight configuration fields and exposes each
 * one through a flat set of wrapper properties. The public constructor runs Init(), which builds
 * every field with its default, display resource and, for the numeric ones, range arguments.
 * Init() marks every field with DataTransferOrder -1 and then sets the section's name, Id 10120,
 * UI name and DataTransferOrder 1. During a drop operation, Init(List<string>) rebuilds only the
 * fields whose name strings appear in the producer list and leaves the rest as they were. The
 * properties read and write straight through to the field objects, so value, validity, visibility
 * and diff state live in those objects rather than in the section.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Linq;
using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures;
using AcpUI;
using System.Windows;
using CommonResources;
using ZalraTia;
using System.Windows.Controls;
using TTSBridge;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem
{
    /// <summary>
    /// The attribute and the protected (info, context) constructor together let runtime
    /// serialization rebuild a Labtool instance without running Init().
    /// </summary>
    [Serializable]
    public class Labtool : AcpBusinessLayer.FeatureSection
    {
        /// <summary>
        /// Five fields use this simple range type (A7392, A8311, A8730, A8950 and A20162), and each
        /// gets the same wrappers: a string UIValue, an int Value and internal Min, Max and Step.
        /// </summary>
        private AcpSimpleRangeField cnvSysLabtoolAckPreambles_A7392;
        /// <summary>
        /// The only generic range field. Unlike the simple ones, its UIValue wrapper is an int, and
        /// it is built with an UnpackFactorAndpackFactorCPTotalPretimeWith25 instance passed just
        /// ahead of the owner.
        /// </summary>
        private AcpRangeField<int, int> cnvSysLabtoolCPTotalPretimeMDC_A7789;
        private AcpSimpleRangeField cnvSysLabtoolInterPacketPreambles_A8311;
        /// <summary>
        /// Built the same way as the ack preamble field: 1 first, then 0 and 255 after the resource
        /// id.
        /// </summary>
        private AcpSimpleRangeField cnvSysLabtoolPreambles_A8730;
        /// <summary>
        /// The only boolean field. It has no range or hex settings, and both its _UIValue and Value
        /// wrappers map onto the same Value member.
        /// </summary>
        private AcpField<bool> cnvSysLabtoolRACSidetone_A8820;
        /// <summary>
        /// Unlike the other simple range fields, Init() passes 0 and 7 here where they pass 0 and
        /// 255.
        /// </summary>
        private AcpSimpleRangeField cnvSysLabtoolRetryConstrant_A8950;
        /// <summary>
        /// The only field created with ShowHexValue true, and the only one given a HexUIValue
        /// wrapper.
        /// </summary>
        private AcpSimpleRangeField conSysCPTotalPretime_A20162;
        /// <summary>
        /// A record-reference field that exposes an int Value and a string UIValue; Init() builds
        /// it with null, null, true, false after its resource id.
        /// </summary>
        private AcpRecRefField conventionalSystemQuikCallIIToneListItemID_A42258;

        /// <summary>
        /// Attaches the section to the given parent node through the base constructor, then builds
        /// its fields.
        /// </summary>
        public Labtool(FeatureNode parent)
            : base(parent)
        {
            // Calling Init() here ensures every field exists before any wrapper property is read;
            // each wrapper dereferences its field, so a null field would make it throw a
            // NullReferenceException.
            Init();
        }
        /// <summary>
        /// Deserialization path. It only forwards to the base constructor and does not call Init(),
        /// so no field is created here, and whatever the fields hold afterwards comes from the base
        /// constructor's handling.
        /// </summary>
        protected Labtool(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
        /// <summary>
        /// Creates all eight fields in declaration order, then sets the section-level identity.
        /// Each field gets the owning section and a name string. Keep that string identical to the
        /// literal Init(List&lt;string&gt;) tests; otherwise a drop operation would fail to match,
        /// and so would not rebuild, the field created here.
        /// </summary>
        override public void Init()
        {
            // fields
            cnvSysLabtoolAckPreambles_A7392 = new AcpSimpleRangeField(1, this, "CnvSysLabtoolAckPreambles_A7392", CommonResources.AcgResources.ID_ACKPREAMBLES, 0, 255, null, null, 0, 1);
            // The Common user view and a DataTransferOrder of -1 go on every field in this
            // section, whereas the section itself takes 1 at the end of Init().
            cnvSysLabtoolAckPreambles_A7392.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Common;
            cnvSysLabtoolAckPreambles_A7392.DataTransferOrder = -1;
            // Decimal-only display; ConSysCPTotalPretime_A20162 is the one field where
            // ShowHexValue is turned on.
            cnvSysLabtoolAckPreambles_A7392.ShowHexValue = false;
            // Passes 15 first, the conversion object second and the owner third. The trailing 0,
            // 255, 1 are omitted in the drop-operation rebuild, which calls a shorter overload.
            cnvSysLabtoolCPTotalPretimeMDC_A7789 = new AcpRangeField<int, int>(15, new UnpackFactorAndpackFactorCPTotalPretimeWith25(), this, "CnvSysLabtoolCPTotalPretimeMDC_A7789", CommonResources.AcgResources.ID_CPTOTALPRETIMEMDC, 0, 255, 1);
            cnvSysLabtoolCPTotalPretimeMDC_A7789.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Common;
            cnvSysLabtoolCPTotalPretimeMDC_A7789.DataTransferOrder = -1;
            cnvSysLabtoolCPTotalPretimeMDC_A7789.ShowHexValue = false;
            cnvSysLabtoolInterPacketPreambles_A8311 = new AcpSimpleRangeField(1, this, "CnvSysLabtoolInterPacketPreambles_A8311", CommonResources.AcgResources.ID_INTERPACKETPREAMBLES, 0, 255, null, null, 0, 1);
            cnvSysLabtoolInterPacketPreambles_A8311.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Common;
            cnvSysLabtoolInterPacketPreambles_A8311.DataTransferOrder = -1;
            cnvSysLabtoolInterPacketPreambles_A8311.ShowHexValue = false;
            cnvSysLabtoolPreambles_A8730 = new AcpSimpleRangeField(1, this, "CnvSysLabtoolPreambles_A8730", CommonResources.AcgResources.ID_PREAMBLES, 0, 255, null, null, 0, 1);
            cnvSysLabtoolPreambles_A8730.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Common;
            cnvSysLabtoolPreambles_A8730.DataTransferOrder = -1;
            cnvSysLabtoolPreambles_A8730.ShowHexValue = false;
            // Built with true as the first argument and no range or hex setting, so only the
            // user-view and transfer-order assignments follow.
            cnvSysLabtoolRACSidetone_A8820 = new AcpField<bool>(true, this, "CnvSysLabtoolRACSidetone_A8820", CommonResources.AcgResources.ID_RACSIDETONE);
            cnvSysLabtoolRACSidetone_A8820.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Common;
            cnvSysLabtoolRACSidetone_A8820.DataTransferOrder = -1;
            // Passes 0 and 7 where the other simple range fields pass 0 and 255; the rest of the
            // argument list matches theirs.
            cnvSysLabtoolRetryConstrant_A8950 = new AcpSimpleRangeField(1, this, "CnvSysLabtoolRetryConstrant_A8950", CommonResources.AcgResources.ID_RETRYCONSTRANT, 0, 7, null, null, 0, 1);
            cnvSysLabtoolRetryConstrant_A8950.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Common;
            cnvSysLabtoolRetryConstrant_A8950.DataTransferOrder = -1;
            cnvSysLabtoolRetryConstrant_A8950.ShowHexValue = false;
            // Passes 29 as the first argument where the other simple range fields pass 1.
            conSysCPTotalPretime_A20162 = new AcpSimpleRangeField(29, this, "ConSysCPTotalPretime_A20162", CommonResources.AcgResources.ID_CPTOTALPRETIMEASTRO, 0, 255, null, null, 0, 1);
            conSysCPTotalPretime_A20162.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Common;
            conSysCPTotalPretime_A20162.DataTransferOrder = -1;
            // With ShowHexValue true, this field is paired with the HexUIValue wrapper property
            // further down.
            conSysCPTotalPretime_A20162.ShowHexValue = true;
            // The record-reference field takes the owner first, then its name, resource id, two
            // nulls and the flags true and false. It has no ShowHexValue assignment.
            conventionalSystemQuikCallIIToneListItemID_A42258 = new AcpRecRefField(this, "ConventionalSystemQuikCallIIToneListItemID_A42258", CommonResources.AcgResources.ID_CONSYSQCIITONELISTNAMEID, null, null, true, false);
            conventionalSystemQuikCallIIToneListItemID_A42258.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Common;
            conventionalSystemQuikCallIIToneListItemID_A42258.DataTransferOrder = -1;
        
            // Section identity is set after the fields. The same four assignments close
            // Init(List<string>) too, so either entry point leaves the section named Labtool with
            // Id 10120, the Labtool UI name and DataTransferOrder 1.
            this.FeatureSectionName = "Labtool";
            this.Id = 10120;
            this.UIName = CommonResources.AcgResources.ID_LABTOOL;
            this.DataTransferOrder = 1;

        }

        /// <summary>
        /// Selective rebuild used during a drop. Nothing happens to the fields unless
        /// AppInfoManager.DropOperation is true and producerFields is non-null. Each field whose
        /// exact name is in the list is replaced by a fresh instance, and fields whose names are
        /// absent keep their current object. An empty list, or one holding only unknown names,
        /// changes no field; duplicate names add nothing, because each name is tested once with
        /// Contains.
        /// </summary>
        override public void Init(List<string> producerFields)
        {
            // Both checks are needed: with DropOperation false the list is ignored, and with a
            // null list the Contains calls below would throw.
            if ((AppInfoManager.DropOperation == true) && (producerFields != null))
            {
                // List<string>.Contains uses ordinal, case-sensitive string equality, so a name
                // that differs only in case does not match and that field is left untouched.
                if (producerFields.Contains("CnvSysLabtoolAckPreambles_A7392") == true)
                {
                    // The rebuild passes fewer arguments than Init(). The 0 and 255 values are
                    // absent, leaving null, null, 0, 1 after the resource id, so this calls a
                    // different constructor overload.
                    cnvSysLabtoolAckPreambles_A7392 = new AcpSimpleRangeField(1, this, "CnvSysLabtoolAckPreambles_A7392", CommonResources.AcgResources.ID_ACKPREAMBLES,   null ,null, 0, 1);
                    cnvSysLabtoolAckPreambles_A7392.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Common;
                    cnvSysLabtoolAckPreambles_A7392.DataTransferOrder = -1;
                    cnvSysLabtoolAckPreambles_A7392.ShowHexValue = false;
                }
                // The new instance replaces the old one outright; this code copies nothing from
                // the previous object into it.
                if (producerFields.Contains("CnvSysLabtoolCPTotalPretimeMDC_A7789") == true)
                {
                    // Unlike in Init(), no 0, 255, 1 arguments are passed, and a new conversion
                    // object is created for the replacement.
                    cnvSysLabtoolCPTotalPretimeMDC_A7789 = new AcpRangeField<int, int>(15, new UnpackFactorAndpackFactorCPTotalPretimeWith25(), this, "CnvSysLabtoolCPTotalPretimeMDC_A7789", CommonResources.AcgResources.ID_CPTOTALPRETIMEMDC);
                    cnvSysLabtoolCPTotalPretimeMDC_A7789.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Common;
                    cnvSysLabtoolCPTotalPretimeMDC_A7789.DataTransferOrder = -1;
                    cnvSysLabtoolCPTotalPretimeMDC_A7789.ShowHexValue = false;
                }
                if (producerFields.Contains("CnvSysLabtoolInterPacketPreambles_A8311") == true)
                {
                    cnvSysLabtoolInterPacketPreambles_A8311 = new AcpSimpleRangeField(1, this, "CnvSysLabtoolInterPacketPreambles_A8311", CommonResources.AcgResources.ID_INTERPACKETPREAMBLES,   null ,null, 0, 1);
                    cnvSysLabtoolInterPacketPreambles_A8311.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Common;
                    cnvSysLabtoolInterPacketPreambles_A8311.DataTransferOrder = -1;
                    cnvSysLabtoolInterPacketPreambles_A8311.ShowHexValue = false;
                }
                if (producerFields.Contains("CnvSysLabtoolPreambles_A8730") == true)
                {
                    cnvSysLabtoolPreambles_A8730 = new AcpSimpleRangeField(1, this, "CnvSysLabtoolPreambles_A8730", CommonResources.AcgResources.ID_PREAMBLES,   null ,null, 0, 1);
                    cnvSysLabtoolPreambles_A8730.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Common;
                    cnvSysLabtoolPreambles_A8730.DataTransferOrder = -1;
                    cnvSysLabtoolPreambles_A8730.ShowHexValue = false;
                }
                // The boolean field is rebuilt with the same arguments as in Init(), since it had
                // no range arguments to omit.
                if (producerFields.Contains("CnvSysLabtoolRACSidetone_A8820") == true)
                {
                    cnvSysLabtoolRACSidetone_A8820 = new AcpField<bool>(true, this, "CnvSysLabtoolRACSidetone_A8820", CommonResources.AcgResources.ID_RACSIDETONE);
                    cnvSysLabtoolRACSidetone_A8820.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Common;
                    cnvSysLabtoolRACSidetone_A8820.DataTransferOrder = -1;
                }
                if (producerFields.Contains("CnvSysLabtoolRetryConstrant_A8950") == true)
                {
                    // The 0, 7 pair from Init() is absent here too, so this rebuild passes the
                    // same trailing arguments as the other simple range rebuilds.
                    cnvSysLabtoolRetryConstrant_A8950 = new AcpSimpleRangeField(1, this, "CnvSysLabtoolRetryConstrant_A8950", CommonResources.AcgResources.ID_RETRYCONSTRANT,   null ,null, 0, 1);
                    cnvSysLabtoolRetryConstrant_A8950.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Common;
                    cnvSysLabtoolRetryConstrant_A8950.DataTransferOrder = -1;
                    cnvSysLabtoolRetryConstrant_A8950.ShowHexValue = false;
                }
                if (producerFields.Contains("ConSysCPTotalPretime_A20162") == true)
                {
                    // Keeps 29 as the first argument and ShowHexValue true, as in Init().
                    conSysCPTotalPretime_A20162 = new AcpSimpleRangeField(29, this, "ConSysCPTotalPretime_A20162", CommonResources.AcgResources.ID_CPTOTALPRETIMEASTRO,   null ,null, 0, 1);
                    conSysCPTotalPretime_A20162.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Common;
                    conSysCPTotalPretime_A20162.DataTransferOrder = -1;
                    conSysCPTotalPretime_A20162.ShowHexValue = true;
                }
                if (producerFields.Contains("ConventionalSystemQuikCallIIToneListItemID_A42258") == true)
                {
                    // Same arguments as in Init(); only the spacing differs.
                    conventionalSystemQuikCallIIToneListItemID_A42258 = new AcpRecRefField(this, "ConventionalSystemQuikCallIIToneListItemID_A42258", CommonResources.AcgResources.ID_CONSYSQCIITONELISTNAMEID,   null ,null, true, false);
                    conventionalSystemQuikCallIIToneListItemID_A42258.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Common;
                    conventionalSystemQuikCallIIToneListItemID_A42258.DataTransferOrder = -1;
                }
            }
            // These run whether or not the drop branch was taken, so a call with DropOperation
            // false or a null list still sets the section identity.
            this.FeatureSectionName = "Labtool";
            this.Id = 10120;
            this.UIName = CommonResources.AcgResources.ID_LABTOOL;
            this.DataTransferOrder = 1;
        }
        
        /// <summary>
        /// The override body is empty, so this section contributes no step when references are
        /// populated.
        /// </summary>
        override public void PopulateReferences()
        {
        }
        /// <summary>
        /// Empty override: this section has nothing of its own to release when references are
        /// dropped.
        /// </summary>
        override public void DropReferences()
        {

        }
        /// <summary>
        /// Empty override: this section imposes no constraints of its own on its fields.
        /// </summary>
        override public void SetConstraints()
        {

        }

        /// <summary>
        /// Empty override: no dependencies between these fields or on other sections are registered
        /// here.
        /// </summary>
        override public void SetupDependencies()
        {
        }

        #region public properties
        /// <summary>
        /// Reports the section's own _HasDiffs flag. Each field has its own _HasDiffs wrapper
        /// further down, and this getter does not combine them.
        /// </summary>
        public bool HasDiffs {
            get { return this._HasDiffs; }
        }

        /// <summary>
        /// Returns the field object itself, so callers can reach members that are not wrapped here.
        /// After a drop-operation rebuild it returns the replacement, not any object a caller
        /// obtained earlier.
        /// </summary>
        public AcpSimpleRangeField CnvSysLabtoolAckPreambles_A7392
        {
            get { return cnvSysLabtoolAckPreambles_A7392; }
        }

        /// <summary>
        /// Text form of the value for display and entry. The simple range fields expose it as a
        /// string, while the Value wrapper below is an int.
        /// </summary>
        public string CnvSysLabtoolAckPreambles_A7392_UIValue
        {
            get { return cnvSysLabtoolAckPreambles_A7392.UIValue; }
            set { cnvSysLabtoolAckPreambles_A7392.UIValue = value; }
        }
        /// <summary>
        /// Min, Max and Step are internal, unlike the value and state wrappers, so only code in the
        /// same assembly can change the field's limits or step through this section.
        /// </summary>
        internal int CnvSysLabtoolAckPreambles_A7392Min
        {
            get
            {
                return cnvSysLabtoolAckPreambles_A7392.Min;
            }
            set
            {
                this.cnvSysLabtoolAckPreambles_A7392.Min = value;
            }
        }
        internal int CnvSysLabtoolAckPreambles_A7392Max
        {
            get
            {
                return cnvSysLabtoolAckPreambles_A7392.Max;
            }
            set
            {
                this.cnvSysLabtoolAckPreambles_A7392.Max = value;
            }
        }
        internal int CnvSysLabtoolAckPreambles_A7392Step
        {
            get
            {
                return cnvSysLabtoolAckPreambles_A7392.StepSize;
            }
            set
            {
                this.cnvSysLabtoolAckPreambles_A7392.StepSize = value;
            }
        }
        /// <summary>
        /// Reads and writes the field's int Value directly. The wrapper adds no check of its own,
        /// so any limit is whatever the field itself enforces.
        /// </summary>
        public 
        int CnvSysLabtoolAckPreambles_A7392Value
        {
            get { return cnvSysLabtoolAckPreambles_A7392.Value; }
            set { cnvSysLabtoolAckPreambles_A7392.Value = value; }
        }
        /// <summary>
        /// Applicable, Valid, Visible and Editable are public read-write flags held by the field.
        /// The section keeps no copy, so a field rebuilt during a drop starts from whatever its
        /// constructor sets.
        /// </summary>
        public bool CnvSysLabtoolAckPreambles_A7392_Applicable
        {
            get { return cnvSysLabtoolAckPreambles_A7392.Applicable; }
            set { cnvSysLabtoolAckPreambles_A7392.Applicable = value; }
        }
        public bool CnvSysLabtoolAckPreambles_A7392_Valid
        {
            get { return cnvSysLabtoolAckPreambles_A7392.Valid; }
            set { cnvSysLabtoolAckPreambles_A7392.Valid = value; }
        }
        public bool CnvSysLabtoolAckPreambles_A7392_Visible
        {
            get { return cnvSysLabtoolAckPreambles_A7392.Visible; }
            set { cnvSysLabtoolAckPreambles_A7392.Visible = value; }
        }
        public bool CnvSysLabtoolAckPreambles_A7392_Editable
        {
            get { return cnvSysLabtoolAckPreambles_A7392.Editable; }
            set { cnvSysLabtoolAckPreambles_A7392.Editable = value; }
        }
        internal string CnvSysLabtoolAckPreambles_A7392_UILabel
        {
            get { return cnvSysLabtoolAckPreambles_A7392.UIName; }
        }
        /// <summary>
        /// HiddenStatic and HiddenDynamic are two separate internal flags on the field, each
        /// settable on its own. These wrappers do not combine them with each other or with Visible.
        /// </summary>
        internal bool CnvSysLabtoolAckPreambles_A7392_HiddenStatic
        {
            get { return cnvSysLabtoolAckPreambles_A7392.HiddenStatic; }
            set { this.cnvSysLabtoolAckPreambles_A7392.HiddenStatic = value; }
        }
        internal bool CnvSysLabtoolAckPreambles_A7392_HiddenDynamic
        {
            get { return cnvSysLabtoolAckPreambles_A7392.HiddenDynamic; }
            set { this.cnvSysLabtoolAckPreambles_A7392.HiddenDynamic = value; }
        }
        /// <summary>
        /// Per-field diff flag read from the field's _HasDiffs; it has no setter, so it cannot be
        /// cleared through the section.
        /// </summary>
        public bool CnvSysLabtoolAckPreambles_A7392_HasDiffs
        {
            get { return cnvSysLabtoolAckPreambles_A7392._HasDiffs; }
        }
        /// <summary>
        /// Same wrapper set as the simple range fields, but typed to the generic field, and its
        /// UIValue wrapper below is an int rather than a string.
        /// </summary>
        public AcpRangeField<int,int> CnvSysLabtoolCPTotalPretimeMDC_A7789
        {
            get { return cnvSysLabtoolCPTotalPretimeMDC_A7789; }
        }

        /// <summary>
        /// Because this UIValue is an int rather than a string, UI code that binds these properties
        /// has to treat this field separately from the simple range fields.
        /// </summary>
        public int CnvSysLabtoolCPTotalPretimeMDC_A7789_UIValue
        {
            get { return cnvSysLabtoolCPTotalPretimeMDC_A7789.UIValue; }
            set { cnvSysLabtoolCPTotalPretimeMDC_A7789.UIValue = value; }
        }
        /// <summary>
        /// Goes through the public property rather than the backing field. Both lead to the same
        /// object, so the result is the same as the other fields' direct reads.
        /// </summary>
        internal int CnvSysLabtoolCPTotalPretimeMDC_A7789Min
        {
            get
            {
                return CnvSysLabtoolCPTotalPretimeMDC_A7789.Min;
            }
            set
            {
                this.CnvSysLabtoolCPTotalPretimeMDC_A7789.Min = value;
            }
        }
        internal int CnvSysLabtoolCPTotalPretimeMDC_A7789Max
        {
            get
            {
                return CnvSysLabtoolCPTotalPretimeMDC_A7789.Max;
            }
            set
            {
                this.CnvSysLabtoolCPTotalPretimeMDC_A7789.Max = value;
            }
        }
        internal int CnvSysLabtoolCPTotalPretimeMDC_A7789Step
        {
            get
            {
                return CnvSysLabtoolCPTotalPretimeMDC_A7789.StepSize;
            }
            set
            {
                this.CnvSysLabtoolCPTotalPretimeMDC_A7789.StepSize = value;
            }
        }
        /// <summary>
        /// Value on the generic field is an int like its UIValue, so both numeric wrappers of this
        /// field are int-typed.
        /// </summary>
        public int CnvSysLabtoolCPTotalPretimeMDC_A7789Value
        {
            get { return cnvSysLabtoolCPTotalPretimeMDC_A7789.Value; }
            set { cnvSysLabtoolCPTotalPretimeMDC_A7789.Value = value; }
        }
        public bool CnvSysLabtoolCPTotalPretimeMDC_A7789_Applicable
        {
            get { return cnvSysLabtoolCPTotalPretimeMDC_A7789.Applicable; }
            set { cnvSysLabtoolCPTotalPretimeMDC_A7789.Applicable = value; }
        }
        public bool CnvSysLabtoolCPTotalPretimeMDC_A7789_Valid
        {
            get { return cnvSysLabtoolCPTotalPretimeMDC_A7789.Valid; }
            set { cnvSysLabtoolCPTotalPretimeMDC_A7789.Valid = value; }
        }
        public bool CnvSysLabtoolCPTotalPretimeMDC_A7789_Visible
        {
            get { return cnvSysLabtoolCPTotalPretimeMDC_A7789.Visible; }
            set { cnvSysLabtoolCPTotalPretimeMDC_A7789.Visible = value; }
        }
        public bool CnvSysLabtoolCPTotalPretimeMDC_A7789_Editable
        {
            get { return cnvSysLabtoolCPTotalPretimeMDC_A7789.Editable; }
            set { cnvSysLabtoolCPTotalPretimeMDC_A7789.Editable = value; }
        }
        internal string CnvSysLabtoolCPTotalPretimeMDC_A7789_UILabel
        {
            get { return cnvSysLabtoolCPTotalPretimeMDC_A7789.UIName; }
        }
        internal bool CnvSysLabtoolCPTotalPretimeMDC_A7789_HiddenStatic
        {
            get { return cnvSysLabtoolCPTotalPretimeMDC_A7789.HiddenStatic; }
            set { this.cnvSysLabtoolCPTotalPretimeMDC_A7789.HiddenStatic = value; }
        }
        internal bool CnvSysLabtoolCPTotalPretimeMDC_A7789_HiddenDynamic
        {
            get { return cnvSysLabtoolCPTotalPretimeMDC_A7789.HiddenDynamic; }
            set { this.cnvSysLabtoolCPTotalPretimeMDC_A7789.HiddenDynamic = value; }
        }
        public bool CnvSysLabtoolCPTotalPretimeMDC_A7789_HasDiffs
        {
            get { return cnvSysLabtoolCPTotalPretimeMDC_A7789._HasDiffs; }
        }
        /// <summary>
        /// Wrapper set identical in shape to the ack preamble field. Adding a wrapper to one simple
        /// range field without the others would leave them inconsistent for code that treats them
        /// alike.
        /// </summary>
        public AcpSimpleRangeField CnvSysLabtoolInterPacketPreambles_A8311
        {
            get { return cnvSysLabtoolInterPacketPreambles_A8311; }
        }

        public string CnvSysLabtoolInterPacketPreambles_A8311_UIValue
        {
            get { return cnvSysLabtoolInterPacketPreambles_A8311.UIValue; }
            set { cnvSysLabtoolInterPacketPreambles_A8311.UIValue = value; }
        }
        internal int CnvSysLabtoolInterPacketPreambles_A8311Min
        {
            get
            {
                return cnvSysLabtoolInterPacketPreambles_A8311.Min;
            }
            set
            {
                this.cnvSysLabtoolInterPacketPreambles_A8311.Min = value;
            }
        }
        internal int CnvSysLabtoolInterPacketPreambles_A8311Max
        {
            get
            {
                return cnvSysLabtoolInterPacketPreambles_A8311.Max;
            }
            set
            {
                this.cnvSysLabtoolInterPacketPreambles_A8311.Max = value;
            }
        }
        internal int CnvSysLabtoolInterPacketPreambles_A8311Step
        {
            get
            {
                return cnvSysLabtoolInterPacketPreambles_A8311.StepSize;
            }
            set
            {
                this.cnvSysLabtoolInterPacketPreambles_A8311.StepSize = value;
            }
        }
        public 
        int CnvSysLabtoolInterPacketPreambles_A8311Value
        {
            get { return cnvSysLabtoolInterPacketPreambles_A8311.Value; }
            set { cnvSysLabtoolInterPacketPreambles_A8311.Value = value; }
        }
        public bool CnvSysLabtoolInterPacketPreambles_A8311_Applicable
        {
            get { return cnvSysLabtoolInterPacketPreambles_A8311.Applicable; }
            set { cnvSysLabtoolInterPacketPreambles_A8311.Applicable = value; }
        }
        public bool CnvSysLabtoolInterPacketPreambles_A8311_Valid
        {
            get { return cnvSysLabtoolInterPacketPreambles_A8311.Valid; }
            set { cnvSysLabtoolInterPacketPreambles_A8311.Valid = value; }
        }
        public bool CnvSysLabtoolInterPacketPreambles_A8311_Visible
        {
            get { return cnvSysLabtoolInterPacketPreambles_A8311.Visible; }
            set { cnvSysLabtoolInterPacketPreambles_A8311.Visible = value; }
        }
        public bool CnvSysLabtoolInterPacketPreambles_A8311_Editable
        {
            get { return cnvSysLabtoolInterPacketPreambles_A8311.Editable; }
            set { cnvSysLabtoolInterPacketPreambles_A8311.Editable = value; }
        }
        internal string CnvSysLabtoolInterPacketPreambles_A8311_UILabel
        {
            get { return cnvSysLabtoolInterPacketPreambles_A8311.UIName; }
        }
        internal bool CnvSysLabtoolInterPacketPreambles_A8311_HiddenStatic
        {
            get { return cnvSysLabtoolInterPacketPreambles_A8311.HiddenStatic; }
            set { this.cnvSysLabtoolInterPacketPreambles_A8311.HiddenStatic = value; }
        }
        internal bool CnvSysLabtoolInterPacketPreambles_A8311_HiddenDynamic
        {
            get { return cnvSysLabtoolInterPacketPreambles_A8311.HiddenDynamic; }
            set { this.cnvSysLabtoolInterPacketPreambles_A8311.HiddenDynamic = value; }
        }
        public bool CnvSysLabtoolInterPacketPreambles_A8311_HasDiffs
        {
            get { return cnvSysLabtoolInterPacketPreambles_A8311._HasDiffs; }
        }
        /// <summary>
        /// Same wrapper shape again, over the plain preamble field built with 1, 0 and 255 in
        /// Init().
        /// </summary>
        public AcpSimpleRangeField CnvSysLabtoolPreambles_A8730
        {
            get { return cnvSysLabtoolPreambles_A8730; }
        }

        public string CnvSysLabtoolPreambles_A8730_UIValue
        {
            get { return cnvSysLabtoolPreambles_A8730.UIValue; }
            set { cnvSysLabtoolPreambles_A8730.UIValue = value; }
        }
        internal int CnvSysLabtoolPreambles_A8730Min
        {
            get
            {
                return cnvSysLabtoolPreambles_A8730.Min;
            }
            set
            {
                this.cnvSysLabtoolPreambles_A8730.Min = value;
            }
        }
        internal int CnvSysLabtoolPreambles_A8730Max
        {
            get
            {
                return cnvSysLabtoolPreambles_A8730.Max;
            }
            set
            {
                this.cnvSysLabtoolPreambles_A8730.Max = value;
            }
        }
        internal int CnvSysLabtoolPreambles_A8730Step
        {
            get
            {
                return cnvSysLabtoolPreambles_A8730.StepSize;
            }
            set
            {
                this.cnvSysLabtoolPreambles_A8730.StepSize = value;
            }
        }
        public 
        int CnvSysLabtoolPreambles_A8730Value
        {
            get { return cnvSysLabtoolPreambles_A8730.Value; }
            set { cnvSysLabtoolPreambles_A8730.Value = value; }
        }
        public bool CnvSysLabtoolPreambles_A8730_Applicable
        {
            get { return cnvSysLabtoolPreambles_A8730.Applicable; }
            set { cnvSysLabtoolPreambles_A8730.Applicable = value; }
        }
        public bool CnvSysLabtoolPreambles_A8730_Valid
        {
            get { return cnvSysLabtoolPreambles_A8730.Valid; }
            set { cnvSysLabtoolPreambles_A8730.Valid = value; }
        }
        public bool CnvSysLabtoolPreambles_A8730_Visible
        {
            get { return cnvSysLabtoolPreambles_A8730.Visible; }
            set { cnvSysLabtoolPreambles_A8730.Visible = value; }
        }
        public bool CnvSysLabtoolPreambles_A8730_Editable
        {
            get { return cnvSysLabtoolPreambles_A8730.Editable; }
            set { cnvSysLabtoolPreambles_A8730.Editable = value; }
        }
        internal string CnvSysLabtoolPreambles_A8730_UILabel
        {
            get { return cnvSysLabtoolPreambles_A8730.UIName; }
        }
        internal bool CnvSysLabtoolPreambles_A8730_HiddenStatic
        {
            get { return cnvSysLabtoolPreambles_A8730.HiddenStatic; }
            set { this.cnvSysLabtoolPreambles_A8730.HiddenStatic = value; }
        }
        internal bool CnvSysLabtoolPreambles_A8730_HiddenDynamic
        {
            get { return cnvSysLabtoolPreambles_A8730.HiddenDynamic; }
            set { this.cnvSysLabtoolPreambles_A8730.HiddenDynamic = value; }
        }
        public bool CnvSysLabtoolPreambles_A8730_HasDiffs
        {
            get { return cnvSysLabtoolPreambles_A8730._HasDiffs; }
        }
        /// <summary>
        /// The boolean field has no Min, Max, Step or hex wrappers, since it is not a range field.
        /// </summary>
        public AcpField<bool> CnvSysLabtoolRACSidetone_A8820
        {
            get { return cnvSysLabtoolRACSidetone_A8820; }
        }
        /// <summary>
        /// Despite its name, this reads and writes Value, the same member as
        /// CnvSysLabtoolRACSidetone_A8820Value below, so the two properties are interchangeable.
        /// </summary>
        public 
        bool CnvSysLabtoolRACSidetone_A8820_UIValue
        {
            get { return cnvSysLabtoolRACSidetone_A8820.Value; }
            set { cnvSysLabtoolRACSidetone_A8820.Value = value; }
        }
        public 
        bool CnvSysLabtoolRACSidetone_A8820Value
        {
            get { return cnvSysLabtoolRACSidetone_A8820.Value; }
            set { cnvSysLabtoolRACSidetone_A8820.Value = value; }
        }
        public bool CnvSysLabtoolRACSidetone_A8820_Applicable
        {
            get { return cnvSysLabtoolRACSidetone_A8820.Applicable; }
            set { cnvSysLabtoolRACSidetone_A8820.Applicable = value; }
        }
        public bool CnvSysLabtoolRACSidetone_A8820_Valid
        {
            get { return cnvSysLabtoolRACSidetone_A8820.Valid; }
            set { cnvSysLabtoolRACSidetone_A8820.Valid = value; }
        }
        public bool CnvSysLabtoolRACSidetone_A8820_Visible
        {
            get { return cnvSysLabtoolRACSidetone_A8820.Visible; }
            set { cnvSysLabtoolRACSidetone_A8820.Visible = value; }
        }
        public bool CnvSysLabtoolRACSidetone_A8820_Editable
        {
            get { return cnvSysLabtoolRACSidetone_A8820.Editable; }
            set { cnvSysLabtoolRACSidetone_A8820.Editable = value; }
        }
        internal string CnvSysLabtoolRACSidetone_A8820_UILabel
        {
            get { return cnvSysLabtoolRACSidetone_A8820.UIName; }
        }
        internal bool CnvSysLabtoolRACSidetone_A8820_HiddenStatic
        {
            get { return cnvSysLabtoolRACSidetone_A8820.HiddenStatic; }
            set { this.cnvSysLabtoolRACSidetone_A8820.HiddenStatic = value; }
        }
        internal bool CnvSysLabtoolRACSidetone_A8820_HiddenDynamic
        {
            get { return cnvSysLabtoolRACSidetone_A8820.HiddenDynamic; }
            set { this.cnvSysLabtoolRACSidetone_A8820.HiddenDynamic = value; }
        }
        public bool CnvSysLabtoolRACSidetone_A8820_HasDiffs
        {
            get { return cnvSysLabtoolRACSidetone_A8820._HasDiffs; }
        }
        /// <summary>
        /// Same wrappers as the other simple range fields, even though Init() passes this field 0
        /// and 7 instead of 0 and 255.
        /// </summary>
        public AcpSimpleRangeField CnvSysLabtoolRetryConstrant_A8950
        {
            get { return cnvSysLabtoolRetryConstrant_A8950; }
        }

        public string CnvSysLabtoolRetryConstrant_A8950_UIValue
        {
            get { return cnvSysLabtoolRetryConstrant_A8950.UIValue; }
            set { cnvSysLabtoolRetryConstrant_A8950.UIValue = value; }
        }
        internal int CnvSysLabtoolRetryConstrant_A8950Min
        {
            get
            {
                return cnvSysLabtoolRetryConstrant_A8950.Min;
            }
            set
            {
                this.cnvSysLabtoolRetryConstrant_A8950.Min = value;
            }
        }
        internal int CnvSysLabtoolRetryConstrant_A8950Max
        {
            get
            {
                return cnvSysLabtoolRetryConstrant_A8950.Max;
            }
            set
            {
                this.cnvSysLabtoolRetryConstrant_A8950.Max = value;
            }
        }
        internal int CnvSysLabtoolRetryConstrant_A8950Step
        {
            get
            {
                return cnvSysLabtoolRetryConstrant_A8950.StepSize;
            }
            set
            {
                this.cnvSysLabtoolRetryConstrant_A8950.StepSize = value;
            }
        }
        public 
        int CnvSysLabtoolRetryConstrant_A8950Value
        {
            get { return cnvSysLabtoolRetryConstrant_A8950.Value; }
            set { cnvSysLabtoolRetryConstrant_A8950.Value = value; }
        }
        public bool CnvSysLabtoolRetryConstrant_A8950_Applicable
        {
            get { return cnvSysLabtoolRetryConstrant_A8950.Applicable; }
            set { cnvSysLabtoolRetryConstrant_A8950.Applicable = value; }
        }
        public bool CnvSysLabtoolRetryConstrant_A8950_Valid
        {
            get { return cnvSysLabtoolRetryConstrant_A8950.Valid; }
            set { cnvSysLabtoolRetryConstrant_A8950.Valid = value; }
        }
        public bool CnvSysLabtoolRetryConstrant_A8950_Visible
        {
            get { return cnvSysLabtoolRetryConstrant_A8950.Visible; }
            set { cnvSysLabtoolRetryConstrant_A8950.Visible = value; }
        }
        public bool CnvSysLabtoolRetryConstrant_A8950_Editable
        {
            get { return cnvSysLabtoolRetryConstrant_A8950.Editable; }
            set { cnvSysLabtoolRetryConstrant_A8950.Editable = value; }
        }
        internal string CnvSysLabtoolRetryConstrant_A8950_UILabel
        {
            get { return cnvSysLabtoolRetryConstrant_A8950.UIName; }
        }
        internal bool CnvSysLabtoolRetryConstrant_A8950_HiddenStatic
        {
            get { return cnvSysLabtoolRetryConstrant_A8950.HiddenStatic; }
            set { this.cnvSysLabtoolRetryConstrant_A8950.HiddenStatic = value; }
        }
        internal bool CnvSysLabtoolRetryConstrant_A8950_HiddenDynamic
        {
            get { return cnvSysLabtoolRetryConstrant_A8950.HiddenDynamic; }
            set { this.cnvSysLabtoolRetryConstrant_A8950.HiddenDynamic = value; }
        }
        public bool CnvSysLabtoolRetryConstrant_A8950_HasDiffs
        {
            get { return cnvSysLabtoolRetryConstrant_A8950._HasDiffs; }
        }
        /// <summary>
        /// This field alone also has a HexUIValue wrapper, matching the ShowHexValue true that both
        /// Init paths set on it.
        /// </summary>
        public AcpSimpleRangeField ConSysCPTotalPretime_A20162
        {
            get { return conSysCPTotalPretime_A20162; }
        }

        /// <summary>
        /// Decimal text form; for this field, the hex text form below is available as well.
        /// </summary>
        public string ConSysCPTotalPretime_A20162_UIValue
        {
            get { return conSysCPTotalPretime_A20162.UIValue; }
            set { conSysCPTotalPretime_A20162.UIValue = value; }
        }
        /// <summary>
        /// Hex text form of the value, read and written through the field's HexUIValue, alongside
        /// the decimal UIValue above for the same field.
        /// </summary>
        public string ConSysCPTotalPretime_A20162_HexUIValue
        {
            get { return conSysCPTotalPretime_A20162.HexUIValue; }
            set { conSysCPTotalPretime_A20162.HexUIValue = value; }
        }
        internal int ConSysCPTotalPretime_A20162Min
        {
            get
            {
                return conSysCPTotalPretime_A20162.Min;
            }
            set
            {
                this.conSysCPTotalPretime_A20162.Min = value;
            }
        }
        internal int ConSysCPTotalPretime_A20162Max
        {
            get
            {
                return conSysCPTotalPretime_A20162.Max;
            }
            set
            {
                this.conSysCPTotalPretime_A20162.Max = value;
            }
        }
        internal int ConSysCPTotalPretime_A20162Step
        {
            get
            {
                return conSysCPTotalPretime_A20162.StepSize;
            }
            set
            {
                this.conSysCPTotalPretime_A20162.StepSize = value;
            }
        }
        public 
        int ConSysCPTotalPretime_A20162Value
        {
            get { return conSysCPTotalPretime_A20162.Value; }
            set { conSysCPTotalPretime_A20162.Value = value; }
        }
        public bool ConSysCPTotalPretime_A20162_Applicable
        {
            get { return conSysCPTotalPretime_A20162.Applicable; }
            set { conSysCPTotalPretime_A20162.Applicable = value; }
        }
        public bool ConSysCPTotalPretime_A20162_Valid
        {
            get { return conSysCPTotalPretime_A20162.Valid; }
            set { conSysCPTotalPretime_A20162.Valid = value; }
        }
        public bool ConSysCPTotalPretime_A20162_Visible
        {
            get { return conSysCPTotalPretime_A20162.Visible; }
            set { conSysCPTotalPretime_A20162.Visible = value; }
        }
        public bool ConSysCPTotalPretime_A20162_Editable
        {
            get { return conSysCPTotalPretime_A20162.Editable; }
            set { conSysCPTotalPretime_A20162.Editable = value; }
        }
        internal string ConSysCPTotalPretime_A20162_UILabel
        {
            get { return conSysCPTotalPretime_A20162.UIName; }
        }
        internal bool ConSysCPTotalPretime_A20162_HiddenStatic
        {
            get { return conSysCPTotalPretime_A20162.HiddenStatic; }
            set { this.conSysCPTotalPretime_A20162.HiddenStatic = value; }
        }
        internal bool ConSysCPTotalPretime_A20162_HiddenDynamic
        {
            get { return conSysCPTotalPretime_A20162.HiddenDynamic; }
            set { this.conSysCPTotalPretime_A20162.HiddenDynamic = value; }
        }
        public bool ConSysCPTotalPretime_A20162_HasDiffs
        {
            get { return conSysCPTotalPretime_A20162._HasDiffs; }
        }
        /// <summary>
        /// The record-reference field has no Min, Max, Step or hex wrappers; its Value is an int
        /// and its UIValue a string.
        /// </summary>
        public AcpRecRefField ConventionalSystemQuikCallIIToneListItemID_A42258
        {
            get { return conventionalSystemQuikCallIIToneListItemID_A42258; }
        }

        public string ConventionalSystemQuikCallIIToneListItemID_A42258_UIValue
        {
            get { return conventionalSystemQuikCallIIToneListItemID_A42258.UIValue; }
            set { conventionalSystemQuikCallIIToneListItemID_A42258.UIValue = value; }
        }
        /// <summary>
        /// Reads and writes the int Value held by the reference field, with no conversion in the
        /// wrapper.
        /// </summary>
        public 
        int ConventionalSystemQuikCallIIToneListItemID_A42258Value
        {
            get { return conventionalSystemQuikCallIIToneListItemID_A42258.Value; }
            set { conventionalSystemQuikCallIIToneListItemID_A42258.Value = value; }
        }
        public bool ConventionalSystemQuikCallIIToneListItemID_A42258_Applicable
        {
            get { return conventionalSystemQuikCallIIToneListItemID_A42258.Applicable; }
            set { conventionalSystemQuikCallIIToneListItemID_A42258.Applicable = value; }
        }
        public bool ConventionalSystemQuikCallIIToneListItemID_A42258_Valid
        {
            get { return conventionalSystemQuikCallIIToneListItemID_A42258.Valid; }
            set { conventionalSystemQuikCallIIToneListItemID_A42258.Valid = value; }
        }
        public bool ConventionalSystemQuikCallIIToneListItemID_A42258_Visible
        {
            get { return conventionalSystemQuikCallIIToneListItemID_A42258.Visible; }
            set { conventionalSystemQuikCallIIToneListItemID_A42258.Visible = value; }
        }
        public bool ConventionalSystemQuikCallIIToneListItemID_A42258_Editable
        {
            get { return conventionalSystemQuikCallIIToneListItemID_A42258.Editable; }
            set { conventionalSystemQuikCallIIToneListItemID_A42258.Editable = value; }
        }
        internal string ConventionalSystemQuikCallIIToneListItemID_A42258_UILabel
        {
            get { return conventionalSystemQuikCallIIToneListItemID_A42258.UIName; }
        }
        internal bool ConventionalSystemQuikCallIIToneListItemID_A42258_HiddenStatic
        {
            get { return conventionalSystemQuikCallIIToneListItemID_A42258.HiddenStatic; }
            set { this.conventionalSystemQuikCallIIToneListItemID_A42258.HiddenStatic = value; }
        }
        internal bool ConventionalSystemQuikCallIIToneListItemID_A42258_HiddenDynamic
        {
            get { return conventionalSystemQuikCallIIToneListItemID_A42258.HiddenDynamic; }
            set { this.conventionalSystemQuikCallIIToneListItemID_A42258.HiddenDynamic = value; }
        }
        /// <summary>
        /// Last per-field diff flag; like the others, it is read-only here.
        /// </summary>
        public bool ConventionalSystemQuikCallIIToneListItemID_A42258_HasDiffs
        {
            get { return conventionalSystemQuikCallIIToneListItemID_A42258._HasDiffs; }
        }
        #endregion

        #region private functions
        
        /// <summary>
        /// Looks up a feature recordset by id through ParentRecset.ContainerDoc. It returns null
        /// instead of throwing when either link is missing, so callers have to check the result
        /// before use.
        /// </summary>
        IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset ret = null;
            // ParentRecset is checked before ContainerDoc because && short-circuits; reversing the
            // two would dereference a null ParentRecset.
            if(this.ParentRecset!=null && this.ParentRecset.ContainerDoc!=null)
            {
				// Whatever the container document returns, including null, is passed back
				// unchanged.
				ret = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return ret;
		}
        #endregion
    }
}
