/*
 * Holds five configuration fields (BCO, key, feature, short press time, long press time) in a
 * serializable FeatureSection and exposes each field's value, UI text and state flags through
 * pass-through properties. Init builds every field with its converter, range and transfer order.
 * Init(List) builds only the producer fields the caller names, and only during a drop operation.
 * Both set the same section name, id, label and transfer order. The deserialization constructor
 * does not call Init. After the base restores state, it may rebuild the BCO value from a stored
 * "BCO" string when UtilityMack.IsPortable() is true.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Win32;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using ConstraintHelper;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.Shepherds
{
	/// <summary>
	/// Two construction paths exist. The public constructor runs Init() to build fresh fields,
	/// while the protected serialization constructor relies on base(info, context) to restore them.
	/// Any new field must be created in both Init overloads and must be restored by the base
	/// deserializer, or its properties will dereference null.
	/// </summary>
	[Serializable]
	public class SignalIndependentProductIndependentProgrammableButtonListInnerSection : FeatureSection
	{
		
		#region Fields
		
        /// <summary>
        /// Declared as AcpListField, but both Init overloads store an AcpSparseLOVField built with
        /// a ConstraintHelper.SparseConverter over the LOVs index and id tables for this field. The
        /// int Value and the string UIValue are the two views the properties below forward.
        /// ShepherdsCorrectSparsLovsBCO may overwrite Value during deserialization.
        /// </summary>
        private AcpListField radErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757;
        /// <summary>
        /// Key field, created with AcgResources.ID_KEY and 14 as its last argument. Unlike the
        /// other four fields, both its Value and its UIValue properties read and write the same
        /// string Value.
        /// </summary>
        private AcpKeyField radErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194;
        /// <summary>
        /// Sparse LOV field like the BCO field, but its converter is
        /// Features.Converters.ZoneBankSparseConverter rather than
        /// ConstraintHelper.SparseConverter. The converter class must stay in step with the LOVs
        /// tables passed to it.
        /// </summary>
        private AcpListField radErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758;
        /// <summary>
        /// Range field for the short press time. Besides its numeric range, it accepts 255 as an
        /// extra custom value labelled AcgResources.ID_RADIOWIDE, and it has ShowHexValue off and
        /// ValidateAcrossRecset on.
        /// </summary>
        private AcpSimpleRangeField radErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime;
        /// <summary>
        /// Range field for the long press time, configured like the short press field apart from
        /// its range arguments: 0 to 25 with 250 as the last argument, where the short field has 0
        /// to 124 and 50.
        /// </summary>
        private AcpSimpleRangeField radErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime;
        #endregion

		// ******************** BEGIN Constructors ********************
		/// <summary>
		/// Class Constructor
		/// </summary>
		/// <param name="parent">IMPORTANT - pass this</param>
		public SignalIndependentProductIndependentProgrammableButtonListInnerSection(FeatureNode parent) : base(parent)
		{
			// by default call Init.  this should be over-ridden if needed
			Init();
		}
		
		/// <summary>
        /// Special constructor used during deserialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected SignalIndependentProductIndependentProgrammableButtonListInnerSection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			
			//Call manual deserialization code
			PreDeserializerConstructor(info, context);
		}
		// ******************** END Constructors ********************

		// ******************** BEGIN Properties ********************
		#region Properties

	    public bool HasDiffs
	    {
		    // Returns the section's own _HasDiffs flag from the base type; it does not combine the
		    // per-field _HasDiffs properties declared below, so a field-level difference is not
		    // reported here unless the base sets this flag.
		    get { return  _HasDiffs; }
	    }
        #region RadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757 - BCO
		
        /// <summary>
        /// Integer view of the BCO field. The setter writes straight to the field with no range or
        /// LOV check here, so any checking happens inside the field type.
        /// ShepherdsCorrectSparsLovsBCO uses this setter to store an index from the LOVs index
        /// table.
        /// </summary>
        public int RadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757Value
        {
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757.Value; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757.Value = value; }
        }
        /// <summary>
        /// String view of the BCO field. ShepherdsCorrectSparsLovsBCO compares this text with the
        /// serialized "BCO" string to decide whether the integer value needs to be rebuilt.
        /// </summary>
        public string RadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757_UIValue
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757.UIValue; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757.UIValue = value; }
		}
        /// <summary>
        /// Returns the field object itself, so callers can reach members of AcpListField that this
        /// section does not forward.
        /// </summary>
        public AcpListField RadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757; }
		}
        /// <summary>
        /// Each state flag below (Applicable, Valid, Visible, Editable) is a plain pass-through to
        /// the field, with no extra logic in this section. Setting one here is identical to setting
        /// it on the object returned above.
        /// </summary>
        public bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757_Applicable
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757.Applicable; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757.Applicable = value; }
		}
        public bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757_Valid
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757.Valid; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757.Valid = value; }
		}
        public bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757_Visible
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757.Visible; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757.Visible = value; }
		}	
        public bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757_Editable
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757.Editable; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757.Editable = value; }
		}
		
		/// <summary>
		/// Read-only, internal label text taken from the field's UIName, which Init sets from
		/// AcgResources.ID_BCO.
		/// </summary>
		internal string RadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757_UILabel
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757.UIName; }
		}
        /// <summary>
        /// The HiddenStatic and HiddenDynamic flags are internal pass-throughs, so only code in
        /// this assembly can change whether the field is hidden.
        /// </summary>
        internal bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757_HiddenStatic
        {
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757.HiddenStatic; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757.HiddenStatic = value; }
        }
        internal bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757_HiddenDynamic
        {
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757.HiddenDynamic; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757.HiddenDynamic = value; }
        }

        /// <summary>
        /// Reports the field's own difference flag. The section-level HasDiffs above is read from a
        /// separate flag on the base.
        /// </summary>
        public bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757_HasDiffs
        {
            get
            {
                return radErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757._HasDiffs;
            }
        }

        #endregion
        #region RadErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194 - Key
		
        /// <summary>
        /// Reads return the stored key string unchanged.
        /// </summary>
        public string RadErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194Value
        {
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194.Value; }
            // An empty or whitespace-only value is ignored and the previous key stays. A non-blank
            // value is stored as given, with its surrounding spaces kept, because only the trimmed
            // copy is tested. For example, " K1 " is stored with its spaces, while "   " leaves
            // the old key in place.
            set { if (!string.IsNullOrEmpty(value.Trim())) radErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194.Value = value; }
        }
        /// <summary>
        /// Forwards to Value rather than to a separate UI value, so reading it gives the same
        /// string as the property above. The setter skips the blank check, so an empty string
        /// written here does reach the field.
        /// </summary>
        public string RadErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194_UIValue
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194.Value; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194.Value = value; }
		}
        /// <summary>
        /// Exposes the AcpKeyField instance, whose type differs from the list and range fields, so
        /// callers needing key-specific members use this property.
        /// </summary>
        public AcpKeyField RadErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194; }
		}
        public bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194_Applicable
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194.Applicable; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194.Applicable = value; }
		}
        public bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194_Valid
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194.Valid; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194.Valid = value; }
		}
        public bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194_Visible
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194.Visible; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194.Visible = value; }
		}	
        public bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194_Editable
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194.Editable; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194.Editable = value; }
		}
		
		internal string RadErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194_UILabel
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194.UIName; }
		}
        internal bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194_HiddenStatic
        {
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194.HiddenStatic; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194.HiddenStatic = value; }
        }
        internal bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194_HiddenDynamic
        {
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194.HiddenDynamic; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194.HiddenDynamic = value; }
        }

        /// <summary>
        /// Difference flag of the key field alone.
        /// </summary>
        public bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194_HasDiffs
        {
            get
            {
                return radErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194._HasDiffs;
            }
        }

        #endregion
        #region RadErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758 - Feature
		
        /// <summary>
        /// Integer view of the feature field. Conversion between this value and the UI string is
        /// done by the ZoneBankSparseConverter given in Init.
        /// </summary>
        public int RadErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758Value
        {
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758.Value; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758.Value = value; }
        }
        /// <summary>
        /// String view of the feature field; no correction on deserialization is applied to this
        /// field, only to BCO.
        /// </summary>
        public string RadErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758_UIValue
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758.UIValue; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758.UIValue = value; }
		}
        /// <summary>
        /// Raw feature field object, typed as AcpListField though Init stores an AcpSparseLOVField.
        /// </summary>
        public AcpListField RadErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758; }
		}
        public bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758_Applicable
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758.Applicable; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758.Applicable = value; }
		}
        public bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758_Valid
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758.Valid; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758.Valid = value; }
		}
        public bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758_Visible
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758.Visible; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758.Visible = value; }
		}	
        public bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758_Editable
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758.Editable; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758.Editable = value; }
		}
		
		internal string RadErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758_UILabel
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758.UIName; }
		}
        internal bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758_HiddenStatic
        {
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758.HiddenStatic; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758.HiddenStatic = value; }
        }
        internal bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758_HiddenDynamic
        {
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758.HiddenDynamic; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758.HiddenDynamic = value; }
        }

        /// <summary>
        /// Difference flag of the feature field alone.
        /// </summary>
        public bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758_HasDiffs
        {
            get
            {
                return radErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758._HasDiffs;
            }
        }

        #endregion
        #region RadErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime - ShortPressTime
		
        /// <summary>
        /// Integer short press time. The setter performs no range check itself; the field was
        /// created with 0 and 124 as range arguments and with 255 added as a custom value.
        /// </summary>
        public int RadErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTimeValue
        {
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime.Value; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime.Value = value; }
        }
        /// <summary>
        /// Text form of the short press time. ShowHexValue is set to false in Init, and the custom
        /// value 255 has its own ID_RADIOWIDE label.
        /// </summary>
        public string RadErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime_UIValue
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime.UIValue; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime.UIValue = value; }
		}
        /// <summary>
        /// Exposes the AcpSimpleRangeField, so range-specific members such as AddCustomValue are
        /// reachable from outside the section.
        /// </summary>
        public AcpSimpleRangeField RadErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime; }
		}
        public bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime_Applicable
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime.Applicable; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime.Applicable = value; }
		}
        public bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime_Valid
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime.Valid; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime.Valid = value; }
		}
        public bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime_Visible
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime.Visible; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime.Visible = value; }
		}	
        public bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime_Editable
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime.Editable; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime.Editable = value; }
		}
		
		internal string RadErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime_UILabel
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime.UIName; }
		}
        internal bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime_HiddenStatic
        {
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime.HiddenStatic; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime.HiddenStatic = value; }
        }
        internal bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime_HiddenDynamic
        {
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime.HiddenDynamic; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime.HiddenDynamic = value; }
        }

        /// <summary>
        /// Difference flag of the short press time field alone.
        /// </summary>
        public bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime_HasDiffs
        {
            get
            {
                return radErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime._HasDiffs;
            }
        }

        #endregion
        #region RadErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime - LongPressTime
		
        /// <summary>
        /// Integer long press time, forwarded without a check. Its range arguments are 0 and 25,
        /// and 255 is added as a custom value as for the short press time.
        /// </summary>
        public int RadErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTimeValue
        {
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime.Value; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime.Value = value; }
        }
        public string RadErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime_UIValue
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime.UIValue; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime.UIValue = value; }
		}
        /// <summary>
        /// Raw long press time field, so callers can inspect its range and custom values.
        /// </summary>
        public AcpSimpleRangeField RadErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime; }
		}
        public bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime_Applicable
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime.Applicable; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime.Applicable = value; }
		}
        public bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime_Valid
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime.Valid; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime.Valid = value; }
		}
        public bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime_Visible
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime.Visible; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime.Visible = value; }
		}	
        public bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime_Editable
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime.Editable; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime.Editable = value; }
		}
		
		internal string RadErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime_UILabel
		{
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime.UIName; }
		}
        internal bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime_HiddenStatic
        {
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime.HiddenStatic; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime.HiddenStatic = value; }
        }
        internal bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime_HiddenDynamic
        {
            get { return radErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime.HiddenDynamic; }
            set { radErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime.HiddenDynamic = value; }
        }

        /// <summary>
        /// Difference flag of the long press time field alone; the last of the five per-field flags
        /// this section exposes.
        /// </summary>
        public bool RadErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime_HasDiffs
        {
            get
            {
                return radErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime._HasDiffs;
            }
        }

		
		#endregion
		#endregion
		// ******************** END Properties ********************
		
		// ******************** BEGIN Methods ********************

		/// <summary>
		/// Creates every field object of this section and sets the section properties.
		/// </summary>
        public override void Init()
        {
        
            // The thin Init(List) repeats this construction argument for argument. A change to the
            // LOV tables, converter or transfer order here must be copied there, or fields built
            // by the two paths will differ.
            radErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757 = new AcpSparseLOVField(48, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757LovStrs, LOVs.idRadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757LovStrs), this, "RadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757", AcgResources.ID_BCO, LOVs.RadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757LovStrs);
			// All five fields get DifferentiatedUserViewType.Both.
			radErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757.DifferentiatedUserView = DifferentiatedUserViewType.Both;//DUV
			// Transfer order per field as set here: BCO 5, feature 6, key 14, and -1 for both
			// press time fields. The section itself gets 1 at the end of Init.
			radErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757.DataTransferOrder = 5; 
        
            // The key field takes no converter or LOV table, only the owning section, its name,
            // its label resource and 14.
            radErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194 = new AcpKeyField(this, "RadErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194", AcgResources.ID_KEY, 14);
			radErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194.DifferentiatedUserView = DifferentiatedUserViewType.Both;//DUV
			radErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194.DataTransferOrder = 14; 
        
            // Same pattern as the BCO field, but with the ZoneBankSparseConverter and the feature
            // LOV tables.
            radErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758 = new AcpSparseLOVField(34, new Features.Converters.ZoneBankSparseConverter(LOVs.indexRadErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758LovStrs, LOVs.idRadErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758LovStrs), this, "RadErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758", AcgResources.ID_FEATURE, LOVs.RadErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758LovStrs);
			radErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758.DifferentiatedUserView = DifferentiatedUserViewType.Both;//DUV
			radErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758.DataTransferOrder = 6; 
        
            // Arguments are passed in order: 255, this section, the field name, its label, the
            // lower and upper range values 0 and 124 (converted with Convert.ToInt32), two nulls,
            // then 0 and 50. The long press field below uses the same layout with 25 and 250.
            radErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime = new AcpSimpleRangeField(255, this, "RadErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime", AcgResources.ID_SHORTPRESSTIME, Convert.ToInt32(0), Convert.ToInt32(124), null, null, 0, 50);
			radErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime.DifferentiatedUserView = DifferentiatedUserViewType.Both;//DUV
			radErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime.DataTransferOrder = -1; 
			// Registers 255 as an allowed extra value with its own label, in addition to the range
			// set in the constructor.
			radErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime.AddCustomValue(255, AcgResources.ID_RADIOWIDE);
			radErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime.ShowHexValue = false;
			// Turned on for both press time fields and for no other field in this section.
			radErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime.ValidateAcrossRecset = true;
        
            // Built like the short press field; only the upper range value (25) and the last
            // argument (250) differ.
            radErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime = new AcpSimpleRangeField(255, this, "RadErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime", AcgResources.ID_LONGPRESSTIME, Convert.ToInt32(0), Convert.ToInt32(25), null, null, 0, 250);
			radErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime.DifferentiatedUserView = DifferentiatedUserViewType.Both;//DUV
			radErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime.DataTransferOrder = -1; 
			// The same custom value 255 with the ID_RADIOWIDE label is added as for the short
			// press field, so both time fields accept it.
			radErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime.AddCustomValue(255, AcgResources.ID_RADIOWIDE);
			radErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime.ShowHexValue = false;
			radErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime.ValidateAcrossRecset = true;
        
            // load FeatureSection properties (name, id, displayName, dataTransferOrder)
            this.FeatureSectionName = "Signal Independent Product Independent Programmable Button List";
            // The section id, name, label and transfer order set here are repeated at the end of
            // Init(List), so both construction paths produce the same section identity.
            this.Id = 10030;
            this.UIName = AcgResources.ID_SIGNALINDEPENDENTPRODUCTINDEPENDENTPROGRAMMABLEBUTTONLIST;
            this.DataTransferOrder = 1;        
        
        }
        
        /// <summary>
		/// This method does a THIN object instatiation.  
		/// It will only have the bare minimum of field objects to create UI controls.
		/// This is ideal for when you wish to perform a quick population of a large list
		/// without the ovwerhead of creating more detailed field objects
		/// </summary>
		/// <param name="producerFields">List of string representations of producer field names to stub.</param>
        public override void Init(List<String> producerFields)
        {
			// Fields are built only when both conditions hold. If DropOperation is false or the
			// list is null, this method creates no field at all and only sets the section
			// properties below.
			if (AppInfoManager.DropOperation && producerFields != null)
			{
				// Each field is matched by its exact field name string through List.Contains, so a
				// misspelled or renamed entry silently leaves that field uncreated. Duplicate
				// entries in the list make no difference, since each test runs once.
				if (producerFields.Contains("RadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757"))
				{
					// Identical to the BCO construction in Init(), so the thin copy converts LOV
					// values the same way as a fully built section.
					radErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757 = new AcpSparseLOVField(48, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757LovStrs, LOVs.idRadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757LovStrs), this, "RadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757", AcgResources.ID_BCO, LOVs.RadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757LovStrs);
					radErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757.DifferentiatedUserView = DifferentiatedUserViewType.Both;//DUV
					radErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757.DataTransferOrder = 5; 
					// do not explicity set ProducerField flag in FieldInfo since field node range already accounts for it
				}
				// Key field is created only when requested, with the same settings as in Init().
				if (producerFields.Contains("RadErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194"))
				{
					radErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194 = new AcpKeyField(this, "RadErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194", AcgResources.ID_KEY, 14);
					radErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194.DifferentiatedUserView = DifferentiatedUserViewType.Both;//DUV
					radErgoCfgSignalIndependentProductIndependentProgrammableButtonKey_A21194.DataTransferOrder = 14; 
					// do not explicity set ProducerField flag in FieldInfo since field node range already accounts for it
				}
				// Feature field is created only when requested, again with the
				// ZoneBankSparseConverter.
				if (producerFields.Contains("RadErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758"))
				{
					radErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758 = new AcpSparseLOVField(34, new Features.Converters.ZoneBankSparseConverter(LOVs.indexRadErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758LovStrs, LOVs.idRadErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758LovStrs), this, "RadErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758", AcgResources.ID_FEATURE, LOVs.RadErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758LovStrs);
					radErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758.DifferentiatedUserView = DifferentiatedUserViewType.Both;//DUV
					radErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758.DataTransferOrder = 6; 
					// do not explicity set ProducerField flag in FieldInfo since field node range already accounts for it
				}
				// Built with all of its settings from Init(), including the custom value and the
				// cross-recordset validation, so a thin instance behaves the same for this field.
				if (producerFields.Contains("RadErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime"))
				{
					radErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime = new AcpSimpleRangeField(255, this, "RadErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime", AcgResources.ID_SHORTPRESSTIME, Convert.ToInt32(0), Convert.ToInt32(124), null, null, 0, 50);
					radErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime.DifferentiatedUserView = DifferentiatedUserViewType.Both;//DUV
					radErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime.DataTransferOrder = -1; 
					radErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime.AddCustomValue(255, AcgResources.ID_RADIOWIDE);
					radErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime.ShowHexValue = false;
					radErgoCfgSignalIndependentProductIndependentProgrammableButtonShortPressTime.ValidateAcrossRecset = true;
					// do not explicity set ProducerField flag in FieldInfo since field node range already accounts for it
				}
				// Long press time field follows the same rule: full settings, but only when its
				// name is in the list.
				if (producerFields.Contains("RadErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime"))
				{
					radErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime = new AcpSimpleRangeField(255, this, "RadErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime", AcgResources.ID_LONGPRESSTIME, Convert.ToInt32(0), Convert.ToInt32(25), null, null, 0, 250);
					radErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime.DifferentiatedUserView = DifferentiatedUserViewType.Both;//DUV
					radErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime.DataTransferOrder = -1; 
					radErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime.AddCustomValue(255, AcgResources.ID_RADIOWIDE);
					radErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime.ShowHexValue = false;
					radErgoCfgSignalIndependentProductIndependentProgrammableButtonLongPressTime.ValidateAcrossRecset = true;
					// do not explicity set ProducerField flag in FieldInfo since field node range already accounts for it
				}
			}        
            // load FeatureSection properties (name, id, displayName, dataTransferOrder)
            this.FeatureSectionName = "Signal Independent Product Independent Programmable Button List";
            // Runs whether or not any field was created above, so even a section with no fields
            // has its name, id, label and transfer order.
            this.Id = 10030;
            this.UIName = AcgResources.ID_SIGNALINDEPENDENTPRODUCTINDEPENDENTPROGRAMMABLEBUTTONLIST;
            this.DataTransferOrder = 1;        
        
        }
        
        /// <summary>
		/// This section has no references to populate.
		/// </summary>
		public override void PopulateReferences()
		{
			
		}

		
		/// <summary>
		/// This section has no references to drop.
		/// </summary>
		public override void DropReferences()
		{
			
		}
		
		/// <summary>
		/// This section sets no constraints.
		/// </summary>
		public override void SetConstraints()
		{
			
		}

		/// <summary>
		/// Empty, like the reference and constraint overrides above it, so no field in this section
		/// is linked to another field through this hook.
		/// </summary>
		public override void SetupDependencies()
        {
            
		}
        // ******************** END Methods ********************
        
        #region RecordSetHelpers
        private IAcpRecordset GetFeature(int id)
        {
            // Stays null unless both the parent recordset and its container document exist.
            IAcpRecordset retRecord = null;

            // Each level is checked for null before the next one is read, so a section not yet
            // attached to a recordset or document gets null instead of an exception.
            if (this.ParentRecset != null)
            {
                if (this.ParentRecset.ContainerDoc != null)
                {
                    // The lookup by id is done entirely by the container document; this helper
                    // only guards the path to it.
                    retRecord = this.ParentRecset.ContainerDoc.GetFeature(id);
                }
            }
            return retRecord;
        }
        #endregion

        /// <summary>
        /// This is method works around an issue in shepherds where formerly NOT applicable fields are enabled
        /// By default any datatypes that are LOVs will get reset to the first legacy LOV if the value is set NOT applicable and deserialized.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        private void PreDeserializerConstructor(SerializationInfo info, StreamingContext context)
        {           
            // BCO is the only field corrected here. The feature field is also a sparse LOV field,
            // but it is not passed through any correction.
            ShepherdsCorrectSparsLovsBCO(info, context); // BCO
        }

        /// <summary>
        /// Fixes BCO populating by recalculating the value and then UI value
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        private void ShepherdsCorrectSparsLovsBCO(SerializationInfo info, StreamingContext context)
        {
            string val;
            // These reads run before the try block, so the BCO field must already have been
            // restored by the base constructor when this method is called. Any exception here is
            // not caught.
            string preShepherdsUIVal = RadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757_UIValue;
            int currValue = RadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757Value;
            // The number of LOV strings sets the loop bound. The index table read at the match
            // must have at least as many entries, because it is indexed by the same position.
            int len = LOVs.RadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757LovStrs.Length;

            // The correction applies only when UtilityMack.IsPortable() returns true; otherwise
            // the value restored by the base constructor is kept as is.
            if (UtilityMack.IsPortable())
            {
                // Every exception in this block is swallowed: a missing "BCO" entry in the
                // serialization data, a cast failure, or a null string at TrimEnd. In each case
                // the field keeps whatever value deserialization restored.
                try
                {
                    // Reads the BCO text that was stored under the key "BCO", separate from the
                    // field's own serialized state.
                    val = (string)info.GetValue("BCO", typeof(string));
                    // When the stored text already equals the current UI text, nothing is
                    // rewritten. The comparison is exact, so a stored value that differs only by
                    // trailing spaces still goes through the loop.
                    if (preShepherdsUIVal != val)
                    {
                        // The loop does not stop at the first match. If the same string appears
                        // twice in the LOV list, the index from the later position is the one that
                        // remains.
                        for (int a = 0; a < len; a++)
                        {
                            // Only trailing whitespace is removed before comparing. For example, a
                            // stored "A  " matches a list entry "A", but " A" does not.
                            if (val.TrimEnd() == LOVs.RadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757LovStrs[a])
                            {
                                // Writes the index-table entry at the matched position through the
                                // Value property, not the position itself. If entry 3 of the
                                // string list matches, Value becomes entry 3 of the index table.
                                // When nothing matches, Value is left unchanged.
                                this.RadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757Value = LOVs.indexRadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757LovStrs[a];
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }
	}
}
