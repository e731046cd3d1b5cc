/*
 * Defines the "General" feature section. It holds four boolean edit flags and one sparse
 * list-of-values field for a call type code. Init builds all five fields, while the producer-field
 * overload rebuilds only the listed fields during a drop operation. Both overloads then set the
 * same section name, UI name, transfer order and Id. SetConstraints later attaches value setters
 * and applicability rules from UclWideConstraints to the four boolean fields. The properties
 * forward each field's value and state, and the nested converter maps call type codes to resource
 * labels and back.
 */
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Runtime.Serialization;

namespace SpecialFeatures.Ucl.UclWide
{
    /// <summary>
    /// Serializable section whose state sits in AcpField objects owned by this instance; each field
    /// is constructed with this section as its parent.
    /// </summary>
    [Serializable]
    public sealed class UclWideSectionGeneral : FeatureSection
    {
        /// <summary>
        /// Calls Init right away, so all five field objects exist as soon as the section is
        /// constructed from a parent node.
        /// </summary>
        internal UclWideSectionGeneral(FeatureNode parent)
            : base(parent)
        {
            Init();
        }

        /// <summary>
        /// Builds all five fields unconditionally, replacing any existing instances, then sets the
        /// section metadata.
        /// </summary>
        public override void Init()
        {
            #region Fields Initialization

            // Each boolean flag gets NON_DISPLAY and a DataTransferOrder of 1 to 4 in construction
            // order, so the A00004 field takes 3 and the A00003 field takes 4; the order follows
            // these assignments, not the numeric suffix.
            uclWideGen_UCLEdit_A00001 = new AcpField<bool>(this, "UclWideGen_UCLEdit_A00001", CommonResources.AppResources.UCL_Editable);
            uclWideGen_UCLEdit_A00001.DifferentiatedUserView = DifferentiatedUserViewType.NON_DISPLAY;
            uclWideGen_UCLEdit_A00001.DataTransferOrder = 1;
            uclWideGen_HotListEdit_A00002 = new AcpField<bool>(this, "UclWideGen_HotListEdit_A00002", CommonResources.AppResources.Hot_List_Editable);
            uclWideGen_HotListEdit_A00002.DifferentiatedUserView = DifferentiatedUserViewType.NON_DISPLAY;
            uclWideGen_HotListEdit_A00002.DataTransferOrder = 2;
            uclWideGen_PhoneNumEdit_A00004 = new AcpField<bool>(this, "UclWideGen_PhoneNumEdit_A00004", CommonResources.AppResources.Phone_Number_Editable);
            uclWideGen_PhoneNumEdit_A00004.DifferentiatedUserView = DifferentiatedUserViewType.NON_DISPLAY;
            uclWideGen_PhoneNumEdit_A00004.DataTransferOrder = 3;
            uclWideGen_RadioIdEdit_A00003 = new AcpField<bool>(this, "UclWideGen_RadioIdEdit_A00003", CommonResources.AppResources.Radio_ID_Editable);
            uclWideGen_RadioIdEdit_A00003.DifferentiatedUserView = DifferentiatedUserViewType.NON_DISPLAY;
            uclWideGen_RadioIdEdit_A00003.DataTransferOrder = 4;
            // The list-of-values field is built with its own CallTypeLOVConverter instance and
            // LOVs.CallTypeList. It is the only field with DataTransferOrder -1 and the only one
            // with UndoIgnoresSelection set.
            uclWideGen_ContactDataOrder_A00005 = new AcpSparseLOVField(new CallTypeLOVConverter(), this, "UclWideGen_ContactDataOrder_A00005", CommonResources.AppResources.Contact_Data_Order_Indicator, LOVs.CallTypeList, true);
            uclWideGen_ContactDataOrder_A00005.DifferentiatedUserView = DifferentiatedUserViewType.NON_DISPLAY;
            uclWideGen_ContactDataOrder_A00005.DataTransferOrder = -1;
            uclWideGen_ContactDataOrder_A00005.UndoIgnoresSelection = true;

            #endregion //Fields Initialization

            #region Section Initialization
            // These four section values are repeated unchanged in the producer-field overload, so
            // both paths leave the section with the same name, label, order and Id.
            FeatureSectionName = "General";
            UIName = AppResources.General_Id;
            DataTransferOrder = 1;
            Id = 10429;
            #endregion //Section Initialization
        }

        /// <summary>
        /// Only delegates to the base, so this class adds no serialized entries of its own beyond
        /// what the base writes.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Selective rebuild: a field is recreated only if AppInfoManager.DropOperation is true,
        /// the list is non-null and the list contains the field's exact name. Any other field keeps
        /// its current instance.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // If either condition fails, no field is touched and only the section metadata below
            // is set. For example, a list holding just "UclWideGen_HotListEdit_A00002" replaces
            // that one field with a fresh object and leaves the other four as they were.
            if (AppInfoManager.DropOperation && (producerFields != null))
            {
                #region Fields Initialization

                // List.Contains uses default string equality, so the name must match exactly,
                // including case, for the field to be rebuilt.
                if (producerFields.Contains("UclWideGen_UCLEdit_A00001"))
                {
                    uclWideGen_UCLEdit_A00001 = new AcpField<bool>(this, "UclWideGen_UCLEdit_A00001", CommonResources.AppResources.UCL_Editable);
                    uclWideGen_UCLEdit_A00001.DifferentiatedUserView = DifferentiatedUserViewType.NON_DISPLAY;
                    uclWideGen_UCLEdit_A00001.DataTransferOrder = 1;
                }
                if (producerFields.Contains("UclWideGen_HotListEdit_A00002"))
                {
                    uclWideGen_HotListEdit_A00002 = new AcpField<bool>(this, "UclWideGen_HotListEdit_A00002", CommonResources.AppResources.Hot_List_Editable);
                    uclWideGen_HotListEdit_A00002.DifferentiatedUserView = DifferentiatedUserViewType.NON_DISPLAY;
                    uclWideGen_HotListEdit_A00002.DataTransferOrder = 2;
                }
                if (producerFields.Contains("UclWideGen_PhoneNumEdit_A00004"))
                {
                    uclWideGen_PhoneNumEdit_A00004 = new AcpField<bool>(this, "UclWideGen_PhoneNumEdit_A00004", CommonResources.AppResources.Phone_Number_Editable);
                    uclWideGen_PhoneNumEdit_A00004.DifferentiatedUserView = DifferentiatedUserViewType.NON_DISPLAY;
                    uclWideGen_PhoneNumEdit_A00004.DataTransferOrder = 3;
                }
                if (producerFields.Contains("UclWideGen_RadioIdEdit_A00003"))
                {
                    uclWideGen_RadioIdEdit_A00003 = new AcpField<bool>(this, "UclWideGen_RadioIdEdit_A00003", CommonResources.AppResources.Radio_ID_Editable);
                    uclWideGen_RadioIdEdit_A00003.DifferentiatedUserView = DifferentiatedUserViewType.NON_DISPLAY;
                    uclWideGen_RadioIdEdit_A00003.DataTransferOrder = 4;
                }
                if (producerFields.Contains("UclWideGen_ContactDataOrder_A00005"))
                {
                    // Same settings as in Init, including its own new converter instance, so a
                    // rebuilt field matches a freshly initialized one.
                    uclWideGen_ContactDataOrder_A00005 = new AcpSparseLOVField(new CallTypeLOVConverter(), this, "UclWideGen_ContactDataOrder_A00005", CommonResources.AppResources.Contact_Data_Order_Indicator, LOVs.CallTypeList, true);
                    uclWideGen_ContactDataOrder_A00005.DifferentiatedUserView = DifferentiatedUserViewType.NON_DISPLAY;
                    uclWideGen_ContactDataOrder_A00005.DataTransferOrder = -1;
                    uclWideGen_ContactDataOrder_A00005.UndoIgnoresSelection = true;
                }

                #endregion //Fields Initialization

            }

            #region Section Initialization
            // Runs whether or not any field was rebuilt, so the section metadata is always set by
            // this overload.
            FeatureSectionName = "General";
            UIName = AppResources.General_Id;
            DataTransferOrder = 1;
            Id = 10429;
            #endregion //Section Initialization
        }

        /// <summary>
        /// Empty override: this section does nothing when the base asks it to populate references.
        /// </summary>
        public override void PopulateReferences()
        {
        }

        /// <summary>
        /// Empty override, matching PopulateReferences: there is nothing to release.
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Empty override: no dependencies are registered for these fields.
        /// </summary>
        public override void SetupDependencies()
        {
        }

        /// <summary>
        /// Attaches constraint delegates, so the four boolean fields must already exist, either
        /// from Init or from an earlier construction.
        /// </summary>
        public override void SetConstraints()
        {
            #region valueSetter
            // Value setters come from UclWideConstraints as assigned here: the UCL flag receives
            // conSetValueHotListEditable and the hot list flag receives conSetValueUclEditable.
            uclWideGen_UCLEdit_A00001.ValueSetter = UclWideConstraints.conSetValueHotListEditable;
            uclWideGen_HotListEdit_A00002.ValueSetter = UclWideConstraints.conSetValueUclEditable;
            #endregion //valueSetter
            #region isApplicable
            // The phone number and radio ID flags share the single ConUclIsEditable rule, so one
            // condition decides applicability for both.
            uclWideGen_PhoneNumEdit_A00004.IsApplicable = UclWideConstraints.ConUclIsEditable;
            uclWideGen_RadioIdEdit_A00003.IsApplicable = UclWideConstraints.ConUclIsEditable;
            #endregion //isApplicable
        }

        #region Fields and Properties

        /// <summary>
        /// Each field is exposed through the same set of wrappers: value, the field object, label,
        /// and the Applicable, Editable, Visible, HiddenStatic, Valid and HasDiffs flags. Each
        /// wrapper reads or writes the field directly and keeps no state in this class.
        /// </summary>
        public bool UclWideGen_UCLEdit_A00001Value
        {
            get { return uclWideGen_UCLEdit_A00001.Value; }
            set { uclWideGen_UCLEdit_A00001.Value = value; }
        }

        /// <summary>
        /// Hands out the live field object, so callers can change its state directly, not only
        /// through these wrappers.
        /// </summary>
        public AcpField<bool> UclWideGen_UCLEdit_A00001Object
        {
            get { return uclWideGen_UCLEdit_A00001; }
        }

        public string UclWideGen_UCLEdit_A00001_UILabel
        {
            get { return uclWideGen_UCLEdit_A00001.UIName; }
        }

        public bool UclWideGen_UCLEdit_A00001_Applicable
        {
            get { return uclWideGen_UCLEdit_A00001.Applicable; }
            set { uclWideGen_UCLEdit_A00001.Applicable = value; }
        }

        public bool UclWideGen_UCLEdit_A00001_Editable
        {
            get { return uclWideGen_UCLEdit_A00001.Editable; }
            set { uclWideGen_UCLEdit_A00001.Editable = value; }
        }

        public bool UclWideGen_UCLEdit_A00001_Visible
        {
            get { return uclWideGen_UCLEdit_A00001.Visible; }
            set { uclWideGen_UCLEdit_A00001.Visible = value; }
        }

        /// <summary>
        /// Internal, unlike the other state wrappers, so HiddenStatic can be set only within this
        /// assembly.
        /// </summary>
        internal bool UclWideGen_UCLEdit_A00001_HiddenStatic
        {
            get { return uclWideGen_UCLEdit_A00001.HiddenStatic; }
            set { uclWideGen_UCLEdit_A00001.HiddenStatic = value; }
        }

        public bool UclWideGen_UCLEdit_A00001_Valid
        {
            get { return uclWideGen_UCLEdit_A00001.Valid; }
            set { uclWideGen_UCLEdit_A00001.Valid = value; }
        }

        /// <summary>
        /// Read-only: it reports the field's _HasDiffs flag and offers no setter.
        /// </summary>
        public bool UclWideGen_UCLEdit_A00001_HasDiffs
        {
            get { return uclWideGen_UCLEdit_A00001._HasDiffs; }
        }

        public bool UclWideGen_HotListEdit_A00002Value
        {
            get { return uclWideGen_HotListEdit_A00002.Value; }
            set { uclWideGen_HotListEdit_A00002.Value = value; }
        }

        public AcpField<bool> UclWideGen_HotListEdit_A00002Object
        {
            get { return uclWideGen_HotListEdit_A00002; }
        }

        public string UclWideGen_HotListEdit_A00002_UILabel
        {
            get { return uclWideGen_HotListEdit_A00002.UIName; }
        }

        public bool UclWideGen_HotListEdit_A00002_Applicable
        {
            get { return uclWideGen_HotListEdit_A00002.Applicable; }
            set { uclWideGen_HotListEdit_A00002.Applicable = value; }
        }

        public bool UclWideGen_HotListEdit_A00002_Editable
        {
            get { return uclWideGen_HotListEdit_A00002.Editable; }
            set { uclWideGen_HotListEdit_A00002.Editable = value; }
        }

        public bool UclWideGen_HotListEdit_A00002_Visible
        {
            get { return uclWideGen_HotListEdit_A00002.Visible; }
            set { uclWideGen_HotListEdit_A00002.Visible = value; }
        }

        internal bool UclWideGen_HotListEdit_A00002_HiddenStatic
        {
            get { return uclWideGen_HotListEdit_A00002.HiddenStatic; }
            set { uclWideGen_HotListEdit_A00002.HiddenStatic = value; }
        }

        public bool UclWideGen_HotListEdit_A00002_Valid
        {
            get { return uclWideGen_HotListEdit_A00002.Valid; }
            set { uclWideGen_HotListEdit_A00002.Valid = value; }
        }

        public bool UclWideGen_HotListEdit_A00002_HasDiffs
        {
            get { return uclWideGen_HotListEdit_A00002._HasDiffs; }
        }

        public bool UclWideGen_PhoneNumEdit_A00004Value
        {
            get { return uclWideGen_PhoneNumEdit_A00004.Value; }
            set { uclWideGen_PhoneNumEdit_A00004.Value = value; }
        }

        public AcpField<bool> UclWideGen_PhoneNumEdit_A00004Object
        {
            get { return uclWideGen_PhoneNumEdit_A00004; }
        }

        public string UclWideGen_PhoneNumEdit_A00004_UILabel
        {
            get { return uclWideGen_PhoneNumEdit_A00004.UIName; }
        }

        public bool UclWideGen_PhoneNumEdit_A00004_Applicable
        {
            get { return uclWideGen_PhoneNumEdit_A00004.Applicable; }
            set { uclWideGen_PhoneNumEdit_A00004.Applicable = value; }
        }

        public bool UclWideGen_PhoneNumEdit_A00004_Editable
        {
            get { return uclWideGen_PhoneNumEdit_A00004.Editable; }
            set { uclWideGen_PhoneNumEdit_A00004.Editable = value; }
        }

        public bool UclWideGen_PhoneNumEdit_A00004_Visible
        {
            get { return uclWideGen_PhoneNumEdit_A00004.Visible; }
            set { uclWideGen_PhoneNumEdit_A00004.Visible = value; }
        }

        internal bool UclWideGen_PhoneNumEdit_A00004_HiddenStatic
        {
            get { return uclWideGen_PhoneNumEdit_A00004.HiddenStatic; }
            set { uclWideGen_PhoneNumEdit_A00004.HiddenStatic = value; }
        }

        public bool UclWideGen_PhoneNumEdit_A00004_Valid
        {
            get { return uclWideGen_PhoneNumEdit_A00004.Valid; }
            set { uclWideGen_PhoneNumEdit_A00004.Valid = value; }
        }

        public bool UclWideGen_PhoneNumEdit_A00004_HasDiffs
        {
            get { return uclWideGen_PhoneNumEdit_A00004._HasDiffs; }
        }

        public bool UclWideGen_RadioIdEdit_A00003Value
        {
            get { return uclWideGen_RadioIdEdit_A00003.Value; }
            set { uclWideGen_RadioIdEdit_A00003.Value = value; }
        }

        public AcpField<bool> UclWideGen_RadioIdEdit_A00003Object
        {
            get { return uclWideGen_RadioIdEdit_A00003; }
        }

        public string UclWideGen_RadioIdEdit_A00003_UILabel
        {
            get { return uclWideGen_RadioIdEdit_A00003.UIName; }
        }

        public bool UclWideGen_RadioIdEdit_A00003_Applicable
        {
            get { return uclWideGen_RadioIdEdit_A00003.Applicable; }
            set { uclWideGen_RadioIdEdit_A00003.Applicable = value; }
        }

        public bool UclWideGen_RadioIdEdit_A00003_Editable
        {
            get { return uclWideGen_RadioIdEdit_A00003.Editable; }
            set { uclWideGen_RadioIdEdit_A00003.Editable = value; }
        }

        public bool UclWideGen_RadioIdEdit_A00003_Visible
        {
            get { return uclWideGen_RadioIdEdit_A00003.Visible; }
            set { uclWideGen_RadioIdEdit_A00003.Visible = value; }
        }

        internal bool UclWideGen_RadioIdEdit_A00003_HiddenStatic
        {
            get { return uclWideGen_RadioIdEdit_A00003.HiddenStatic; }
            set { uclWideGen_RadioIdEdit_A00003.HiddenStatic = value; }
        }

        public bool UclWideGen_RadioIdEdit_A00003_Valid
        {
            get { return uclWideGen_RadioIdEdit_A00003.Valid; }
            set { uclWideGen_RadioIdEdit_A00003.Valid = value; }
        }

        public bool UclWideGen_RadioIdEdit_A00003_HasDiffs
        {
            get { return uclWideGen_RadioIdEdit_A00003._HasDiffs; }
        }

        /// <summary>
        /// The value is the integer code that CallTypeLOVConverter turns into a label; it is typed
        /// int, unlike the boolean fields above.
        /// </summary>
        public int UclWideGen_ContactDataOrder_A00005Value
        {
            get { return uclWideGen_ContactDataOrder_A00005.Value; }
            set { uclWideGen_ContactDataOrder_A00005.Value = value; }
        }

        public AcpSparseLOVField UclWideGen_ContactDataOrder_A00005Object
        {
            get { return uclWideGen_ContactDataOrder_A00005; }
        }

        /// <summary>
        /// Only the list-of-values field exposes a UIValue wrapper, which passes the display text
        /// to and from the field.
        /// </summary>
        public string UclWideGen_ContactDataOrder_A00005_UIValue
        {
            get { return uclWideGen_ContactDataOrder_A00005.UIValue; }
            set { uclWideGen_ContactDataOrder_A00005.UIValue = value; }
        }

        public string UclWideGen_ContactDataOrder_A00005_UILabel
        {
            get { return uclWideGen_ContactDataOrder_A00005.UIName; }
        }

        public bool UclWideGen_ContactDataOrder_A00005_Applicable
        {
            get { return uclWideGen_ContactDataOrder_A00005.Applicable; }
            set { uclWideGen_ContactDataOrder_A00005.Applicable = value; }
        }

        public bool UclWideGen_ContactDataOrder_A00005_Editable
        {
            get { return uclWideGen_ContactDataOrder_A00005.Editable; }
            set { uclWideGen_ContactDataOrder_A00005.Editable = value; }
        }

        public bool UclWideGen_ContactDataOrder_A00005_Visible
        {
            get { return uclWideGen_ContactDataOrder_A00005.Visible; }
            set { uclWideGen_ContactDataOrder_A00005.Visible = value; }
        }

        internal bool UclWideGen_ContactDataOrder_A00005_HiddenStatic
        {
            get { return uclWideGen_ContactDataOrder_A00005.HiddenStatic; }
            set { uclWideGen_ContactDataOrder_A00005.HiddenStatic = value; }
        }

        public bool UclWideGen_ContactDataOrder_A00005_Valid
        {
            get { return uclWideGen_ContactDataOrder_A00005.Valid; }
            set { uclWideGen_ContactDataOrder_A00005.Valid = value; }
        }

        public bool UclWideGen_ContactDataOrder_A00005_HasDiffs
        {
            get { return uclWideGen_ContactDataOrder_A00005._HasDiffs; }
        }

        #endregion //Fields and Properties

        #region Data Members

        /// <summary>
        /// Backing fields assigned by Init or by the producer-field overload; the properties above
        /// dereference them without a null check.
        /// </summary>
        private AcpField<bool> uclWideGen_UCLEdit_A00001;

        private AcpField<bool> uclWideGen_HotListEdit_A00002;

        private AcpField<bool> uclWideGen_PhoneNumEdit_A00004;

        private AcpField<bool> uclWideGen_RadioIdEdit_A00003;


        /// <summary>
        /// The one field typed AcpSparseLOVField, holding the integer call type code.
        /// </summary>
        private AcpSparseLOVField uclWideGen_ContactDataOrder_A00005;

        #endregion //Data Members

        #region Constructors

        /// <summary>
        /// Deserialization constructor: it passes the data to the base only and does not call Init,
        /// so this class builds no fields here.
        /// </summary>
        internal UclWideSectionGeneral(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
        #endregion //Constructors

        #region HasDiffs
        /// <summary>
        /// Reports the section-level _HasDiffs from the base, separate from the per-field HasDiffs
        /// properties.
        /// </summary>
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }
        #endregion //HasDiffs

        #region Converters

        /// <summary>
        /// Two-way map between call type codes and localized labels: 1, 2, 3, 4, 7 and 8 each have
        /// their own label, and any other code shows the default label.
        /// </summary>
        internal class CallTypeLOVConverter : IValueConverter
        {
            /// <summary>
            /// The value is unboxed straight to int, so a boxed value of another type throws
            /// instead of falling back to the default. Codes 5 and 6, for example, fall through to
            /// DEFAULT_Id.
            /// </summary>
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                return (int)value switch
                {
                    1 => CommonResources.AppResources.Trunk_A25,
                    2 => CommonResources.AppResources.Trunk_T2,
                    3 => CommonResources.AppResources.Conv_MDC,
                    4 => CommonResources.AppResources.Conv_ASTRO,
                    7 => CommonResources.AppResources.Mobile_Phone,
                    8 => CommonResources.AppResources.Work_Phone,
                    _ => CommonResources.AppResources.DEFAULT_Id,
                };
            }

            /// <summary>
            /// Compares the incoming string to each resource label in turn and returns the first
            /// match's code. A label matching none of them, including the default label, returns 0.
            /// </summary>
            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                // Cast to string, so a non-string value throws here instead of returning 0.
                string label = (string)value;

                if (label == CommonResources.AppResources.Trunk_A25) { return 1; }
                if (label == CommonResources.AppResources.Trunk_T2) { return 2; }
                if (label == CommonResources.AppResources.Conv_MDC) { return 3; }
                if (label == CommonResources.AppResources.Conv_ASTRO) { return 4; }
                if (label == CommonResources.AppResources.Mobile_Phone) { return 7; }
                if (label == CommonResources.AppResources.Work_Phone) { return 8; }
                // No code maps back to 5 or 6: code 7 round-trips as 7 -> Mobile_Phone -> 7, but
                // code 5 becomes DEFAULT_Id and comes back as 0.
                return 0;
            }
        }

        #endregion Converters
    }
}
