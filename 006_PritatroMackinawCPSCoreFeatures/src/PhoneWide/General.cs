/*
 * Defines one serializable settings section holding four configurable fields: three list-valued
 * and one boolean. Each field is registered with this section as its owner and exposed through
 * pass-through properties. Init() always builds all four fields with default values, UI label
 * resources, user-view categories and transfer orders, then sets the section's own name, Id and
 * order. Init(List<string>) rebuilds only the fields named in the list, and only while
 * AppInfoManager.DropOperation is true, but it always reapplies the section identity. Every
 * property forwards to the field objects, so those objects must exist before any property is read
 * or written.
 */
using System;
using System.Runtime.Remoting.Lifetime;
using System.Collections.Generic;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.PhoneWide
{
	/// <summary>
	/// The [Serializable] attribute and the protected (SerializationInfo, StreamingContext)
	/// constructor let instances go through .NET runtime serialization together with the
	/// FeatureSection base.
	/// </summary>
	[Serializable]
	public class General : FeatureSection
	{
		/// <summary>
		/// Holds the selected index into this field's LOV strings; the same object is returned by
		/// the matching public property, so callers share this instance.
		/// </summary>
		private AcpListField phnWideDialingASTRO25PhoneOverdialType_A7473;
		/// <summary>
		/// List field whose default is the first LOV entry (index 0); it is registered in the
		/// BASE_FIELD view category.
		/// </summary>
		private AcpListField phnWideGeneralDisplayFormat_A7874;
		/// <summary>
		/// Boolean field with default false; unlike the list fields it has no LOV strings, and its
		/// Value and UIValue are both Boolean.
		/// </summary>
		private AcpField<bool> phnWideGeneralManualAccessLiveDialing_A8462;
		/// <summary>
		/// Declared as AcpListField, but both Init methods assign an AcpSparseLOVField, so the
		/// runtime object is always the sparse subtype once initialised.
		/// </summary>
		private AcpListField phnWideDialingPhoneDialing_A8700;
		/// <summary>
		/// Calls Init after the base constructor so that all four field objects exist before any
		/// property on this section is used.
		/// </summary>
		public General(FeatureNode parent) : base(parent)
		{
			Init();
		}
		/// <summary>
		/// Runs only the base deserialization constructor and does not call Init.
		/// </summary>
		protected General(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		/// <summary>
		/// Builds each field from a default value or index, this section as owner, a field name
		/// string, a resource id used as the UI label, and (for list fields) the allowed-value
		/// strings. The field names passed here are the same strings that Init(List&lt;string&gt;)
		/// matches against.
		/// </summary>
		public override void Init()
		{
			this.phnWideDialingASTRO25PhoneOverdialType_A7473 = new AcpListField(
				0, // Default selected item index based on order in lov string
				this, // FeatureSection to which this AcpField belongs
				"PhnWideDialingASTRO25PhoneOverdialType_A7473", // Name of this field
                AcgResources.ID_ASTRO25PHONEOVERDIALTYPE,
				LOVs.PhnWideDialingASTRO25PhoneOverdialType_A7473LovStrs // Allowed values from lov string as specified in CodePlug DataDictionary
					);
			// The four fields use two view categories, SERVICE_USER_FIELD or BASE_FIELD. Their
			// DataTransferOrder values are 2, 7, 10 and 11, and the section itself uses 3.
			this.phnWideDialingASTRO25PhoneOverdialType_A7473.DifferentiatedUserView = DifferentiatedUserViewType.SERVICE_USER_FIELD;
			this.phnWideDialingASTRO25PhoneOverdialType_A7473.DataTransferOrder = 2;
			this.phnWideGeneralDisplayFormat_A7874 = new AcpListField(
				0, // Default selected item index based on order in lov string
				this, // FeatureSection to which this AcpField belongs
				"PhnWideGeneralDisplayFormat_A7874", // Name of this field
                AcgResources.ID_DISPLAYFORMAT,
				LOVs.PhnWideGeneralDisplayFormat_A7874LovStrs // Allowed values from lov string as specified in CodePlug DataDictionary
					);
			this.phnWideGeneralDisplayFormat_A7874.DifferentiatedUserView = DifferentiatedUserViewType.BASE_FIELD;
			this.phnWideGeneralDisplayFormat_A7874.DataTransferOrder = 7;
			this.phnWideGeneralManualAccessLiveDialing_A8462 = new AcpField<bool>(
				false, // Default field value
				this, // FeatureSection to which this AcpField belongs
				"PhnWideGeneralManualAccessLiveDialing_A8462", // Name of this field
                AcgResources.ID_MANUALACCESSLIVEDIALING
					);
			this.phnWideGeneralManualAccessLiveDialing_A8462.DifferentiatedUserView = DifferentiatedUserViewType.BASE_FIELD;
			this.phnWideGeneralManualAccessLiveDialing_A8462.DataTransferOrder = 10;
			// The default here is index 1, the second LOV entry, not 0. The extra SparseConverter
			// argument is built from the index table and the id table in LOVs for this field and
			// is passed in ahead of the owner section.
			this.phnWideDialingPhoneDialing_A8700 = new AcpSparseLOVField(
				1, // Default selected item index based on order in lov string
				new ConstraintHelper.SparseConverter(LOVs.indexPhnWideDialingPhoneDialing_A8700LovStrs, LOVs.idPhnWideDialingPhoneDialing_A8700LovStrs), // Ref to SparseConverter
				this, // FeatureSection to which this AcpField belongs
				"PhnWideDialingPhoneDialing_A8700", // Name of this field
                AcgResources.ID_PHONEDIALING,
				LOVs.PhnWideDialingPhoneDialing_A8700LovStrs // Allowed values from lov string as specified in CodePlug DataDictionary
					);
			this.phnWideDialingPhoneDialing_A8700.DifferentiatedUserView = DifferentiatedUserViewType.SERVICE_USER_FIELD;
			this.phnWideDialingPhoneDialing_A8700.DataTransferOrder = 11;
			// Section identity is set after the fields are built. Init(List<string>) sets the same
			// name, Id 10004, UI name and order 3, so either entry point leaves the section
			// identified the same way.
			FeatureSectionName = "General";
			Id = 10004;
			UIName = AcgResources.ID_GENERAL;
			DataTransferOrder = 3;
		}
		/// <summary>
		/// Selective re-initialisation: a field is recreated only if its exact name string is in
		/// producerFields. Fields not named keep whatever instance they already had.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			// If DropOperation is false or producerFields is null, no field is touched and only
			// the four identity assignments at the end run.
			if (AppInfoManager.DropOperation && producerFields != null)
			{
				
				// List<string>.Contains uses the default string equality, so the match is ordinal
				// and case-sensitive; a duplicate entry changes nothing because each name is
				// tested once.
				if (producerFields.Contains("PhnWideDialingASTRO25PhoneOverdialType_A7473"))
				{
					// Recreating the field replaces the previous instance, so any earlier
					// selection is dropped. For example, a field holding index 3 comes back with
					// the default index 0 passed to the constructor.
					this.phnWideDialingASTRO25PhoneOverdialType_A7473 = new AcpListField(
						0, // Default selected item index based on order in lov string
						this, // FeatureSection to which this AcpField belongs
						"PhnWideDialingASTRO25PhoneOverdialType_A7473", // Name of this field
                        AcgResources.ID_ASTRO25PHONEOVERDIALTYPE,
						LOVs.PhnWideDialingASTRO25PhoneOverdialType_A7473LovStrs // Allowed values from lov string as specified in CodePlug DataDictionary
						);
					this.phnWideDialingASTRO25PhoneOverdialType_A7473.DifferentiatedUserView = DifferentiatedUserViewType.SERVICE_USER_FIELD;
					this.phnWideDialingASTRO25PhoneOverdialType_A7473.DataTransferOrder = 2;
				}
				
				if (producerFields.Contains("PhnWideGeneralDisplayFormat_A7874"))
				{
					this.phnWideGeneralDisplayFormat_A7874 = new AcpListField(
						0, // Default selected item index based on order in lov string
						this, // FeatureSection to which this AcpField belongs
						"PhnWideGeneralDisplayFormat_A7874", // Name of this field
                        AcgResources.ID_DISPLAYFORMAT,
						LOVs.PhnWideGeneralDisplayFormat_A7874LovStrs // Allowed values from lov string as specified in CodePlug DataDictionary
						);
					this.phnWideGeneralDisplayFormat_A7874.DifferentiatedUserView = DifferentiatedUserViewType.BASE_FIELD;
					this.phnWideGeneralDisplayFormat_A7874.DataTransferOrder = 7;
				}
				
				if (producerFields.Contains("PhnWideGeneralManualAccessLiveDialing_A8462"))
				{
					this.phnWideGeneralManualAccessLiveDialing_A8462 = new AcpField<bool>(
						false, // Default field value
						this, // FeatureSection to which this AcpField belongs
						"PhnWideGeneralManualAccessLiveDialing_A8462", // Name of this field
                        AcgResources.ID_MANUALACCESSLIVEDIALING
						);
					this.phnWideGeneralManualAccessLiveDialing_A8462.DifferentiatedUserView = DifferentiatedUserViewType.BASE_FIELD;
					this.phnWideGeneralManualAccessLiveDialing_A8462.DataTransferOrder = 10;
				}
				
				// The sparse field is rebuilt with its own default index 1 and a fresh
				// SparseConverter, the same way Init() builds it.
				if (producerFields.Contains("PhnWideDialingPhoneDialing_A8700"))
				{
					this.phnWideDialingPhoneDialing_A8700 = new AcpSparseLOVField(
						1, // Default selected item index based on order in lov string
						new ConstraintHelper.SparseConverter(LOVs.indexPhnWideDialingPhoneDialing_A8700LovStrs, LOVs.idPhnWideDialingPhoneDialing_A8700LovStrs), // Ref to SparseConverter
						this, // FeatureSection to which this AcpField belongs
						"PhnWideDialingPhoneDialing_A8700", // Name of this field
                        AcgResources.ID_PHONEDIALING,
						LOVs.PhnWideDialingPhoneDialing_A8700LovStrs // Allowed values from lov string as specified in CodePlug DataDictionary
						);
					this.phnWideDialingPhoneDialing_A8700.DifferentiatedUserView = DifferentiatedUserViewType.SERVICE_USER_FIELD;
					this.phnWideDialingPhoneDialing_A8700.DataTransferOrder = 11;
				}
			}
			// Runs on every call, whether or not the drop branch was taken, so the section always
			// ends with Id 10004 and DataTransferOrder 3.
			FeatureSectionName = "General";
			Id = 10004;
			UIName = AcgResources.ID_GENERAL;
			DataTransferOrder = 3;
		}
		/// <summary>
		/// These four overrides, PopulateReferences, DropReferences, SetConstraints and
		/// SetupDependencies, are empty, so this section adds no references, constraints or
		/// dependencies of its own when the base framework invokes them.
		/// </summary>
		public override void PopulateReferences()
		{
		}
		public override void DropReferences()
		{
		}
		public override void SetConstraints()
		{
		}
		public override void SetupDependencies()
		{
		}
		/// <summary>
		/// Read-only view of the _HasDiffs member this section gets from its base; this class never
		/// assigns it.
		/// </summary>
		public bool HasDiffs
		{
			get
            {
                return _HasDiffs;
            }
		}
		/// <summary>
		/// Reads and writes the field's Int32 selected index directly; it relies on Init having
		/// created the field object.
		/// </summary>
		public Int32 PhnWideDialingASTRO25PhoneOverdialType_A7473Value
		{
			get
			{
				return this.phnWideDialingASTRO25PhoneOverdialType_A7473.Value;
			}
			set
			{
				this.phnWideDialingASTRO25PhoneOverdialType_A7473.Value = value;
			}
		}
		/// <summary>
		/// String form of the same selection, forwarded to the field's UIValue; the field object
		/// performs any conversion between this text and the Int32 index.
		/// </summary>
		public String PhnWideDialingASTRO25PhoneOverdialType_A7473_UIValue
		{
			get
			{
                return phnWideDialingASTRO25PhoneOverdialType_A7473.UIValue;
			}
			set
			{
                phnWideDialingASTRO25PhoneOverdialType_A7473.UIValue = value;
			}
		}
        /// <summary>
        /// Returns the field object itself rather than a copy, so changes a caller makes through it
        /// affect this section.
        /// </summary>
        public AcpListField PhnWideDialingASTRO25PhoneOverdialType_A7473
        {
            get 
            {
                return (this.phnWideDialingASTRO25PhoneOverdialType_A7473);
            }
        }

		/// <summary>
		/// Applicable, Valid, Visible and Editable are each forwarded to the field with no logic of
		/// their own, so setting one here is the same as setting it on the field object.
		/// </summary>
		public bool   PhnWideDialingASTRO25PhoneOverdialType_A7473_Applicable
		{
			get 
			{
				return this.phnWideDialingASTRO25PhoneOverdialType_A7473.Applicable;
			}
            set 
			{
				this.phnWideDialingASTRO25PhoneOverdialType_A7473.Applicable = value;
			}
		}
		
		public bool   PhnWideDialingASTRO25PhoneOverdialType_A7473_Valid
		{
			get
			{
				return this.phnWideDialingASTRO25PhoneOverdialType_A7473.Valid;
			}
			set
			{
				this.phnWideDialingASTRO25PhoneOverdialType_A7473.Valid = value;
			}
		}
		public bool   PhnWideDialingASTRO25PhoneOverdialType_A7473_Visible
		{
			get
			{
				return this.phnWideDialingASTRO25PhoneOverdialType_A7473.Visible;
			}
		    set 
            {
			    this.phnWideDialingASTRO25PhoneOverdialType_A7473.Visible = value;
            }
		}
		public bool   PhnWideDialingASTRO25PhoneOverdialType_A7473_Editable
		{
			get
			{
				return this.phnWideDialingASTRO25PhoneOverdialType_A7473.Editable;
			}
		    set 
            {
			    this.phnWideDialingASTRO25PhoneOverdialType_A7473.Editable = value;
            }
		}
		/// <summary>
		/// Internal and get-only; it returns the field's UIName, which came from the resource id
		/// passed at construction.
		/// </summary>
		internal String PhnWideDialingASTRO25PhoneOverdialType_A7473_UILabel
		{
			get
			{
				return phnWideDialingASTRO25PhoneOverdialType_A7473.UIName;
			}
		}
		/// <summary>
		/// HiddenStatic and HiddenDynamic are internal pass-throughs, so only code in this assembly
		/// can read or change them.
		/// </summary>
		internal bool PhnWideDialingASTRO25PhoneOverdialType_A7473_HiddenStatic
		{
			get
			{
				return this.phnWideDialingASTRO25PhoneOverdialType_A7473.HiddenStatic;
			}
			set
			{
				this.phnWideDialingASTRO25PhoneOverdialType_A7473.HiddenStatic = value;
			}
		}
		internal bool PhnWideDialingASTRO25PhoneOverdialType_A7473_HiddenDynamic
		{
			get
			{
				return this.phnWideDialingASTRO25PhoneOverdialType_A7473.HiddenDynamic;
			}
			set
			{
				this.phnWideDialingASTRO25PhoneOverdialType_A7473.HiddenDynamic = value;
			}
		}
        /// <summary>
        /// Per-field difference flag read from the field's own _HasDiffs, separate from the
        /// section-level HasDiffs.
        /// </summary>
        public bool PhnWideDialingASTRO25PhoneOverdialType_A7473_HasDiffs
        {
            get
            {
                return phnWideDialingASTRO25PhoneOverdialType_A7473._HasDiffs;
            }
        }

		/// <summary>
		/// Same pass-through set as the overdial field, applied to the display-format list field.
		/// </summary>
		public Int32 PhnWideGeneralDisplayFormat_A7874Value
		{
			get
			{
				return this.phnWideGeneralDisplayFormat_A7874.Value;
			}
			set
			{
				this.phnWideGeneralDisplayFormat_A7874.Value = value;
			}
		}
		public String PhnWideGeneralDisplayFormat_A7874_UIValue
		{
			get
			{
                return phnWideGeneralDisplayFormat_A7874.UIValue;
			}
			set
			{
                phnWideGeneralDisplayFormat_A7874.UIValue = value;
			}
		}
        public AcpListField PhnWideGeneralDisplayFormat_A7874
        {
            get 
            {
                return (this.phnWideGeneralDisplayFormat_A7874);
            }
        }

		public bool   PhnWideGeneralDisplayFormat_A7874_Applicable
		{
			get 
			{
				return this.phnWideGeneralDisplayFormat_A7874.Applicable;
			}
            set 
			{
				this.phnWideGeneralDisplayFormat_A7874.Applicable = value;
			}
		}
		
		public bool   PhnWideGeneralDisplayFormat_A7874_Valid
		{
			get
			{
				return this.phnWideGeneralDisplayFormat_A7874.Valid;
			}
			set
			{
				this.phnWideGeneralDisplayFormat_A7874.Valid = value;
			}
		}
		public bool   PhnWideGeneralDisplayFormat_A7874_Visible
		{
			get
			{
				return this.phnWideGeneralDisplayFormat_A7874.Visible;
			}
		    set 
            {
			    this.phnWideGeneralDisplayFormat_A7874.Visible = value;
            }
		}
		public bool   PhnWideGeneralDisplayFormat_A7874_Editable
		{
			get
			{
				return this.phnWideGeneralDisplayFormat_A7874.Editable;
			}
		    set 
            {
			    this.phnWideGeneralDisplayFormat_A7874.Editable = value;
            }
		}
		internal String PhnWideGeneralDisplayFormat_A7874_UILabel
		{
			get
			{
				return phnWideGeneralDisplayFormat_A7874.UIName;
			}
		}
		internal bool PhnWideGeneralDisplayFormat_A7874_HiddenStatic
		{
			get
			{
				return this.phnWideGeneralDisplayFormat_A7874.HiddenStatic;
			}
			set
			{
				this.phnWideGeneralDisplayFormat_A7874.HiddenStatic = value;
			}
		}
		internal bool PhnWideGeneralDisplayFormat_A7874_HiddenDynamic
		{
			get
			{
				return this.phnWideGeneralDisplayFormat_A7874.HiddenDynamic;
			}
			set
			{
				this.phnWideGeneralDisplayFormat_A7874.HiddenDynamic = value;
			}
		}
        public bool PhnWideGeneralDisplayFormat_A7874_HasDiffs
        {
            get
            {
                return phnWideGeneralDisplayFormat_A7874._HasDiffs;
            }
        }

		/// <summary>
		/// Boolean counterpart of the Int32 Value properties on the list fields.
		/// </summary>
		public Boolean PhnWideGeneralManualAccessLiveDialing_A8462Value
		{
			get
			{
				return this.phnWideGeneralManualAccessLiveDialing_A8462.Value;
			}
			set
			{
				this.phnWideGeneralManualAccessLiveDialing_A8462.Value = value;
			}
		}
        public AcpField<bool> PhnWideGeneralManualAccessLiveDialing_A8462
        {
            get 
            {
                return (this.phnWideGeneralManualAccessLiveDialing_A8462);
            }
        }

        /// <summary>
        /// Unlike the list fields, this UIValue is Boolean and uses the field's Value, so it and
        /// PhnWideGeneralManualAccessLiveDialing_A8462Value read and write exactly the same state.
        /// </summary>
        public Boolean PhnWideGeneralManualAccessLiveDialing_A8462_UIValue
		{
			get
			{
                return phnWideGeneralManualAccessLiveDialing_A8462.Value;
			}
			set
			{
                phnWideGeneralManualAccessLiveDialing_A8462.Value = value;
			}
		}
		public bool   PhnWideGeneralManualAccessLiveDialing_A8462_Applicable
		{
			get 
			{
				return this.phnWideGeneralManualAccessLiveDialing_A8462.Applicable;
			}
            set 
			{
				this.phnWideGeneralManualAccessLiveDialing_A8462.Applicable = value;
			}
		}
		
		public bool   PhnWideGeneralManualAccessLiveDialing_A8462_Valid
		{
			get
			{
				return this.phnWideGeneralManualAccessLiveDialing_A8462.Valid;
			}
			set
			{
				this.phnWideGeneralManualAccessLiveDialing_A8462.Valid = value;
			}
		}
		public bool   PhnWideGeneralManualAccessLiveDialing_A8462_Visible
		{
			get
			{
				return this.phnWideGeneralManualAccessLiveDialing_A8462.Visible;
			}
		    set 
            {
			    this.phnWideGeneralManualAccessLiveDialing_A8462.Visible = value;
            }
		}
		public bool   PhnWideGeneralManualAccessLiveDialing_A8462_Editable
		{
			get
			{
				return this.phnWideGeneralManualAccessLiveDialing_A8462.Editable;
			}
		    set 
            {
			    this.phnWideGeneralManualAccessLiveDialing_A8462.Editable = value;
            }
		}
		internal String PhnWideGeneralManualAccessLiveDialing_A8462_UILabel
		{
			get
			{
				return phnWideGeneralManualAccessLiveDialing_A8462.UIName;
			}
		}
		internal bool PhnWideGeneralManualAccessLiveDialing_A8462_HiddenStatic
		{
			get
			{
				return this.phnWideGeneralManualAccessLiveDialing_A8462.HiddenStatic;
			}
			set
			{
				this.phnWideGeneralManualAccessLiveDialing_A8462.HiddenStatic = value;
			}
		}
		internal bool PhnWideGeneralManualAccessLiveDialing_A8462_HiddenDynamic
		{
			get
			{
				return this.phnWideGeneralManualAccessLiveDialing_A8462.HiddenDynamic;
			}
			set
			{
				this.phnWideGeneralManualAccessLiveDialing_A8462.HiddenDynamic = value;
			}
		}
        public bool PhnWideGeneralManualAccessLiveDialing_A8462_HasDiffs
        {
            get
            {
                return phnWideGeneralManualAccessLiveDialing_A8462._HasDiffs;
            }
        }

		/// <summary>
		/// Int32 value of the sparse field, read and written straight through to the field object.
		/// </summary>
		public Int32 PhnWideDialingPhoneDialing_A8700Value
		{
			get
			{
				return this.phnWideDialingPhoneDialing_A8700.Value;
			}
			set
			{
				this.phnWideDialingPhoneDialing_A8700.Value = value;
			}
		}
		public String PhnWideDialingPhoneDialing_A8700_UIValue
		{
			get
			{
                return phnWideDialingPhoneDialing_A8700.UIValue;
			}
			set
			{
                phnWideDialingPhoneDialing_A8700.UIValue = value;
			}
		}
        /// <summary>
        /// Exposed with the declared type AcpListField; a caller needing members specific to
        /// AcpSparseLOVField has to cast.
        /// </summary>
        public AcpListField PhnWideDialingPhoneDialing_A8700
        {
            get 
            {
                return (this.phnWideDialingPhoneDialing_A8700);
            }
        }

		public bool   PhnWideDialingPhoneDialing_A8700_Applicable
		{
			get 
			{
				return this.phnWideDialingPhoneDialing_A8700.Applicable;
			}
            set 
			{
				this.phnWideDialingPhoneDialing_A8700.Applicable = value;
			}
		}
		
		public bool   PhnWideDialingPhoneDialing_A8700_Valid
		{
			get
			{
				return this.phnWideDialingPhoneDialing_A8700.Valid;
			}
			set
			{
				this.phnWideDialingPhoneDialing_A8700.Valid = value;
			}
		}
		public bool   PhnWideDialingPhoneDialing_A8700_Visible
		{
			get
			{
				return this.phnWideDialingPhoneDialing_A8700.Visible;
			}
		    set 
            {
			    this.phnWideDialingPhoneDialing_A8700.Visible = value;
            }
		}
		public bool   PhnWideDialingPhoneDialing_A8700_Editable
		{
			get
			{
				return this.phnWideDialingPhoneDialing_A8700.Editable;
			}
		    set 
            {
			    this.phnWideDialingPhoneDialing_A8700.Editable = value;
            }
		}
		internal String PhnWideDialingPhoneDialing_A8700_UILabel
		{
			get
			{
				return phnWideDialingPhoneDialing_A8700.UIName;
			}
		}
		internal bool PhnWideDialingPhoneDialing_A8700_HiddenStatic
		{
			get
			{
				return this.phnWideDialingPhoneDialing_A8700.HiddenStatic;
			}
			set
			{
				this.phnWideDialingPhoneDialing_A8700.HiddenStatic = value;
			}
		}
		internal bool PhnWideDialingPhoneDialing_A8700_HiddenDynamic
		{
			get
			{
				return this.phnWideDialingPhoneDialing_A8700.HiddenDynamic;
			}
			set
			{
				this.phnWideDialingPhoneDialing_A8700.HiddenDynamic = value;
			}
		}
        public bool PhnWideDialingPhoneDialing_A8700_HasDiffs
        {
            get
            {
                return phnWideDialingPhoneDialing_A8700._HasDiffs;
            }
        }

		/// <summary>
		/// Looks up another feature recordset by id through the parent recordset's container
		/// document, and returns null when no lookup can be made.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset feature = null;
			
			// Both ParentRecset and its ContainerDoc are checked before use; if either is null,
			// the lookup is skipped and null is returned.
			if (ParentRecset != null && ParentRecset.ContainerDoc != null)
			{
			    feature = ParentRecset.ContainerDoc.GetFeature(id);
			}
			
			return feature;
		}
	}
}
