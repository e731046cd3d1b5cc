/*
 * Holds one call list entry for a contact: a system group number, a call format, two tone
 * frequencies, a hot list flag and a key field built from the first four values. Each value lives
 * in its own AcpField, which also carries Applicable, Editable, Visible and Valid flags that the
 * paired properties pass straight through. Setting any of the four source values through its
 * property rebuilds the key text, so the key follows the latest edit; the rebuild is in the
 * property setters, not in the field objects. Init creates the fields and section metadata and
 * must run before any property is read, and Init(producerFields) recreates chosen fields during
 * drop operations.
 */
namespace SpecialFeatures.Ucl.Contact
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using AcpBusinessLayer;
    using SeldeTro;
    using CommonResources;

    /// <summary>
    /// Class QCIICallListCallListSection. This class cannot be inherited.
    /// </summary>
    [Serializable]
    public sealed class QCIICallListCallListSection : FeatureSection
    {
        #region private members
        /// <summary>
        /// Backing field for the first part of the combined key; its default text is set in Init.
        /// </summary>
        private AcpField<string> systemGroupNumber;
        private AcpField<string> callFormat;
        private AcpField<string> toneAFreq;
        private AcpField<string> toneBFreq;
        /// <summary>
        /// Key field whose value is the four source fields joined with hyphens. It is rebuilt in
        /// every source-value setter rather than being kept current on its own.
        /// </summary>
        private AcpKeyField combinedID;
        /// <summary>
        /// Backing store for the hot list flag. It is written by IsHotListItem but not read back by
        /// that property's getter.
        /// </summary>
        private AcpField<bool> isHotListItem;
        #endregion private members

        #region Private Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="QCIICallListCallListSection" /> class.
        /// </summary>
        internal QCIICallListCallListSection(FeatureNode parent)
            : base(parent)
        {
            // Every field is null until Init runs, so Init has to come first; any property
            // accessed before it would throw.
            Init();
        }
        #endregion Private Constructor

        #region public properties
        /// <summary>
        /// Gets or sets the system group number.
        /// </summary>
        public string SystemGroupNumber
        {
            get
            {
                return systemGroupNumber.Value;
            }
            set
            {
                systemGroupNumber.Value = value;
                // Rebuilds the key from the ToString text of all four fields in a fixed order:
                // group, format, tone A, tone B. Whenever each field's text is its value, the
                // defaults produce 55-Long-1847.56-2597.16. This assignment must come after the
                // new value is stored, or the key would hold the old group number.
                combinedID.Value = systemGroupNumber.ToString() + "-" + callFormat.ToString() + "-" + toneAFreq.ToString() + "-" + toneBFreq.ToString();
            }
        }

        /// <summary>
        /// Gets the system group number field.
        /// </summary>
        public AcpField<string> SystemGroupNumberObject
        {
            // Returns the live field object, so callers can change its value or flags directly.
            // Writing the value this way does not run the key rebuild in the SystemGroupNumber
            // setter.
            get
            {
                return systemGroupNumber;
            }
        }

        /// <summary>
        /// Each paired flag property reads or writes the matching flag on the field itself, so the
        /// flag set here is the same one the field object shows.
        /// </summary>
        public bool SystemGroupNumber_Applicable
        {
            get
            {
                return systemGroupNumber.Applicable;
            }
            set
            {
                systemGroupNumber.Applicable = value;
            }
        }

        public bool SystemGroupNumber_Editable
        {
            get
            {
                return systemGroupNumber.Editable;
            }
            set
            {
                systemGroupNumber.Editable = value;
            }
        }

        public bool SystemGroupNumber_Visible
        {
            get
            {
                return systemGroupNumber.Visible;
            }
            set
            {
                systemGroupNumber.Visible = value;
            }
        }

        public bool SystemGroupNumber_Valid
        {
            get
            {
                return systemGroupNumber.Valid;
            }
            set
            {
                systemGroupNumber.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the call format.
        /// </summary>
        public string CallFormat
        {
            get
            {
                return callFormat.Value;
            }
            set
            {
                callFormat.Value = value;
                // Same rebuild as in the other source setters. It runs only after callFormat holds
                // the new value, so the key shows this edit.
                combinedID.Value = systemGroupNumber.ToString() + "-" + callFormat.ToString() + "-" + toneAFreq.ToString() + "-" + toneBFreq.ToString();
            }
        }

        /// <summary>
        /// Gets the call format field.
        /// </summary>
        public AcpField<string> CallFormatObject
        {
            get
            {
                return callFormat;
            }
        }

        public bool CallFormat_Applicable
        {
            get
            {
                return callFormat.Applicable;
            }
            set
            {
                callFormat.Applicable = value;
            }
        }

        public bool CallFormat_Editable
        {
            get
            {
                return callFormat.Editable;
            }
            set
            {
                callFormat.Editable = value;
            }
        }

        public bool CallFormat_Visible
        {
            get
            {
                return callFormat.Visible;
            }
            set
            {
                callFormat.Visible = value;
            }
        }

        public bool CallFormat_Valid
        {
            get
            {
                return callFormat.Valid;
            }
            set
            {
                callFormat.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the tone A frequency.
        /// </summary>
        public string ToneAFreq
        {
            get
            {
                return toneAFreq.Value;
            }
            set
            {
                toneAFreq.Value = value;
                // Rebuilt after toneAFreq changes; tone A is always the third hyphen-separated
                // part of the key.
                combinedID.Value = systemGroupNumber.ToString() + "-" + callFormat.ToString() + "-" + toneAFreq.ToString() + "-" + toneBFreq.ToString();
            }
        }

        /// <summary>
        /// Gets the tone A frequency field.
        /// </summary>
        public AcpField<string> ToneAFreqObject
        {
            get
            {
                return toneAFreq;
            }
        }

        public bool ToneAFreq_Applicable
        {
            get
            {
                return toneAFreq.Applicable;
            }
            set
            {
                toneAFreq.Applicable = value;
            }
        }

        public bool ToneAFreq_Editable
        {
            get
            {
                return toneAFreq.Editable;
            }
            set
            {
                toneAFreq.Editable = value;
            }
        }

        public bool ToneAFreq_Visible
        {
            get
            {
                return toneAFreq.Visible;
            }
            set
            {
                toneAFreq.Visible = value;
            }
        }

        public bool ToneAFreq_Valid
        {
            get
            {
                return toneAFreq.Valid;
            }
            set
            {
                toneAFreq.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the tone B frequency.
        /// </summary>
        public string ToneBFreq
        {
            get
            {
                return toneBFreq.Value;
            }
            set
            {
                toneBFreq.Value = value;
                // Rebuilt after toneBFreq changes; tone B is always the last part of the key.
                combinedID.Value = systemGroupNumber.ToString() + "-" + callFormat.ToString() + "-" + toneAFreq.ToString() + "-" + toneBFreq.ToString();
            }
        }

        /// <summary>
        /// Gets the tone B frequency field.
        /// </summary>
        public AcpField<string> ToneBFreqObject
        {
            get
            {
                return toneBFreq;
            }
        }

        public bool ToneBFreq_Applicable
        {
            get
            {
                return toneBFreq.Applicable;
            }
            set
            {
                toneBFreq.Applicable = value;
            }
        }

        public bool ToneBFreq_Editable
        {
            get
            {
                return toneBFreq.Editable;
            }
            set
            {
                toneBFreq.Editable = value;
            }
        }

        public bool ToneBFreq_Visible
        {
            get
            {
                return toneBFreq.Visible;
            }
            set
            {
                toneBFreq.Visible = value;
            }
        }

        public bool ToneBFreq_Valid
        {
            get
            {
                return toneBFreq.Valid;
            }
            set
            {
                toneBFreq.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the combined ID built from the group number, call format and tone frequencies.
        /// </summary>
        public string CombinedID
        {
            get
            {
                // Computed fresh from the four fields on each read instead of returning
                // combinedID.Value. The result therefore matches the current field text even if
                // the key field's stored value was changed some other way.
                return systemGroupNumber.ToString() + "-" + callFormat.ToString() + "-" + toneAFreq.ToString() + "-" + toneBFreq.ToString();
            }
            set
            {
                // Writing this property recomputes the stored key from the four source fields,
                // using the same format as the getter.
                combinedID.Value = systemGroupNumber.ToString() + "-" + callFormat.ToString() + "-" + toneAFreq.ToString() + "-" + toneBFreq.ToString();
            }
        }

        /// <summary>
        /// Gets the combined ID key field.
        /// </summary>
        public AcpKeyField CombinedIDObject
        {
            get
            {
                return combinedID;
            }
        }

        public string CombinedID_UILabel
        {
            get
            {
                // Label comes from the key field's UI name, which Init sets from the Call_ID
                // resource.
                return combinedID.UIName;
            }
        }

        public bool CombinedID_Applicable
        {
            get
            {
                return combinedID.Applicable;
            }
            set
            {
                combinedID.Applicable = value;
            }
        }

        public bool CombinedID_Editable
        {
            get
            {
                return combinedID.Editable;
            }
            set
            {
                combinedID.Editable = value;
            }
        }

        public bool CombinedID_Visible
        {
            get
            {
                return combinedID.Visible;
            }
            set
            {
                combinedID.Visible = value;
            }
        }

        /// <summary>
        /// Internal only, so the HiddenStatic flag of the key field can be changed only from inside
        /// this assembly.
        /// </summary>
        internal bool CombinedID_HiddenStatic
        {
            get
            {
                return combinedID.HiddenStatic;
            }
            set
            {
                combinedID.HiddenStatic = value;
            }
        }

        public bool CombinedID_Valid
        {
            get
            {
                return combinedID.Valid;
            }
            set
            {
                combinedID.Valid = value;
            }
        }

        /// <summary>
        /// Gets whether the combined ID is referenced; sets the hot list flag.
        /// </summary>
        public bool IsHotListItem
        {
            get
            {
                // Reports whether the combined key field is referenced, taken from the key field
                // rather than from the isHotListItem field.
                return combinedID.IsReferenced;
            }
            set
            {
                // Stores into the isHotListItem field; the getter above reads the key field's
                // reference state instead.
                isHotListItem.Value = value;
            }
        }

        /// <summary>
        /// Browsable(false) keeps this flag property out of designer and property-grid listings
        /// that honour that attribute.
        /// </summary>
        [Browsable(false)]
        public bool IsHotListItem_Applicable
        {
            get
            {
                return isHotListItem.Applicable;
            }
            set
            {
                isHotListItem.Applicable = value;
            }
        }

        [Browsable(false)]
        public bool IsHotListItem_Editable
        {
            get
            {
                return isHotListItem.Editable;
            }
            set
            {
                isHotListItem.Editable = value;
            }
        }

        [Browsable(false)]
        public bool IsHotListItem_Visible
        {
            get
            {
                return isHotListItem.Visible;
            }
            set
            {
                isHotListItem.Visible = value;
            }
        }

        [Browsable(false)]
        public bool IsHotListItem_Valid
        {
            get
            {
                return isHotListItem.Valid;
            }
            set
            {
                isHotListItem.Valid = value;
            }
        }
        #endregion public properties

        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="QCIICallListCallListSection" /> class used <see cref="IFeature" /> deserialization.
        /// </summary>
        /// <param name="info">Serialization information object.</param>
        /// <param name="context">Serialization context object.</param>
        internal QCIICallListCallListSection(SerializationInfo info, StreamingContext context)
          : base(info, context)
        {
        }

        /// <inheritdoc />
        public override void Init()
        {
            // Default field values: the group is 55, the format is Long and the two tones are
            // 1847.56 and 2597.16, all stored as text.
            systemGroupNumber = new AcpField<string>("55", this, "SystemGroupNumber", AppResources.System_Group_Number);
            callFormat = new AcpField<string>("Long", this, "CallFormat", AppResources.Call_Format);
            toneAFreq = new AcpField<string>("1847.56", this, "ToneAFreq", AppResources.Tone_A_Freq);
            toneBFreq = new AcpField<string>("2597.16", this, "ToneBFreq", AppResources.Tone_B_Freq);
            // The key field is created with no default value, so it stays empty until a source
            // setter or the CombinedID setter fills it.
            combinedID = new AcpKeyField(this, "CombinedID", AppResources.Call_ID);
            isHotListItem = new AcpField<bool>(this, "IsHotListItem", AppResources.Hot_Listed);
            // Section name, UI label, Id 10410 and DataTransferOrder 7 are set on every Init call
            // and repeated unchanged in Init(producerFields).
            this.FeatureSectionName = "Call List";
            UIName = AppResources.Call_List;
            this.Id = 10410;
            DataTransferOrder = 7;
        }

        /// <summary>
        /// Serializes the object.
        /// </summary>
        /// <param name="info">Serialization information object.</param>
        /// <param name="context">Serialization context object.</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Only the base serialization runs; this override adds no entries of its own to info.
            base.GetObjectData(info, context);
        }
        #endregion constructor

        /// <inheritdoc />
        public override void Init(List<string> producerFields)
        {
            // Fields are recreated only during a drop operation and only when a list is given. In
            // any other case the existing field objects, along with their values and flags, are
            // left as they are.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // Names are matched exactly against the field names passed to the AcpField
                // constructors. A field that is not listed keeps its current object; for example,
                // a list holding only "CallFormat" resets the format to Long and leaves every
                // other field untouched.
                if (producerFields.Contains("SystemGroupNumber"))
                {
                    systemGroupNumber = new AcpField<string>("55", this, "SystemGroupNumber", AppResources.System_Group_Number);
                }
                if (producerFields.Contains("CallFormat"))
                {
                    callFormat = new AcpField<string>("Long", this, "CallFormat", AppResources.Call_Format);
                }
                if (producerFields.Contains("ToneAFreq"))
                {
                    toneAFreq = new AcpField<string>("1847.56", this, "ToneAFreq", AppResources.Tone_A_Freq);
                }
                if (producerFields.Contains("ToneBFreq"))
                {
                    toneBFreq = new AcpField<string>("2597.16", this, "ToneBFreq", AppResources.Tone_B_Freq);
                }
                // Recreating the key field empties its value; the value is filled again only when
                // a source setter or the CombinedID setter runs.
                if (producerFields.Contains("CombinedID"))
                {
                    combinedID = new AcpKeyField(this, "CombinedID", AppResources.Call_ID);
                }
                if (producerFields.Contains("IsHotListItem"))
                {
                    isHotListItem = new AcpField<bool>(this, "IsHotListItem", AppResources.Hot_Listed);
                }
            }
            // Section metadata is reset whether or not any fields were recreated, so calling this
            // with a null list still restores the name, label, Id and order.
            this.FeatureSectionName = "Call List";
            UIName = AppResources.Call_List;
            this.Id = 10410;
            DataTransferOrder = 7;
        }

        /// <inheritdoc />
        public override void PopulateReferences()
        {
        }

        /// <inheritdoc />
        public override void DropReferences()
        {
        }

        /// <inheritdoc />
        public override void SetConstraints()
        {
        }

        /// <inheritdoc />
        public override void SetupDependencies()
        {
        }
    }
}
