/*
 * Holds the fields of one DTMF code record: an access code and a deaccess code, both string fields
 * that pass values through PackAndunpackPhoneDigitString, plus a key field. Init builds all three
 * fields and then sets the section's name and Id 10001. Init(List<string>) builds only the fields
 * named in the list, and only during a drop operation. SetConstraints attaches the deaccess length
 * check. The many properties below forward value, state and diff flags straight to the three
 * fields, so Init must have built a field before its properties are used.
 */
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.PhoneWide
{
    /// <summary>
    /// The Inner Section under this section is defined is grouped through this class.
    /// </summary>
    [Serializable]
    public class DTMFCodesInnerSection : FeatureSection
    {
        /// <summary>
        /// Access code field; its converter's Convert turns A, B and C into *, # and P, and
        /// ConvertBack does the reverse, each keeping at most 4 characters.
        /// </summary>
        AcpFieldX<string,string> phnWideDTMFCodesAccess_A7381;
        /// <summary>
        /// Deaccess code field, built like the access field with the same converter; SetConstraints
        /// gives it the only validator in this section.
        /// </summary>
        AcpFieldX<string,string> phnWideDTMFCodesDeaccess_A7803;
        /// <summary>
        /// Key field of the record; unlike the two code fields it is built with no converter, and
        /// its Value setter below ignores blank input.
        /// </summary>
        AcpKeyField phnWideDTMFCodesKeyofDTMFCodesTable_A12800;


        /// <summary>
        /// The Constructor for instantiation with a parent.
        /// </summary>
        /// <remarks>
        /// Creates the Fields for all Records created
        /// </remarks>
        public DTMFCodesInnerSection(FeatureNode parent)
            : base(parent)
        {
            // Builds the fields at construction so the forwarding properties and SetConstraints
            // find them set; the deserialization constructor does not call Init.
            Init();

        }


        #region Deserialization Constructor
        /// <summary>
        /// The Constructor for Deserializing the section.
        /// </summary>

        protected DTMFCodesInnerSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        public override void Init()
        {
            // First instantiate all the simple fields, then loop through all records and instantiate all records.
            

            phnWideDTMFCodesAccess_A7381 = new AcpFieldX<string,string>("A1CB",new PackAndunpackPhoneDigitString(),this, "PhnWideDTMFCodesAccess_A7381",AcgResources.ID_ACCESS);
            // The FORMAT view and the transfer orders 1, 3 and 12 are set the same way in both
            // Init overloads, so a field built by either path carries identical settings; a change
            // to one overload needs the same change in the other.
            phnWideDTMFCodesAccess_A7381.DifferentiatedUserView = DifferentiatedUserViewType.FORMAT;
            phnWideDTMFCodesAccess_A7381.DataTransferOrder = 1;
            phnWideDTMFCodesDeaccess_A7803 = new AcpFieldX<string,string>("A1CB",new PackAndunpackPhoneDigitString(),this, "PhnWideDTMFCodesDeaccess_A7803",AcgResources.ID_DEACCESS);
            phnWideDTMFCodesDeaccess_A7803.DifferentiatedUserView = DifferentiatedUserViewType.FORMAT;
            phnWideDTMFCodesDeaccess_A7803.DataTransferOrder = 3;
            phnWideDTMFCodesKeyofDTMFCodesTable_A12800 = new AcpKeyField(this, "PhnWideDTMFCodesKeyofDTMFCodesTable_A12800", AcgResources.ID_DTMFCODES, 14);
            phnWideDTMFCodesKeyofDTMFCodesTable_A12800.DifferentiatedUserView = DifferentiatedUserViewType.FORMAT;
            phnWideDTMFCodesKeyofDTMFCodesTable_A12800.DataTransferOrder = 12;
            
            // Id 10001 is the value DTMFCodesInner passes to its indexer to get this section back,
            // so the two numbers must stay equal.
            FeatureSectionName = "DTMF Codes";
            Id = 10001;
            UIName = AcgResources.ID_DTMFCODES;
            DataTransferOrder = 1;


        }

        public override void Init(List<string> producerFields)
        {
            // This overload builds fields only during a drop operation with a non-null list. In
            // every other case no field is created here, and only the section's name, Id, UI name
            // and order are set.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // Names are matched exactly against the field names given at construction. For
                // example, a list holding only "PhnWideDTMFCodesDeaccess_A7803" builds the
                // deaccess field alone and leaves the access and key fields as they were.
                if (producerFields.Contains("PhnWideDTMFCodesAccess_A7381"))
                {
                    phnWideDTMFCodesAccess_A7381 = new AcpFieldX<string,string>("A1CB",new PackAndunpackPhoneDigitString(),this, "PhnWideDTMFCodesAccess_A7381",AcgResources.ID_ACCESS);
                    phnWideDTMFCodesAccess_A7381.DifferentiatedUserView = DifferentiatedUserViewType.FORMAT;
                    phnWideDTMFCodesAccess_A7381.DataTransferOrder = 1;
                }
                if (producerFields.Contains("PhnWideDTMFCodesDeaccess_A7803"))
                {
                    phnWideDTMFCodesDeaccess_A7803 = new AcpFieldX<string,string>("A1CB",new PackAndunpackPhoneDigitString(),this, "PhnWideDTMFCodesDeaccess_A7803",AcgResources.ID_DEACCESS);
                    phnWideDTMFCodesDeaccess_A7803.DifferentiatedUserView = DifferentiatedUserViewType.FORMAT;
                    phnWideDTMFCodesDeaccess_A7803.DataTransferOrder = 3;
                }
                if (producerFields.Contains("PhnWideDTMFCodesKeyofDTMFCodesTable_A12800"))
                {
                    phnWideDTMFCodesKeyofDTMFCodesTable_A12800 = new AcpKeyField(this, "PhnWideDTMFCodesKeyofDTMFCodesTable_A12800", AcgResources.ID_DTMFCODES, 14);
                    phnWideDTMFCodesKeyofDTMFCodesTable_A12800.DifferentiatedUserView = DifferentiatedUserViewType.FORMAT;
                    phnWideDTMFCodesKeyofDTMFCodesTable_A12800.DataTransferOrder = 12;
                }
            }
                // Runs whether or not any field was built, so the section is identified as Id
                // 10001 in every case.
                FeatureSectionName = "DTMF Codes";
                Id = 10001;
                UIName = AcgResources.ID_DTMFCODES;
                DataTransferOrder = 1;

        }

        public override void PopulateReferences()
        {
        }

        public override void DropReferences()
        {
        }

        public override void SetConstraints()
        {
            #region Default Implementation
            // Needs the deaccess field to exist, since it is used directly. The check in
            // PhoneWideConstraints accepts a null Value or one of at most 4 characters: "1234"
            // passes and "12345" fails.
            phnWideDTMFCodesDeaccess_A7803.IsValid = PhoneWideConstraints.ConVerifyDtmfCodesLengthForPhnDeaccessGui;

        #endregion

        }

        public override void SetupDependencies()
        {
        }
        /// <summary>
        /// Reports the section's own diff flag from the base class; each field's diff flag is read
        /// through the matching _HasDiffs property below.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }

        /// <summary>
        /// Reads and writes the field's Value directly; the _UIValue property beside it goes
        /// through the field's UIValue instead.
        /// </summary>
        public string PhnWideDTMFCodesAccess_A7381Value
        {
            get
            {
                return phnWideDTMFCodesAccess_A7381.Value;
            }
            set
            {
                phnWideDTMFCodesAccess_A7381.Value = value;
            }
        }
        /// <summary>
        /// Exposes the field object itself, which PhoneWideConstraints reads to check the deaccess
        /// value; the same accessor shape repeats for the other two fields.
        /// </summary>
        public AcpFieldX<string,string> PhnWideDTMFCodesAccess_A7381
        {
            get { return phnWideDTMFCodesAccess_A7381; }
        }
        public string PhnWideDTMFCodesAccess_A7381_UIValue
        {
            get
            {
                return phnWideDTMFCodesAccess_A7381.UIValue;
            }
            set
            {
                phnWideDTMFCodesAccess_A7381.UIValue = value ;
            }
        }
        public  bool PhnWideDTMFCodesAccess_A7381_Applicable
        {
            get
            {
                return phnWideDTMFCodesAccess_A7381.Applicable;
            }
            set
            {
                phnWideDTMFCodesAccess_A7381.Applicable = value;
            }
        }
        public  bool PhnWideDTMFCodesAccess_A7381_Valid
        {
            get
            {
                return phnWideDTMFCodesAccess_A7381.Valid;
            }
            set
            {
                phnWideDTMFCodesAccess_A7381.Valid = value;
            }
        }
        public  bool PhnWideDTMFCodesAccess_A7381_Visible
        {
            get
            {
                return phnWideDTMFCodesAccess_A7381.Visible;
            }
            set
            {
                phnWideDTMFCodesAccess_A7381.Visible = value;
            }
        }
        public  bool PhnWideDTMFCodesAccess_A7381_Editable
        {
            get
            {
                return phnWideDTMFCodesAccess_A7381.Editable;
            }
            set
            {
                phnWideDTMFCodesAccess_A7381.Editable = value;
            }
        }
        /// <summary>
        /// Has no setter, so the label can only change through the field's own UIName.
        /// </summary>
        internal  string PhnWideDTMFCodesAccess_A7381_UILabel
        {
            get
            {
                return phnWideDTMFCodesAccess_A7381.UIName;
            }
        }
        /// <summary>
        /// HiddenStatic and HiddenDynamic are two separate flags forwarded as they are; nothing
        /// here combines them.
        /// </summary>
        internal  bool PhnWideDTMFCodesAccess_A7381_HiddenStatic
        {
            get
            {
                return phnWideDTMFCodesAccess_A7381.HiddenStatic;
            }
            set
            {
                phnWideDTMFCodesAccess_A7381.HiddenStatic = value;
            }
        }
        internal  bool PhnWideDTMFCodesAccess_A7381_HiddenDynamic
        {
            get
            {
                return phnWideDTMFCodesAccess_A7381.HiddenDynamic;
            }
            set
            {
                phnWideDTMFCodesAccess_A7381.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Reads the field's _HasDiffs member directly and offers no setter.
        /// </summary>
        public  bool PhnWideDTMFCodesAccess_A7381_HasDiffs
        {
            get
            {
                return phnWideDTMFCodesAccess_A7381._HasDiffs;
            }
        }
        /// <summary>
        /// Writes here are not length-checked; the 4-character rule for deaccess is the IsValid
        /// delegate attached in SetConstraints.
        /// </summary>
        public string PhnWideDTMFCodesDeaccess_A7803Value
        {
            get
            {
                return phnWideDTMFCodesDeaccess_A7803.Value;
            }
            set
            {
                phnWideDTMFCodesDeaccess_A7803.Value = value;
            }
        }
        public AcpFieldX<string,string> PhnWideDTMFCodesDeaccess_A7803
        {
            get { return phnWideDTMFCodesDeaccess_A7803; }
        }
        public string PhnWideDTMFCodesDeaccess_A7803_UIValue
        {
            get
            {
                return phnWideDTMFCodesDeaccess_A7803.UIValue;
            }
            set
            {
                phnWideDTMFCodesDeaccess_A7803.UIValue = value ;
            }
        }
        public  bool PhnWideDTMFCodesDeaccess_A7803_Applicable
        {
            get
            {
                return phnWideDTMFCodesDeaccess_A7803.Applicable;
            }
            set
            {
                phnWideDTMFCodesDeaccess_A7803.Applicable = value;
            }
        }
        public  bool PhnWideDTMFCodesDeaccess_A7803_Valid
        {
            get
            {
                return phnWideDTMFCodesDeaccess_A7803.Valid;
            }
            set
            {
                phnWideDTMFCodesDeaccess_A7803.Valid = value;
            }
        }
        public  bool PhnWideDTMFCodesDeaccess_A7803_Visible
        {
            get
            {
                return phnWideDTMFCodesDeaccess_A7803.Visible;
            }
            set
            {
                phnWideDTMFCodesDeaccess_A7803.Visible = value;
            }
        }
        public  bool PhnWideDTMFCodesDeaccess_A7803_Editable
        {
            get
            {
                return phnWideDTMFCodesDeaccess_A7803.Editable;
            }
            set
            {
                phnWideDTMFCodesDeaccess_A7803.Editable = value;
            }
        }
        internal  string PhnWideDTMFCodesDeaccess_A7803_UILabel
        {
            get
            {
                return phnWideDTMFCodesDeaccess_A7803.UIName;
            }
        }
        internal  bool PhnWideDTMFCodesDeaccess_A7803_HiddenStatic
        {
            get
            {
                return phnWideDTMFCodesDeaccess_A7803.HiddenStatic;
            }
            set
            {
                phnWideDTMFCodesDeaccess_A7803.HiddenStatic = value;
            }
        }
        internal  bool PhnWideDTMFCodesDeaccess_A7803_HiddenDynamic
        {
            get
            {
                return phnWideDTMFCodesDeaccess_A7803.HiddenDynamic;
            }
            set
            {
                phnWideDTMFCodesDeaccess_A7803.HiddenDynamic = value;
            }
        }
        public  bool PhnWideDTMFCodesDeaccess_A7803_HasDiffs
        {
            get
            {
                return phnWideDTMFCodesDeaccess_A7803._HasDiffs;
            }
        }
        public string PhnWideDTMFCodesKeyofDTMFCodesTable_A12800Value
        {
            get
            {
                return phnWideDTMFCodesKeyofDTMFCodesTable_A12800.Value;
            }
            set
            {

                // Blank input is dropped and the current key kept, so "" or "   " changes nothing.
                // " 7 " is stored as given, untrimmed, because the trim is used only for the test.
                if(!(string.IsNullOrEmpty(value.Trim())))
                phnWideDTMFCodesKeyofDTMFCodesTable_A12800.Value = value;
            }
        }
        /// <summary>
        /// Unlike the other _UIValue properties, this one uses the key field's Value both ways and
        /// skips the blank check above, so an empty string does reach the key.
        /// </summary>
        public string PhnWideDTMFCodesKeyofDTMFCodesTable_A12800_UIValue
        {
            get
            {
                return phnWideDTMFCodesKeyofDTMFCodesTable_A12800.Value;
            }
            set
            {
                phnWideDTMFCodesKeyofDTMFCodesTable_A12800.Value = value ;
            }
        }
        /// <summary>
        /// Returns an AcpKeyField, not an AcpFieldX, so callers get a different field type here
        /// than from the two code fields.
        /// </summary>
        public AcpKeyField PhnWideDTMFCodesKeyofDTMFCodesTable_A12800
        {
            get { return phnWideDTMFCodesKeyofDTMFCodesTable_A12800; }
        }
        public  bool PhnWideDTMFCodesKeyofDTMFCodesTable_A12800_Applicable
        {
            get
            {
                return phnWideDTMFCodesKeyofDTMFCodesTable_A12800.Applicable;
            }
            set
            {
                phnWideDTMFCodesKeyofDTMFCodesTable_A12800.Applicable = value;
            }
        }
        public  bool PhnWideDTMFCodesKeyofDTMFCodesTable_A12800_Valid
        {
            get
            {
                return phnWideDTMFCodesKeyofDTMFCodesTable_A12800.Valid;
            }
            set
            {
                phnWideDTMFCodesKeyofDTMFCodesTable_A12800.Valid = value;
            }
        }
        public  bool PhnWideDTMFCodesKeyofDTMFCodesTable_A12800_Visible
        {
            get
            {
                return phnWideDTMFCodesKeyofDTMFCodesTable_A12800.Visible;
            }
            set
            {
                phnWideDTMFCodesKeyofDTMFCodesTable_A12800.Visible = value;
            }
        }
        public  bool PhnWideDTMFCodesKeyofDTMFCodesTable_A12800_Editable
        {
            get
            {
                return phnWideDTMFCodesKeyofDTMFCodesTable_A12800.Editable;
            }
            set
            {
                phnWideDTMFCodesKeyofDTMFCodesTable_A12800.Editable = value;
            }
        }
        internal  string PhnWideDTMFCodesKeyofDTMFCodesTable_A12800_UILabel
        {
            get
            {
                return phnWideDTMFCodesKeyofDTMFCodesTable_A12800.UIName;
            }
        }
        internal  bool PhnWideDTMFCodesKeyofDTMFCodesTable_A12800_HiddenStatic
        {
            get
            {
                return phnWideDTMFCodesKeyofDTMFCodesTable_A12800.HiddenStatic;
            }
            set
            {
                phnWideDTMFCodesKeyofDTMFCodesTable_A12800.HiddenStatic = value;
            }
        }
        internal  bool PhnWideDTMFCodesKeyofDTMFCodesTable_A12800_HiddenDynamic
        {
            get
            {
                return phnWideDTMFCodesKeyofDTMFCodesTable_A12800.HiddenDynamic;
            }
            set
            {
                phnWideDTMFCodesKeyofDTMFCodesTable_A12800.HiddenDynamic = value;
            }
        }
        public  bool PhnWideDTMFCodesKeyofDTMFCodesTable_A12800_HasDiffs
        {
            get
            {
                return phnWideDTMFCodesKeyofDTMFCodesTable_A12800._HasDiffs;
            }
        }

        /// <summary>
        /// Looks up a feature by Id in the document that holds the parent recordset. It returns
        /// null when either the parent recordset or its document is null, so callers must handle
        /// null.
        /// </summary>
        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            SeldeTro.IAcpRecordset feature = null;
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                feature = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }
    }
}
