/*
 * Defines the "General" section of a voice announcement record as four field objects: a key file
 * name, a numeric hashcode, a list-valued encode type and the voice file data. Init builds all
 * four and sets their transfer order and differentiated view. During a drop operation, Init(List)
 * rebuilds only the fields a producer names. SetConstraints then attaches file-name rules, and
 * SetupDependencies makes encode type and file data depend on the file name, so both need the
 * fields to exist first. The remaining properties forward values and state flags to the matching
 * field object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using AcpCryptoLib;
using AcpFileHandlerLib;
using CommonResources;

namespace SpecialFeatures.VoiceAnnouncements.List
{
    /// <summary>
    /// This class is used to represent the "General" feature section.
    /// </summary>
    [Serializable]
    public sealed class VoiceAnnouncementGeneralSection : FeatureSection
    {
        /// <summary>
        /// Key field holding the file name. It is the only field in this section that gets
        /// constraints and dependents.
        /// </summary>
        private AcpKeyField voiceFileName_A21220;
        /// <summary>
        /// Hashcode field. It is not registered as a dependent of the file name in
        /// SetupDependencies.
        /// </summary>
        private AcpField<uint> voiceAnnouncementFileHashcode_A24563;
        private AcpListField voiceAnnouncementEncodeType_A22264;
        /// <summary>
        /// Voice file data field. Its Value wrapper also calls SetUITimer after each assignment.
        /// </summary>
        private AcpVoiceFileField voiceFileDataInfo_A21213;

        #region Constructors

        /// <summary>
        /// Builds a new section under a parent node. It calls Init so all four fields exist before
        /// constraints or dependencies are attached.
        /// </summary>
        internal VoiceAnnouncementGeneralSection(FeatureNode parent)
            : base(parent)
        {
            this.Init();
        }

        /// <summary>
        /// Deserialization path. Init is not called here, so this constructor creates none of the
        /// field objects.
        /// </summary>
        internal VoiceAnnouncementGeneralSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        /// <summary>
        /// Creates every field and sets section metadata. The fields get DataTransferOrder 1 for
        /// the data file, 2 for the hashcode, 3 for the encode type and 4 for the file name. The
        /// section itself gets order 1 and Id 10500.
        /// </summary>
        public override void Init()
        {
            this.voiceFileName_A21220 = new AcpKeyField(this, @"VoiceFileName_A21220", AppResources.Voice_Filename, 32);
            // The file name takes no differentiated view, while the other three fields use
            // BitmaskOSPBPrint.
            this.voiceFileName_A21220.DifferentiatedUserView = DifferentiatedUserViewType.None;
            this.voiceFileName_A21220.DataTransferOrder = 4;
            // EvaluateRecRefs is set on the file name only; no other field in this section gets
            // it.
            this.voiceFileName_A21220.EvaluateRecRefs = true;

            // The hashcode, encode type and data fields are built with the same arguments as in
            // Init(List) below, so both initializers stay in step.
            this.voiceAnnouncementFileHashcode_A24563 = new AcpField<uint>(0, this, @"VoiceAnnouncementHashcode", AppResources.Voice_Hashcode);
            this.voiceAnnouncementFileHashcode_A24563.DifferentiatedUserView = DifferentiatedUserViewType.BitmaskOSPBPrint;
            this.voiceAnnouncementFileHashcode_A24563.DataTransferOrder = 2;
            this.voiceAnnouncementEncodeType_A22264 = new AcpListField(1, this, @"VoiceAnnouncementEncodeType", AppResources.Encode_Type, LOVs.VoiceAnnouncementEncodeType_A22264LovStrs);
            this.voiceAnnouncementEncodeType_A22264.DifferentiatedUserView = DifferentiatedUserViewType.BitmaskOSPBPrint;
            this.voiceAnnouncementEncodeType_A22264.DataTransferOrder = 3;
            this.voiceFileDataInfo_A21213 = new AcpVoiceFileField(this, @"VoiceAnnouncementFile", AppResources.Voice_Data);
            this.voiceFileDataInfo_A21213.DifferentiatedUserView = DifferentiatedUserViewType.BitmaskOSPBPrint;
            this.voiceFileDataInfo_A21213.DataTransferOrder = 1;
            // Init(List) repeats these same four assignments, so either initializer leaves the
            // section named, numbered and ordered alike.
            this.FeatureSectionName = @"General";
            this.Id = 10500;
            this.UIName = AppResources.General_Id;
            this.DataTransferOrder = 1;
        }

        /// <summary>
        /// Only forwards to the base class; no section-specific data is added here.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Selective initializer. Fields are rebuilt only when AppInfoManager.DropOperation is true
        /// and producerFields is not null, and then only those whose key string is in the list. For
        /// example, a list holding just "VoiceAnnouncementFile" recreates only the data field and
        /// leaves the other three as they were, which may be null after the deserialization
        /// constructor.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            if (AppInfoManager.DropOperation)
            {
                if (producerFields != null)
                {
                    // Each check uses the same key string passed to that field's constructor, so
                    // renaming a key means changing the check, the constructor here and the one in
                    // Init together.
                    if (producerFields.Contains(@"VoiceFileName_A21220"))
                    {
                        this.voiceFileName_A21220 = new AcpKeyField(this, @"VoiceFileName_A21220", AppResources.Voice_Filename, 32);
                        this.voiceFileName_A21220.DifferentiatedUserView = DifferentiatedUserViewType.None;
                        this.voiceFileName_A21220.DataTransferOrder = 4;
                        this.voiceFileName_A21220.EvaluateRecRefs = true;
                    }
                    if (producerFields.Contains(@"VoiceAnnouncementHashcode"))
                    {
                        this.voiceAnnouncementFileHashcode_A24563 = new AcpField<uint>(0, this, @"VoiceAnnouncementHashcode", AppResources.Voice_Hashcode);
                        this.voiceAnnouncementFileHashcode_A24563.DifferentiatedUserView = DifferentiatedUserViewType.BitmaskOSPBPrint;
                        this.voiceAnnouncementFileHashcode_A24563.DataTransferOrder = 2;
                    }
                    if (producerFields.Contains(@"VoiceAnnouncementEncodeType"))
                    {
                        this.voiceAnnouncementEncodeType_A22264 = new AcpListField(1, this, @"VoiceAnnouncementEncodeType", AppResources.Encode_Type, LOVs.VoiceAnnouncementEncodeType_A22264LovStrs);
                        this.voiceAnnouncementEncodeType_A22264.DifferentiatedUserView = DifferentiatedUserViewType.BitmaskOSPBPrint;
                        this.voiceAnnouncementEncodeType_A22264.DataTransferOrder = 3;
                    }
                    if (producerFields.Contains(@"VoiceAnnouncementFile"))
                    {
                        this.voiceFileDataInfo_A21213 = new AcpVoiceFileField(this, @"VoiceAnnouncementFile", AppResources.Voice_Data);
                        this.voiceFileDataInfo_A21213.DifferentiatedUserView = DifferentiatedUserViewType.BitmaskOSPBPrint;
                        this.voiceFileDataInfo_A21213.DataTransferOrder = 1;
                    }
                }
            }
            // Runs whatever the drop flag or list holds, so section metadata is set even when no
            // field is rebuilt.
            this.FeatureSectionName = @"General";
            this.Id = 10500;
            this.UIName = AppResources.General_Id;
            this.DataTransferOrder = 1;
        }

        public override void PopulateReferences()
        {
            if (this.ParentRecset != null)
            {
                AcpDocument doc = this.ParentRecset.ContainerDoc as AcpDocument;
            }
        }

        public override void DropReferences()
        {

        }

        /// <summary>
        /// Dereferences the file name field, so this must run after Init, or after an Init(List)
        /// that rebuilt that field. Validation runs across the whole recordset. Validity, value
        /// setting and editability all come from VoiceAnnouncementsConstraints delegates.
        /// </summary>
        public override void SetConstraints()
        {
            this.voiceFileName_A21220.ValidateAcrossRecset = true;
            this.voiceFileName_A21220.IsValid = VoiceAnnouncementsConstraints.conVoiceAnnouncementFileValidity;
            this.voiceFileName_A21220.ValueSetter = VoiceAnnouncementsConstraints.conSetVAFieldsValue;
            this.voiceFileName_A21220.IsEditable = VoiceAnnouncementsConstraints.conSetVoiceAnnouncementFileEditability;
        }

        /// <summary>
        /// Registers encode type and file data as dependents of the file name. All three fields
        /// must already exist when this runs.
        /// </summary>
        public override void SetupDependencies()
        {
            this.voiceFileName_A21220.AddDependentObject(this.voiceAnnouncementEncodeType_A22264);
            this.voiceFileName_A21220.AddDependentObject(this.voiceFileDataInfo_A21213);
        }
        /// <summary>
        /// Section-wide diff flag read from the base class, separate from the per-field HasDiffs
        /// properties below.
        /// </summary>
        public Boolean HasDiffs
        {
            get
            {
                return base._HasDiffs;
            }
        }

        #region Parameter VoiceFileName_A21220

        #region Regular Public Accessors

        /// <summary>
        /// Reads and writes go straight to the key field's Value; this wrapper does no checking of
        /// its own.
        /// </summary>
        public string VoiceFileName_A21220Value
        {
            get { return this.voiceFileName_A21220.Value; }
            set
            {
                this.voiceFileName_A21220.Value = value;
            }
        }
        public AcpKeyField VoiceFileName_A21220Object
        {
            get { return this.voiceFileName_A21220; }
        }
        internal String
            VoiceFileName_A21220_UILabel
        {
            get { return this.voiceFileName_A21220.UIName; }
        }
        public Boolean VoiceFileName_A21220_Applicable
        {
            get { return this.voiceFileName_A21220.Applicable; }
            set
            {
                this.voiceFileName_A21220.Applicable = value;
            }
        }
        public Boolean VoiceFileName_A21220_Editable
        {
            get { return this.voiceFileName_A21220.Editable; }
            set
            {
                this.voiceFileName_A21220.Editable = value;
            }
        }

        public Boolean VoiceFileName_A21220_Visible
        {
            get { return this.voiceFileName_A21220.Visible; }
            set
            {
                this.voiceFileName_A21220.Visible = value;
            }
        }
        public Boolean VoiceFileName_A21220_Valid
        {
            get { return this.voiceFileName_A21220.Valid; }
            set
            {
                this.voiceFileName_A21220.Valid = value;
            }
        }
        /// <summary>
        /// The static and dynamic hidden flags are exposed separately and kept internal, unlike
        /// Visible.
        /// </summary>
        internal Boolean VoiceFileName_A21220_HiddenStatic
        {
            get { return this.voiceFileName_A21220.HiddenStatic; }
            set { this.voiceFileName_A21220.HiddenStatic = value; }
        }
        internal Boolean VoiceFileName_A21220_HiddenDynamic
        {
            get { return this.voiceFileName_A21220.HiddenDynamic; }
            set { this.voiceFileName_A21220.HiddenDynamic = value; }
        }
        /// <summary>
        /// True when this one field differs, read from the field's own _HasDiffs.
        /// </summary>
        public Boolean VoiceFileName_A21220_HasDiffs
        {
            get { return this.voiceFileName_A21220._HasDiffs; }
        }

        #endregion
        #endregion

        #region Parameter VoiceAnnouncementFileHashcode_A24563

        #region Regular Public Accessors

        /// <summary>
        /// Raw uint stored in the hashcode field.
        /// </summary>
        public UInt32 VoiceAnnouncementFileHashcode_A24563Value
        {
            get { return this.voiceAnnouncementFileHashcode_A24563.Value; }
            set
            {
                this.voiceAnnouncementFileHashcode_A24563.Value = value;
            }
        }
        public AcpField<uint> VoiceAnnouncementFileHashcode_A24563
        {
            get { return this.voiceAnnouncementFileHashcode_A24563; }
        }
        /// <summary>
        /// Same getter and setter as the Value property above. The hashcode's UI value is the bare
        /// number, with no text form.
        /// </summary>
        public UInt32 VoiceAnnouncementFileHashcode_A24563_UIValue
        {
            get { return this.voiceAnnouncementFileHashcode_A24563.Value; }
			set
			{
				this.voiceAnnouncementFileHashcode_A24563.Value = value;
			}
        }
        public Boolean VoiceAnnouncementFileHashcode_A24563_Applicable
        {
            get { return this.voiceAnnouncementFileHashcode_A24563.Applicable; }
            set
            {
                this.voiceAnnouncementFileHashcode_A24563.Applicable = value;
            }
        }
        public Boolean VoiceAnnouncementFileHashcode_A24563_Valid
        {
            get { return this.voiceAnnouncementFileHashcode_A24563.Valid; }
            set
            {
                this.voiceAnnouncementFileHashcode_A24563.Valid = value;
            }
        }
        public Boolean VoiceAnnouncementFileHashcode_A24563_Visible
        {
            get { return this.voiceAnnouncementFileHashcode_A24563.Visible; }
            set
            {
                this.voiceAnnouncementFileHashcode_A24563.Visible = value;
            }
        }
        public Boolean VoiceAnnouncementFileHashcode_A24563_Editable
        {
            get { return this.voiceAnnouncementFileHashcode_A24563.Editable; }
            set
            {
                this.voiceAnnouncementFileHashcode_A24563.Editable = value;
            }
        }
        internal String VoiceAnnouncementFileHashcode_A24563_UILabel
        {
            get { return this.voiceAnnouncementFileHashcode_A24563.UIName; }
        }

        internal Boolean VoiceAnnouncementFileHashcode_A24563_HiddenStatic
        {
            get { return this.voiceAnnouncementFileHashcode_A24563.HiddenStatic; }
            set
            {
                this.voiceAnnouncementFileHashcode_A24563.HiddenStatic = value;
            }
        }
        internal Boolean VoiceAnnouncementFileHashcode_A24563_HiddenDynamic
        {
            get { return this.voiceAnnouncementFileHashcode_A24563.HiddenDynamic; }
            set
            {
                this.voiceAnnouncementFileHashcode_A24563.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Internal here, while the HasDiffs accessors of the file name and data fields are public.
        /// </summary>
        internal Boolean VoiceAnnouncementFileHashcode_A24563_HasDiffs
        {
            get { return this.voiceAnnouncementFileHashcode_A24563._HasDiffs; }
        }
        #endregion
        #endregion

        #region Parameter VoiceAnnouncementEncodeType_A22264

        #region Regular Public Accessors

        /// <summary>
        /// Integer value of the list field, as opposed to the string UIValue below.
        /// </summary>
        public Int32 VoiceAnnouncementEncodeType_A22264Value
        {
            get { return this.voiceAnnouncementEncodeType_A22264.Value; }
            set
            {
                this.voiceAnnouncementEncodeType_A22264.Value = value;
            }
        }
        /// <summary>
        /// Text form taken from the list field's own UIValue. Setting it writes through that
        /// property rather than through the Int32 Value.
        /// </summary>
        public String VoiceAnnouncementEncodeType_A22264_UIValue
        {
            get { return this.voiceAnnouncementEncodeType_A22264.UIValue; }
            set
            {
                this.voiceAnnouncementEncodeType_A22264.UIValue = value;
            }
        }
        public AcpListField VoiceAnnouncementEncodeType_A22264
        {
            get { return this.voiceAnnouncementEncodeType_A22264; }
        }
        public Boolean VoiceAnnouncementEncodeType_A22264_Applicable
        {
            get { return this.voiceAnnouncementEncodeType_A22264.Applicable; }
            set
            {
                this.voiceAnnouncementEncodeType_A22264.Applicable = value;
            }
        }
        public Boolean VoiceAnnouncementEncodeType_A22264_Valid
        {
            get { return this.voiceAnnouncementEncodeType_A22264.Valid; }
            set
            {
                this.voiceAnnouncementEncodeType_A22264.Valid = value;
            }
        }
        public Boolean VoiceAnnouncementEncodeType_A22264_Visible
        {
            get { return this.voiceAnnouncementEncodeType_A22264.Visible; }
            set
            {
                this.voiceAnnouncementEncodeType_A22264.Visible = value;
            }
        }
        public Boolean VoiceAnnouncementEncodeType_A22264_Editable
        {
            get { return this.voiceAnnouncementEncodeType_A22264.Editable; }
            set
            {
                this.voiceAnnouncementEncodeType_A22264.Editable = value;
            }
        }
        internal String VoiceAnnouncementEncodeType_A22264_UILabel
        {
            get { return this.voiceAnnouncementEncodeType_A22264.UIName; }
        }

        internal Boolean VoiceAnnouncementEncodeType_A22264_HiddenStatic
        {
            get { return this.voiceAnnouncementEncodeType_A22264.HiddenStatic; }
            set
            {
                this.voiceAnnouncementEncodeType_A22264.HiddenStatic = value;
            }
        }
        internal Boolean VoiceAnnouncementEncodeType_A22264_HiddenDynamic
        {
            get { return this.voiceAnnouncementEncodeType_A22264.HiddenDynamic; }
            set
            {
                this.voiceAnnouncementEncodeType_A22264.HiddenDynamic = value;
            }
        }
        #endregion
        #endregion

        #region Parameter VoiceFileDataInfo_A21213

        #region Regular Public Accessors

        /// <summary>
        /// Assigns the voice file structure first, then calls SetUITimer on the field, so the timer
        /// call always follows the new value.
        /// </summary>
        public AcpVoiceFileStruct VoiceFileDataInfo_A21213Value
        {
            get { return this.voiceFileDataInfo_A21213.Value; }
            set
            {
                this.voiceFileDataInfo_A21213.Value = value;
                this.voiceFileDataInfo_A21213.SetUITimer();
            }
        }
        public AcpVoiceFileField VoiceFileDataInfo_A21213
        {
            get { return this.voiceFileDataInfo_A21213; }
        }
        internal String VoiceFileDataInfo_A21213_UILabel
        {
            get { return this.voiceFileDataInfo_A21213.UIName; }
        }

        public Boolean VoiceFileDataInfo_A21213_Applicable
        {
            get { return this.voiceFileDataInfo_A21213.Applicable; }
            set
            {
                this.voiceFileDataInfo_A21213.Applicable = value;
            }
        }

        public Boolean VoiceFileDataInfo_A21213_Editable
        {
            get { return this.voiceFileDataInfo_A21213.Editable; }
            set
            {
                this.voiceFileDataInfo_A21213.Editable = value;
            }
        }
        public Boolean VoiceFileDataInfo_A21213_Visible
        {
            get { return this.voiceFileDataInfo_A21213.Visible; }
            set
            {
                this.voiceFileDataInfo_A21213.Visible = value;
            }
        }
        internal Boolean VoiceFileDataInfo_A21213_HiddenStatic
        {
            get { return this.voiceFileDataInfo_A21213.HiddenStatic; }
            set { this.voiceFileDataInfo_A21213.HiddenStatic = value; }
        }
        public Boolean VoiceFileDataInfo_A21213_Valid
        {
            get { return this.voiceFileDataInfo_A21213.Valid; }
            set
            {
                this.voiceFileDataInfo_A21213.Valid = value;
            }
        }
        public Boolean VoiceFileDataInfo_A21213_HasDiffs
        {
            get { return this.voiceFileDataInfo_A21213._HasDiffs; }
        }
        #endregion
        #endregion
    }
}
