/*
 * Defines the General section of an ASTRO talkgroup list node, which holds four configuration
 * fields: a record reference to a KMF profile, a boolean talkgroup alias flag, a key field for the
 * list name and an exclusively hidden range field for a last user index. The constructor calls
 * Init, which builds every field with its UI resource, user-view mode and data transfer order.
 * Init(List<string>) instead rebuilds only the named fields during a drop operation.
 * PopulateReferences points the profile field at feature 2055, SetConstraints gives it an
 * applicability rule and SetupDependencies registers it with four SecureWide fields. The
 * properties forward each field's value and state flags.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using AcpBusinessLayer;
using SeldeTro;

using CommonResources;

using Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList;

namespace Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList
{
    /// <summary>
    /// Serializable section whose field objects are created by Init or by Init(List&lt;string&gt;),
    /// not by field initializers, so each field is null until one of those runs.
    /// </summary>
    [Serializable]
    public class General : FeatureSection
    {
        #region Fields

        /// <summary>
        /// Record-reference field whose referenced record is resolved against the recordset set in
        /// PopulateReferences; SecureKMFProfileForAstTlkgrpLstGeneralKMFProfileIndex_A8380 casts
        /// that record.
        /// </summary>
        private AcpRecRefField astTlkgrpLstGeneralKMFProfileIndex_A8380;
        private AcpField<bool> astTlkgrpLstGeneralTalkgroupAlias_A9277;
        /// <summary>
        /// Key field for the list name; its Value setter below ignores blank input.
        /// </summary>
        private AcpKeyField astTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665;
        /// <summary>
        /// Integer range field built with the bounds 0 and 65535; its view type is
        /// EXCLUSIVELY_HIDDEN and its DataTransferOrder is -1, unlike the other three fields.
        /// </summary>
        private AcpSimpleRangeField astTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780;

        #endregion Fields

        #region Constructors and destructors

        /// <summary>
        /// Normal construction path: the base class is given the parent node, then Init builds all
        /// four fields and sets the section metadata.
        /// </summary>
        public General(FeatureNode parent)
            : base(parent)
        {
            Init();
        }

        /// <summary>
        /// Deserialization path, which only forwards to the base constructor; this constructor
        /// itself does not call Init.
        /// </summary>
        protected General(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion Constructors and destructors

        #region Methods

        /// <summary>
        /// Builds all four fields unconditionally, replacing any existing field objects, and then
        /// sets the section's name, id 10151, UI name and transfer order 1.
        /// </summary>
        public override void Init()
        {
            // Passes the ID_DISABLED resource alongside the value 0 in matching one-element
            // arrays, plus ID_KMFPROFILEINDEX as a second resource list.
            astTlkgrpLstGeneralKMFProfileIndex_A8380 = new AcpRecRefField(this, "AstTlkgrpLstGeneralKMFProfileIndex_A8380", AcgResources.ID_ASTROOTARPROFILEINDEX, new string[] { AcgResources.ID_DISABLED }, new int[] { 0 }, true, false, new string[] { AcgResources.ID_KMFPROFILEINDEX });
            this.astTlkgrpLstGeneralKMFProfileIndex_A8380.DifferentiatedUserView = DifferentiatedUserViewType.NONE;
            // The fields in this section carry DataTransferOrder values 2, 5, 8 and -1: the alias
            // field is 2, the key field 5, this field 8, and the range field -1.
            this.astTlkgrpLstGeneralKMFProfileIndex_A8380.DataTransferOrder = 8;
            // Turns on record-reference evaluation for this field; the reference target itself is
            // only supplied later by PopulateReferences.
            this.astTlkgrpLstGeneralKMFProfileIndex_A8380.EvaluateRecRefs = true;
            // The leading true is passed as the first constructor argument of the bool field.
            astTlkgrpLstGeneralTalkgroupAlias_A9277 = new AcpField<bool>(true, this, "AstTlkgrpLstGeneralTalkgroupAlias_A9277", AcgResources.ID_TALKGROUPALIAS);
            this.astTlkgrpLstGeneralTalkgroupAlias_A9277.DifferentiatedUserView = DifferentiatedUserViewType.NONE;
            this.astTlkgrpLstGeneralTalkgroupAlias_A9277.DataTransferOrder = 2;
            // The key field takes the list-name resource and the extra argument 14.
            astTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665 = new AcpKeyField(this, "AstTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665", AcgResources.ID_ASTROTALKGROUPLISTNAME, 14);
            // Only the key field uses ALWAYS_VISIBLE; the profile and alias fields use NONE and
            // the range field EXCLUSIVELY_HIDDEN.
            this.astTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665.DifferentiatedUserView = DifferentiatedUserViewType.ALWAYS_VISIBLE;
            this.astTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665.DataTransferOrder = 5;
            // Passes 0 before the owner and, after the resource, the values 0, 65535, two nulls, 0
            // and 1.
            astTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780 = new AcpSimpleRangeField(0, this, "AstTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780", AcgResources.ID_ASTROTALKGROUPLASTUSERINDEX, 0, 65535, null, null, 0, 1);
            this.astTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780.DifferentiatedUserView = DifferentiatedUserViewType.EXCLUSIVELY_HIDDEN;
            this.astTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780.DataTransferOrder = -1;
            // Hex display is switched off for the range field.
            this.astTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780.ShowHexValue = false;
            // These four assignments are repeated unchanged in Init(List<string>), so both init
            // paths give the section the same identity.
            this.FeatureSectionName = "General";
            this.Id = 10151;
            this.UIName = AcgResources.ID_GENERAL;
            this.DataTransferOrder = 1;
        }

        /// <summary>
        /// Selective rebuild: fields are recreated only when AppInfoManager.DropOperation is true
        /// and the list is non-null; otherwise no field is touched. Fields whose names are not in
        /// the list keep their current objects.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // If producerFields is null, or DropOperation is false, the method skips straight to
            // the metadata assignments.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // Names are matched exactly against the same strings passed to the field
                // constructors. For example, a list holding only
                // "AstTlkgrpLstGeneralTalkgroupAlias_A9277" rebuilds just the alias field.
                if (producerFields.Contains("AstTlkgrpLstGeneralKMFProfileIndex_A8380"))
                {
                    astTlkgrpLstGeneralKMFProfileIndex_A8380 = new AcpRecRefField(this, "AstTlkgrpLstGeneralKMFProfileIndex_A8380", AcgResources.ID_ASTROOTARPROFILEINDEX, new string[] { AcgResources.ID_DISABLED }, new int[] { 0 }, true, false, new string[] { AcgResources.ID_KMFPROFILEINDEX });
                    this.astTlkgrpLstGeneralKMFProfileIndex_A8380.DifferentiatedUserView = DifferentiatedUserViewType.NONE;
                    this.astTlkgrpLstGeneralKMFProfileIndex_A8380.DataTransferOrder = 8;
                    this.astTlkgrpLstGeneralKMFProfileIndex_A8380.EvaluateRecRefs = true;
                }

                if (producerFields.Contains("AstTlkgrpLstGeneralTalkgroupAlias_A9277"))
                {
                    astTlkgrpLstGeneralTalkgroupAlias_A9277 = new AcpField<bool>(true, this, "AstTlkgrpLstGeneralTalkgroupAlias_A9277", AcgResources.ID_TALKGROUPALIAS);
                    this.astTlkgrpLstGeneralTalkgroupAlias_A9277.DifferentiatedUserView = DifferentiatedUserViewType.NONE;
                    this.astTlkgrpLstGeneralTalkgroupAlias_A9277.DataTransferOrder = 2;
                }

                if (producerFields.Contains("AstTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665"))
                {
                    astTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665 = new AcpKeyField(this, "AstTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665", AcgResources.ID_ASTROTALKGROUPLISTNAME, 14);
                    this.astTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665.DifferentiatedUserView = DifferentiatedUserViewType.ALWAYS_VISIBLE;
                    this.astTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665.DataTransferOrder = 5;
                }

                if (producerFields.Contains("AstTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780"))
                {
                    // The range field is rebuilt here from a shorter argument list than the one
                    // Init uses; the view, transfer order and hex settings that follow match Init.
                    astTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780 = new AcpSimpleRangeField(0, this, "AstTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780", AcgResources.ID_ASTROTALKGROUPLASTUSERINDEX, null, null, 0, 1);
                    this.astTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780.DifferentiatedUserView = DifferentiatedUserViewType.EXCLUSIVELY_HIDDEN;
                    this.astTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780.DataTransferOrder = -1;
                    this.astTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780.ShowHexValue = false;
                }
            }

            // Runs on every call, whatever the drop state or list contents.
            this.FeatureSectionName = "General";
            this.Id = 10151;
            this.UIName = AcgResources.ID_GENERAL;
            this.DataTransferOrder = 1;
        }

        /// <summary>
        /// Hands the profile field the recordset for feature 2055. The private GetFeature returns
        /// null when this section has no parent recordset or that recordset has no container
        /// document.
        /// </summary>
        public override void PopulateReferences()
        {
            astTlkgrpLstGeneralKMFProfileIndex_A8380.SetRecset(GetFeature(2055));
        }

        /// <summary>
        /// No references are released here.
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Assigns the rule from ASTROTalkgroupListConstraints to IsApplicable, so that rule
        /// governs when the KMF profile field applies. No other field in this section gets a
        /// constraint.
        /// </summary>
        public override void SetConstraints()
        {
            astTlkgrpLstGeneralKMFProfileIndex_A8380.IsApplicable = ASTROTalkgroupListConstraints.ConSecKmfProfileEnAstroOtarOtarEmcEqpdExtIsEnableAndCfgSecTypeIsHW;
        }

        /// <summary>
        /// Registers the KMF profile field as a dependent of four SecureWide fields: the OTAR
        /// enable flag from the ASTRO OTAR section, and the OTAR enable, secure operation and AES
        /// algorithm enable flags from that section's General part. Each RefSecureWide access calls
        /// FeatureManager.GetFeature(2021) again and takes element 0.
        /// </summary>
        public override void SetupDependencies()
        {
            RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.AddDependentObject(astTlkgrpLstGeneralKMFProfileIndex_A8380);
            RefSecureWide.General.SecWideGeneralOTAREnable_A7966.AddDependentObject(astTlkgrpLstGeneralKMFProfileIndex_A8380);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(astTlkgrpLstGeneralKMFProfileIndex_A8380);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(astTlkgrpLstGeneralKMFProfileIndex_A8380);
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// Returns the referenced node only when it is a SecureKMFProfile; the as-cast yields null
        /// for any other type or when there is no referenced node.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureKMFProfile SecureKMFProfileForAstTlkgrpLstGeneralKMFProfileIndex_A8380 => astTlkgrpLstGeneralKMFProfileIndex_A8380.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureKMFProfile;

        /// <summary>
        /// Exposes the inherited _HasDiffs flag of the section itself; each field's own flag is
        /// exposed by its _HasDiffs property below.
        /// </summary>
        public bool HasDiffs => _HasDiffs;

        /// <summary>
        /// Integer value of the record reference; the UIValue property below reads and writes the
        /// same field through its string form.
        /// </summary>
        public int AstTlkgrpLstGeneralKMFProfileIndex_A8380Value
        {
            get
            {
                return astTlkgrpLstGeneralKMFProfileIndex_A8380.Value;
            }

            set
            {
                astTlkgrpLstGeneralKMFProfileIndex_A8380.Value = value;
            }
        }

        public string AstTlkgrpLstGeneralKMFProfileIndex_A8380_UIValue
        {
            get
            {
                return astTlkgrpLstGeneralKMFProfileIndex_A8380.UIValue;
            }

            set
            {
                astTlkgrpLstGeneralKMFProfileIndex_A8380.UIValue = value;
            }
        }

        public AcpRecRefField AstTlkgrpLstGeneralKMFProfileIndex_A8380 => this.astTlkgrpLstGeneralKMFProfileIndex_A8380;

        public bool AstTlkgrpLstGeneralKMFProfileIndex_A8380_Applicable
        {
            get
            {
                return astTlkgrpLstGeneralKMFProfileIndex_A8380.Applicable;
            }

            set
            {
                astTlkgrpLstGeneralKMFProfileIndex_A8380.Applicable = value;
            }
        }

        public bool AstTlkgrpLstGeneralKMFProfileIndex_A8380_Valid
        {
            get
            {
                return astTlkgrpLstGeneralKMFProfileIndex_A8380.Valid;
            }

            set
            {
                astTlkgrpLstGeneralKMFProfileIndex_A8380.Valid = value;
            }
        }

        public bool AstTlkgrpLstGeneralKMFProfileIndex_A8380_Visible
        {
            get
            {
                return astTlkgrpLstGeneralKMFProfileIndex_A8380.Visible;
            }

            set
            {
                astTlkgrpLstGeneralKMFProfileIndex_A8380.Visible = value;
            }
        }

        public bool AstTlkgrpLstGeneralKMFProfileIndex_A8380_Editable
        {
            get
            {
                return astTlkgrpLstGeneralKMFProfileIndex_A8380.Editable;
            }

            set
            {
                astTlkgrpLstGeneralKMFProfileIndex_A8380.Editable = value;
            }
        }

        /// <summary>
        /// Returns the field's UIName, which Init set from a resource; the property is read-only.
        /// </summary>
        internal string AstTlkgrpLstGeneralKMFProfileIndex_A8380_UILabel => astTlkgrpLstGeneralKMFProfileIndex_A8380.UIName;

        internal bool AstTlkgrpLstGeneralKMFProfileIndex_A8380_HiddenStatic
        {
            get
            {
                return astTlkgrpLstGeneralKMFProfileIndex_A8380.HiddenStatic;
            }

            set
            {
                astTlkgrpLstGeneralKMFProfileIndex_A8380.HiddenStatic = value;
            }
        }

        internal bool AstTlkgrpLstGeneralKMFProfileIndex_A8380_HiddenDynamic
        {
            get
            {
                return astTlkgrpLstGeneralKMFProfileIndex_A8380.HiddenDynamic;
            }

            set
            {
                astTlkgrpLstGeneralKMFProfileIndex_A8380.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Read-only view of this field's own _HasDiffs flag.
        /// </summary>
        public bool AstTlkgrpLstGeneralKMFProfileIndex_A8380_HasDiffs => this.astTlkgrpLstGeneralKMFProfileIndex_A8380._HasDiffs;

        public bool AstTlkgrpLstGeneralTalkgroupAlias_A9277Value
        {
            get
            {
                return astTlkgrpLstGeneralTalkgroupAlias_A9277.Value;
            }

            set
            {
                astTlkgrpLstGeneralTalkgroupAlias_A9277.Value = value;
            }
        }

        public AcpField<bool> AstTlkgrpLstGeneralTalkgroupAlias_A9277 => this.astTlkgrpLstGeneralTalkgroupAlias_A9277;

        /// <summary>
        /// The alias field has no separate UI form; this property reads and writes the same bool
        /// Value as the Value property.
        /// </summary>
        public bool AstTlkgrpLstGeneralTalkgroupAlias_A9277_UIValue
        {
            get
            {
                return astTlkgrpLstGeneralTalkgroupAlias_A9277.Value;
            }

            set
            {
                astTlkgrpLstGeneralTalkgroupAlias_A9277.Value = value;
            }
        }

        public bool AstTlkgrpLstGeneralTalkgroupAlias_A9277_Applicable
        {
            get
            {
                return astTlkgrpLstGeneralTalkgroupAlias_A9277.Applicable;
            }

            set
            {
                astTlkgrpLstGeneralTalkgroupAlias_A9277.Applicable = value;
            }
        }

        public bool AstTlkgrpLstGeneralTalkgroupAlias_A9277_Valid
        {
            get
            {
                return astTlkgrpLstGeneralTalkgroupAlias_A9277.Valid;
            }

            set
            {
                astTlkgrpLstGeneralTalkgroupAlias_A9277.Valid = value;
            }
        }

        public bool AstTlkgrpLstGeneralTalkgroupAlias_A9277_Visible
        {
            get
            {
                return astTlkgrpLstGeneralTalkgroupAlias_A9277.Visible;
            }

            set
            {
                astTlkgrpLstGeneralTalkgroupAlias_A9277.Visible = value;
            }
        }

        public bool AstTlkgrpLstGeneralTalkgroupAlias_A9277_Editable
        {
            get
            {
                return astTlkgrpLstGeneralTalkgroupAlias_A9277.Editable;
            }

            set
            {
                astTlkgrpLstGeneralTalkgroupAlias_A9277.Editable = value;
            }
        }

        internal string AstTlkgrpLstGeneralTalkgroupAlias_A9277_UILabel => astTlkgrpLstGeneralTalkgroupAlias_A9277.UIName;

        internal bool AstTlkgrpLstGeneralTalkgroupAlias_A9277_HiddenStatic
        {
            get
            {
                return astTlkgrpLstGeneralTalkgroupAlias_A9277.HiddenStatic;
            }

            set
            {
                astTlkgrpLstGeneralTalkgroupAlias_A9277.HiddenStatic = value;
            }
        }

        internal bool AstTlkgrpLstGeneralTalkgroupAlias_A9277_HiddenDynamic
        {
            get
            {
                return astTlkgrpLstGeneralTalkgroupAlias_A9277.HiddenDynamic;
            }

            set
            {
                astTlkgrpLstGeneralTalkgroupAlias_A9277.HiddenDynamic = value;
            }
        }

        public bool AstTlkgrpLstGeneralTalkgroupAlias_A9277_HasDiffs => this.astTlkgrpLstGeneralTalkgroupAlias_A9277._HasDiffs;

        public string AstTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665Value
        {
            get
            {
                return astTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665.Value;
            }

            // Trims the incoming text and writes it only if something is left. Null, "" and "   "
            // leave the stored key unchanged, and "  Fire  " is stored as "Fire".
            set
            {
                string pendingEntryValue = value?.Trim();

                if (!string.IsNullOrEmpty(pendingEntryValue))
                {
                    astTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665.Value = pendingEntryValue;
                }
            }
        }

        public string AstTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665_UIValue
        {
            // The key field is read through Value here, not through a UIValue member.
            get
            {
                return astTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665.Value;
            }

            // Unlike the Value setter, this writes the given string straight to the key field's
            // Value, without trimming and without skipping blank input.
            set
            {
                astTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665.Value = value;
            }
        }

        public AcpKeyField AstTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665 => this.astTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665;

        public bool AstTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665_Applicable
        {
            get
            {
                return astTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665.Applicable;
            }

            set
            {
                astTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665.Applicable = value;
            }
        }

        public bool AstTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665_Valid
        {
            get
            {
                return astTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665.Valid;
            }

            set
            {
                astTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665.Valid = value;
            }
        }

        public bool AstTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665_Visible
        {
            get
            {
                return astTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665.Visible;
            }

            set
            {
                astTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665.Visible = value;
            }
        }

        public bool AstTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665_Editable
        {
            get
            {
                return astTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665.Editable;
            }

            set
            {
                astTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665.Editable = value;
            }
        }

        internal string AstTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665_UILabel => astTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665.UIName;

        internal bool AstTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665_HiddenStatic
        {
            get
            {
                return astTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665.HiddenStatic;
            }

            set
            {
                astTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665.HiddenStatic = value;
            }
        }

        internal bool AstTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665_HiddenDynamic
        {
            get
            {
                return astTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665.HiddenDynamic;
            }

            set
            {
                astTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665.HiddenDynamic = value;
            }
        }

        public bool AstTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665_HasDiffs => this.astTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665._HasDiffs;

        public int AstTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780Value
        {
            get
            {
                return astTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780.Value;
            }

            set
            {
                astTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780.Value = value;
            }
        }

        public AcpSimpleRangeField AstTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780 => this.astTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780;

        /// <summary>
        /// String form of the range value, forwarded to the field's UIValue.
        /// </summary>
        public string AstTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780_UIValue
        {
            get
            {
                return astTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780.UIValue;
            }

            set
            {
                astTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780.UIValue = value;
            }
        }

        /// <summary>
        /// Min, Max and Step forward to the range field, so a setter changes the limits used by
        /// that field object. A later Init call that rebuilds the field starts again from its
        /// constructor arguments.
        /// </summary>
        internal int AstTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780Min
        {
            get
            {
                return astTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780.Min;
            }

            set
            {
                astTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780.Min = value;
            }
        }

        internal int AstTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780Max
        {
            get
            {
                return astTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780.Max;
            }

            set
            {
                astTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780.Max = value;
            }
        }

        /// <summary>
        /// Maps to the field's StepSize property.
        /// </summary>
        internal int AstTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780Step
        {
            get
            {
                return astTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780.StepSize;
            }

            set
            {
                astTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780.StepSize = value;
            }
        }

        public bool AstTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780_Applicable
        {
            get
            {
                return astTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780.Applicable;
            }

            set
            {
                astTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780.Applicable = value;
            }
        }

        public bool AstTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780_Valid
        {
            get
            {
                return astTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780.Valid;
            }

            set
            {
                astTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780.Valid = value;
            }
        }

        public bool AstTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780_Visible
        {
            get
            {
                return astTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780.Visible;
            }

            set
            {
                astTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780.Visible = value;
            }
        }

        public bool AstTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780_Editable
        {
            get
            {
                return astTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780.Editable;
            }

            set
            {
                astTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780.Editable = value;
            }
        }

        internal string AstTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780_UILabel => astTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780.UIName;

        internal bool AstTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780_HiddenStatic
        {
            get
            {
                return astTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780.HiddenStatic;
            }

            set
            {
                astTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780.HiddenStatic = value;
            }
        }

        internal bool AstTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780_HiddenDynamic
        {
            get
            {
                return astTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780.HiddenDynamic;
            }

            set
            {
                astTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780.HiddenDynamic = value;
            }
        }

        public bool AstTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780_HasDiffs => this.astTlkgrpLstGeneralASTROTalkgroupLastUserIndex_A19780._HasDiffs;

        /// <summary>
        /// Looks up feature 2021 through FeatureManager on every read, not from this section's
        /// container document, and casts the first entry to SecureWide. The result is null if that
        /// entry is not a SecureWide.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide RefSecureWide
            => FeatureManager.GetFeature(2021)[0] as Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide;

        /// <summary>
        /// Resolves a feature id through this section's container document; it returns null when
        /// ParentRecset or its ContainerDoc is missing.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset refNode = null;

            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                refNode = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return refNode;
        }

        #endregion Properties
    }
}
