using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
    /// <summary>
    /// A read-only feature section with five radio-information fields. SetConstraints marks every
    /// field as always non-editable, so values only arrive from the radio or from a loaded record,
    /// never from the user.
    /// </summary>
    [Serializable]
    public class FLASHport : FeatureSection
    {
        #region "Members"

        AcpField<string> radInfoFLASHportFLASHcode_A8132;
        AcpField<string> radInfoFLASHportIButton_A8217;
        AcpRangeField<int, string> radInfoFLASHportLastUpgradeSource_A8387;
        AcpFieldX<long, string> radInfoLabtoolLastFLASHKeyDateStampData_A8388;
        AcpField<int> radInfoFLASHportNumberofTimesFlashed_A8581;

        #endregion 

        #region "Constructors"

        public FLASHport(FeatureNode parent)
            : base(parent)
        {
            Init();
        }

        protected FLASHport(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
        #endregion

        #region "Field initialization"

        public override void Init()
        {


            // The constructor default "000001-000000-9-000000-000000" is 29 characters, which
            // matches the length argument of 29. Keep the two in step if the default format
            // changes.
            radInfoFLASHportFLASHcode_A8132 = new AcpStringField("000001-000000-9-000000-000000", this, "RadInfoFLASHportFLASHcode_A8132", AcgResources.ID_FLASHCODE, 29);
            radInfoFLASHportFLASHcode_A8132.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Normal;
            // A DataTransferOrder of -1 is given to every field in this section, while the section
            // itself gets 4. The per-field value is not used as a positive ordering here.
            radInfoFLASHportFLASHcode_A8132.DataTransferOrder = -1;








            // The default of twelve zeros matches the length argument of 12.
            radInfoFLASHportIButton_A8217 = new AcpStringField("000000000000", this, "RadInfoFLASHportIButton_A8217", AcgResources.ID_IBUTTON, 12);
            radInfoFLASHportIButton_A8217.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Normal;
            radInfoFLASHportIButton_A8217.DataTransferOrder = -1;











            // The default is 3, and the range arguments are 0 to 43 with a step of 1.
            // UnpackAndpackExtProgmgSrc converts between the stored int and its displayed string.
            radInfoFLASHportLastUpgradeSource_A8387 = new AcpRangeField<int, string>(3, new UnpackAndpackExtProgmgSrc(), this, "RadInfoFLASHportLastUpgradeSource_A8387", AcgResources.ID_LASTUPGRADESOURCE, 0, 43, 1);
            radInfoFLASHportLastUpgradeSource_A8387.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
            radInfoFLASHportLastUpgradeSource_A8387.DataTransferOrder = -1;
            // ShowHexValue is turned off, so the UI shows the converted text rather than the raw
            // number in hex.
            radInfoFLASHportLastUpgradeSource_A8387.ShowHexValue = false;

            // The long timestamp defaults to 0. DateTimeFormatConverter produces the string that
            // the _UIValue property returns, so that property reads the formatted date, not the
            // raw long.
            radInfoLabtoolLastFLASHKeyDateStampData_A8388 = new AcpFieldX<long, string>(0, new DateTimeFormatConverter(), this, "RadInfoLabtoolLastFLASHKeyDateStampData_A8388", AcgResources.ID_LASTFLASHEDTIMEANDDATE);
            radInfoLabtoolLastFLASHKeyDateStampData_A8388.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Normal;
            radInfoLabtoolLastFLASHKeyDateStampData_A8388.DataTransferOrder = -1;

            // A plain int counter with no range or converter. Its _UIValue property returns the
            // int itself.
            radInfoFLASHportNumberofTimesFlashed_A8581 = new AcpField<int>(0, this, "RadInfoFLASHportNumberofTimesFlashed_A8581", AcgResources.ID_NUMBEROFTIMESFLASHED);
            radInfoFLASHportNumberofTimesFlashed_A8581.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
            radInfoFLASHportNumberofTimesFlashed_A8581.DataTransferOrder = -1;



            ///Set up Feature Section fields
            FeatureSectionName = "FLASHport";
            // Id 10111, FeatureSectionName and DataTransferOrder 4 are set identically in both
            // Init overloads. Change them together so that both construction paths identify the
            // section the same way.
            Id = 10111;
            UIName = AcgResources.ID_FLASHPORT;
            DataTransferOrder = 4;
        }

        /// <summary>
        /// This overload re-creates only the fields whose names appear in producerFields, and only
        /// when AppInfoManager.DropOperation is true. In every other case the existing field
        /// objects are kept as they are, and only the section identity is reassigned. The names
        /// tested here must match the name strings passed to the field constructors exactly.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // A null list skips all field re-creation instead of throwing.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                if (producerFields.Contains("RadInfoFLASHportFLASHcode_A8132"))
                {

                    radInfoFLASHportFLASHcode_A8132 = new AcpStringField("000001-000000-9-000000-000000", this, "RadInfoFLASHportFLASHcode_A8132", AcgResources.ID_FLASHCODE, 29);
                    radInfoFLASHportFLASHcode_A8132.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Normal;
                    radInfoFLASHportFLASHcode_A8132.DataTransferOrder = -1;
                }



                if (producerFields.Contains("RadInfoFLASHportIButton_A8217"))
                {

                    radInfoFLASHportIButton_A8217 = new AcpStringField("000000000000", this, "RadInfoFLASHportIButton_A8217", AcgResources.ID_IBUTTON, 12);
                    radInfoFLASHportIButton_A8217.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Normal;
                    radInfoFLASHportIButton_A8217.DataTransferOrder = -1;
                }



                if (producerFields.Contains("RadInfoFLASHportLastUpgradeSource_A8387"))
                {

                    // Unlike Init(), this constructor call passes no min, max or step arguments. A
                    // field re-created here therefore does not get the 0 to 43 range set
                    // explicitly.
                    radInfoFLASHportLastUpgradeSource_A8387 = new AcpRangeField<int, string>(3, new UnpackAndpackExtProgmgSrc(), this, "RadInfoFLASHportLastUpgradeSource_A8387", AcgResources.ID_LASTUPGRADESOURCE);
                    radInfoFLASHportLastUpgradeSource_A8387.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
                    radInfoFLASHportLastUpgradeSource_A8387.DataTransferOrder = -1;
                    radInfoFLASHportLastUpgradeSource_A8387.ShowHexValue = false;
                }

                if (producerFields.Contains("RadInfoLabtoolLastFLASHKeyDateStampData_A8388"))
                {

                    radInfoLabtoolLastFLASHKeyDateStampData_A8388 = new AcpFieldX<long, string>(0, new DateTimeFormatConverter(), this, "RadInfoLabtoolLastFLASHKeyDateStampData_A8388", AcgResources.ID_LASTFLASHEDTIMEANDDATE);
                    radInfoLabtoolLastFLASHKeyDateStampData_A8388.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Normal;
                    radInfoLabtoolLastFLASHKeyDateStampData_A8388.DataTransferOrder = -1;
                }

                if (producerFields.Contains("RadInfoFLASHportNumberofTimesFlashed_A8581"))
                {

                    radInfoFLASHportNumberofTimesFlashed_A8581 = new AcpField<int>(0, this, "RadInfoFLASHportNumberofTimesFlashed_A8581", AcgResources.ID_NUMBEROFTIMESFLASHED);
                    radInfoFLASHportNumberofTimesFlashed_A8581.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
                    radInfoFLASHportNumberofTimesFlashed_A8581.DataTransferOrder = -1;
                }

            }

            FeatureSectionName = "FLASHport";
            Id = 10111;
            UIName = AcgResources.ID_FLASHPORT;
            DataTransferOrder = 4;
        }


        /// <summary>
        /// There are no cross-section references to resolve or release for this section.
        /// </summary>
        public override void PopulateReferences()
        {
        }
        public override void DropReferences()
        {
        }

        #endregion

        #region "Constraint Definition"
        public override void SetConstraints()
        {
            // Every field in this section is locked with AcpAlwaysNonEditable. A field added to
            // the section must also be locked here to keep the section read-only.
            radInfoFLASHportFLASHcode_A8132.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            radInfoFLASHportIButton_A8217.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            radInfoFLASHportLastUpgradeSource_A8387.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            radInfoLabtoolLastFLASHKeyDateStampData_A8388.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            radInfoFLASHportNumberofTimesFlashed_A8581.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
        }

        #endregion

        /// <summary>
        /// Nothing depends on anything else in this section, so no dependencies are registered.
        /// </summary>
        public override void SetupDependencies()
        {
        }

#region "Properties"

    /// <summary>
    /// Gets if any field has differences
    /// </summary>
    public bool HasDiffs
    {
        get
        {
            return _HasDiffs;
        }
    }


      ///FLASHport specific fields are below this point
            #region "RadInfoFLASHportFLASHcode_A8132"

    /// <summary>
    /// Gets or Sets the current value of the FLASHcode field
    /// </summary>
    public string RadInfoFLASHportFLASHcode_A8132Value
    {
        get
        {
            return radInfoFLASHportFLASHcode_A8132.Value;
        }
        set
        {
            radInfoFLASHportFLASHcode_A8132.Value = value;
        }
    }

    /// <summary>
    /// Gets the FLASHcode field
    /// </summary>
    public AcpField<string> RadInfoFLASHportFLASHcode_A8132
    {
        get
        {
            return radInfoFLASHportFLASHcode_A8132;
        }
    }

    /// <summary>
    /// Gets or Sets the displayed current value of the FLASHcode field
    /// </summary>
    public string RadInfoFLASHportFLASHcode_A8132_UIValue
    {
        get
        {
            // This field has no display converter, so the UI value and the raw value are the same
            // string.
            return radInfoFLASHportFLASHcode_A8132.Value;
        }
        set
        {
            radInfoFLASHportFLASHcode_A8132.Value = value;
        }
    }

    /// <summary>
    /// Gets or Sets the applicability of the FLASHcode field, if false it is not shown on the screen
    /// </summary>
    public bool RadInfoFLASHportFLASHcode_A8132_Applicable
    {
        get
        {
            return radInfoFLASHportFLASHcode_A8132.Applicable;
        }
        set
        {
            radInfoFLASHportFLASHcode_A8132.Applicable = value;
        }
    }

    /// <summary>
    /// Gets or Sets the validity of the FLASHcode field, if false it will appear marked invalid on the screen
    /// </summary>
    public bool RadInfoFLASHportFLASHcode_A8132_Valid
    {
        get
        {
            return radInfoFLASHportFLASHcode_A8132.Valid;
        }
        set
        {
            radInfoFLASHportFLASHcode_A8132.Valid = value;
        }
    }

    /// <summary>
    /// Gets or Sets the visibility of the FLASHcode field, if false it is not available to edit
    /// </summary>
    public bool RadInfoFLASHportFLASHcode_A8132_Visible
    {
        get
        {
            return radInfoFLASHportFLASHcode_A8132.Visible;
        }
        set
        {
            radInfoFLASHportFLASHcode_A8132.Visible = value;
        }
    }

    /// <summary>
    /// Gets or Sets the editability of the FLASHcode field
    /// </summary>
    public bool RadInfoFLASHportFLASHcode_A8132_Editable
    {
        get
        {
            return radInfoFLASHportFLASHcode_A8132.Editable;
        }
        set
        {
            radInfoFLASHportFLASHcode_A8132.Editable = value;
        }
    }


    /// <summary>
    /// Gets the UILabel of FLASHcode field
    /// </summary>
    internal string RadInfoFLASHportFLASHcode_A8132_UILabel
    {
        get
        {
            return radInfoFLASHportFLASHcode_A8132.UIName;
        }
    }

        /// <summary>
        /// Gets or Sets the Hidden Static property for this field.
        /// </summary>
        internal bool RadInfoFLASHportFLASHcode_A8132_HiddenStatic
        {
            get
            {
                return radInfoFLASHportFLASHcode_A8132.HiddenStatic;
            }
            // HiddenStatic is meant for permanent hiding, while HiddenDynamic below can be toggled
            // at run time.
            set // Hidden Static by its nature means you never want it see.
            {
                radInfoFLASHportFLASHcode_A8132.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or Sets the Hidden Dynamic property for this field.
        /// </summary>
        internal bool RadInfoFLASHportFLASHcode_A8132_HiddenDynamic
        {
            get
            {
                return radInfoFLASHportFLASHcode_A8132.HiddenDynamic;
            }
            set
            {
                radInfoFLASHportFLASHcode_A8132.HiddenDynamic = value;
            }
        }

    /// <summary>
    /// Gets if this field has difference
    /// </summary>
    public bool RadInfoFLASHportFLASHcode_A8132_HasDiffs
    {
        get
        {
            return radInfoFLASHportFLASHcode_A8132._HasDiffs;
        }
    }



#endregion

            #region "RadInfoFLASHportIButton_A8217"

    /// <summary>
    /// Gets or Sets the current value of the IButton field
    /// </summary>
    public string RadInfoFLASHportIButton_A8217Value
    {
        get
        {
            return radInfoFLASHportIButton_A8217.Value;
        }
        set
        {
            radInfoFLASHportIButton_A8217.Value = value;
        }
    }

    /// <summary>
    /// Gets the IButton field
    /// </summary>
    public AcpField<string> RadInfoFLASHportIButton_A8217
    {
        get
        {
            return radInfoFLASHportIButton_A8217;
        }
    }

    /// <summary>
    /// Gets or Sets the displayed current value of the IButton field
    /// </summary>
    public string RadInfoFLASHportIButton_A8217_UIValue
    {
        get
        {
            return radInfoFLASHportIButton_A8217.Value;
        }
        set
        {
            radInfoFLASHportIButton_A8217.Value = value;
        }
    }

    /// <summary>
    /// Gets or Sets the applicability of the IButton field, if false it is not shown on the screen
    /// </summary>
    public bool RadInfoFLASHportIButton_A8217_Applicable
    {
        get
        {
            return radInfoFLASHportIButton_A8217.Applicable;
        }
        set
        {
            radInfoFLASHportIButton_A8217.Applicable = value;
        }
    }

    /// <summary>
    /// Gets or Sets the validity of the IButton field, if false it will appear marked invalid on the screen
    /// </summary>
    public bool RadInfoFLASHportIButton_A8217_Valid
    {
        get
        {
            return radInfoFLASHportIButton_A8217.Valid;
        }
        set
        {
            radInfoFLASHportIButton_A8217.Valid = value;
        }
    }

    /// <summary>
    /// Gets or Sets the visibility of the IButton field, if false it is not available to edit
    /// </summary>
    public bool RadInfoFLASHportIButton_A8217_Visible
    {
        get
        {
            return radInfoFLASHportIButton_A8217.Visible;
        }
        set
        {
            radInfoFLASHportIButton_A8217.Visible = value;
        }
    }

    /// <summary>
    /// Gets or Sets the editability of the IButton field
    /// </summary>
    public bool RadInfoFLASHportIButton_A8217_Editable
    {
        get
        {
            return radInfoFLASHportIButton_A8217.Editable;
        }
        set
        {
            radInfoFLASHportIButton_A8217.Editable = value;
        }
    }


    /// <summary>
    /// Gets the UILabel of IButton field
    /// </summary>
    internal string RadInfoFLASHportIButton_A8217_UILabel
    {
        get
        {
            return radInfoFLASHportIButton_A8217.UIName;
        }
    }

        /// <summary>
        /// Gets or Sets the Hidden Static property for this field.
        /// </summary>
        internal bool RadInfoFLASHportIButton_A8217_HiddenStatic
        {
            get
            {
                return radInfoFLASHportIButton_A8217.HiddenStatic;
            }
            set // Hidden Static by its nature means you never want it see.
            {
                radInfoFLASHportIButton_A8217.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or Sets the Hidden Dynamic property for this field.
        /// </summary>
        internal bool RadInfoFLASHportIButton_A8217_HiddenDynamic
        {
            get
            {
                return radInfoFLASHportIButton_A8217.HiddenDynamic;
            }
            set
            {
                radInfoFLASHportIButton_A8217.HiddenDynamic = value;
            }
        }

    /// <summary>
    /// Gets if this field has difference
    /// </summary>
    public bool RadInfoFLASHportIButton_A8217_HasDiffs
    {
        get
        {
            return radInfoFLASHportIButton_A8217._HasDiffs;
        }
    }



#endregion

            #region "RadInfoFLASHportLastUpgradeSource_A8387"

    /// <summary>
    /// Gets or Sets the current value of the LastUpgradeSource field
    /// </summary>
    public int RadInfoFLASHportLastUpgradeSource_A8387Value
    {
        get
        {
            return radInfoFLASHportLastUpgradeSource_A8387.Value;
        }
        set
        {
            radInfoFLASHportLastUpgradeSource_A8387.Value = value;
        }
    }

    /// <summary>
    /// Gets the LastUpgradeSource field
    /// </summary>
    public AcpRangeField<int, string> RadInfoFLASHportLastUpgradeSource_A8387
    {
        get
        {
            return radInfoFLASHportLastUpgradeSource_A8387;
        }
    }

    /// <summary>
    /// Gets or Sets the displayed current value of the LastUpgradeSource field
    /// </summary>
    public string RadInfoFLASHportLastUpgradeSource_A8387_UIValue
    {
        get
        {
            // This goes through the field's UIValue, which uses the UnpackAndpackExtProgmgSrc
            // conversion rather than the raw int.
            return radInfoFLASHportLastUpgradeSource_A8387.UIValue;
        }
        set
        {
            radInfoFLASHportLastUpgradeSource_A8387.UIValue = value;
        }
    }
    /// <summary>
    /// Gets or Sets the Minimum allowed value for the LastUpgradeSource field
    /// </summary>
    internal int RadInfoFLASHportLastUpgradeSource_A8387Min
    {
        get
        {
            // Init() sets this minimum to 0. The Init(producerFields) path leaves it to the
            // constructor's own default.
            return radInfoFLASHportLastUpgradeSource_A8387.Min;
        }
        set
        {
            radInfoFLASHportLastUpgradeSource_A8387.Min = value;
        }
    }

    /// <summary>
    /// Gets or Sets the Maximum allowed value for the LastUpgradeSource field
    /// </summary>
    internal int RadInfoFLASHportLastUpgradeSource_A8387Max
    {
        get
        {
            // Init() sets this maximum to 43.
            return radInfoFLASHportLastUpgradeSource_A8387.Max;
        }
        set
        {
            radInfoFLASHportLastUpgradeSource_A8387.Max = value;
        }
    }

    /// <summary>
    /// Gets or Sets the StepSize for the LastUpgradeSource field
    /// </summary>
    internal int RadInfoFLASHportLastUpgradeSource_A8387Step
    {
        get
        {
            return radInfoFLASHportLastUpgradeSource_A8387.StepSize;
        }
        set
        {
            radInfoFLASHportLastUpgradeSource_A8387.StepSize = value;
        }
    }
    /// <summary>
    /// Gets or Sets the applicability of the LastUpgradeSource field, if false it is not shown on the screen
    /// </summary>
    public bool RadInfoFLASHportLastUpgradeSource_A8387_Applicable
    {
        get
        {
            return radInfoFLASHportLastUpgradeSource_A8387.Applicable;
        }
        set
        {
            radInfoFLASHportLastUpgradeSource_A8387.Applicable = value;
        }
    }

    /// <summary>
    /// Gets or Sets the validity of the LastUpgradeSource field, if false it will appear marked invalid on the screen
    /// </summary>
    public bool RadInfoFLASHportLastUpgradeSource_A8387_Valid
    {
        get
        {
            return radInfoFLASHportLastUpgradeSource_A8387.Valid;
        }
        set
        {
            radInfoFLASHportLastUpgradeSource_A8387.Valid = value;
        }
    }

    /// <summary>
    /// Gets or Sets the visibility of the LastUpgradeSource field, if false it is not available to edit
    /// </summary>
    public bool RadInfoFLASHportLastUpgradeSource_A8387_Visible
    {
        get
        {
            return radInfoFLASHportLastUpgradeSource_A8387.Visible;
        }
        set
        {
            radInfoFLASHportLastUpgradeSource_A8387.Visible = value;
        }
    }

    /// <summary>
    /// Gets or Sets the editability of the LastUpgradeSource field
    /// </summary>
    public bool RadInfoFLASHportLastUpgradeSource_A8387_Editable
    {
        get
        {
            return radInfoFLASHportLastUpgradeSource_A8387.Editable;
        }
        set
        {
            radInfoFLASHportLastUpgradeSource_A8387.Editable = value;
        }
    }


    /// <summary>
    /// Gets the UILabel of LastUpgradeSource field
    /// </summary>
    internal string RadInfoFLASHportLastUpgradeSource_A8387_UILabel
    {
        get
        {
            return radInfoFLASHportLastUpgradeSource_A8387.UIName;
        }
    }

        /// <summary>
        /// Gets or Sets the Hidden Static property for this field.
        /// </summary>
        internal bool RadInfoFLASHportLastUpgradeSource_A8387_HiddenStatic
        {
            get
            {
                return radInfoFLASHportLastUpgradeSource_A8387.HiddenStatic;
            }
            set // Hidden Static by its nature means you never want it see.
            {
                radInfoFLASHportLastUpgradeSource_A8387.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or Sets the Hidden Dynamic property for this field.
        /// </summary>
        internal bool RadInfoFLASHportLastUpgradeSource_A8387_HiddenDynamic
        {
            get
            {
                return radInfoFLASHportLastUpgradeSource_A8387.HiddenDynamic;
            }
            set
            {
                radInfoFLASHportLastUpgradeSource_A8387.HiddenDynamic = value;
            }
        }

    /// <summary>
    /// Gets if this field has difference
    /// </summary>
    public bool RadInfoFLASHportLastUpgradeSource_A8387_HasDiffs
    {
        get
        {
            return radInfoFLASHportLastUpgradeSource_A8387._HasDiffs;
        }
    }


#endregion

            #region "RadInfoLabtoolLastFLASHKeyDateStampData_A8388"

    /// <summary>
    /// Gets or Sets the current value of the LastFLASHedTimeandDate field
    /// </summary>
    public long RadInfoLabtoolLastFLASHKeyDateStampData_A8388Value
    {
        get
        {
            return radInfoLabtoolLastFLASHKeyDateStampData_A8388.Value;
        }
        set
        {
            radInfoLabtoolLastFLASHKeyDateStampData_A8388.Value = value;
        }
    }

    /// <summary>
    /// Gets the LastFLASHedTimeandDate field
    /// </summary>
    public AcpFieldX<long, string> RadInfoLabtoolLastFLASHKeyDateStampData_A8388
    {
        get
        {
            return radInfoLabtoolLastFLASHKeyDateStampData_A8388;
        }
    }

    /// <summary>
    /// Gets or Sets the displayed current value of the LastFLASHedTimeandDate field
    /// </summary>
    public string RadInfoLabtoolLastFLASHKeyDateStampData_A8388_UIValue
    {
        get
        {
            // This returns the formatted text from DateTimeFormatConverter, not the long that the
            // Value property holds.
            return radInfoLabtoolLastFLASHKeyDateStampData_A8388.UIValue;
        }
        set
        {
            radInfoLabtoolLastFLASHKeyDateStampData_A8388.UIValue = value;
        }
    }

    /// <summary>
    /// Gets or Sets the applicability of the LastFLASHedTimeandDate field, if false it is not shown on the screen
    /// </summary>
    public bool RadInfoLabtoolLastFLASHKeyDateStampData_A8388_Applicable
    {
        get
        {
            return radInfoLabtoolLastFLASHKeyDateStampData_A8388.Applicable;
        }
        set
        {
            radInfoLabtoolLastFLASHKeyDateStampData_A8388.Applicable = value;
        }
    }

    /// <summary>
    /// Gets or Sets the validity of the LastFLASHedTimeandDate field, if false it will appear marked invalid on the screen
    /// </summary>
    public bool RadInfoLabtoolLastFLASHKeyDateStampData_A8388_Valid
    {
        get
        {
            return radInfoLabtoolLastFLASHKeyDateStampData_A8388.Valid;
        }
        set
        {
            radInfoLabtoolLastFLASHKeyDateStampData_A8388.Valid = value;
        }
    }

    /// <summary>
    /// Gets or Sets the visibility of the LastFLASHedTimeandDate field, if false it is not available to edit
    /// </summary>
    public bool RadInfoLabtoolLastFLASHKeyDateStampData_A8388_Visible
    {
        get
        {
            return radInfoLabtoolLastFLASHKeyDateStampData_A8388.Visible;
        }
        set
        {
            radInfoLabtoolLastFLASHKeyDateStampData_A8388.Visible = value;
        }
    }

    /// <summary>
    /// Gets or Sets the editability of the LastFLASHedTimeandDate field
    /// </summary>
    public bool RadInfoLabtoolLastFLASHKeyDateStampData_A8388_Editable
    {
        get
        {
            return radInfoLabtoolLastFLASHKeyDateStampData_A8388.Editable;
        }
        set
        {
            radInfoLabtoolLastFLASHKeyDateStampData_A8388.Editable = value;
        }
    }


    /// <summary>
    /// Gets the UILabel of LastFLASHedTimeandDate field
    /// </summary>
    internal string RadInfoLabtoolLastFLASHKeyDateStampData_A8388_UILabel
    {
        get
        {
            return radInfoLabtoolLastFLASHKeyDateStampData_A8388.UIName;
        }
    }

        /// <summary>
        /// Gets or Sets the Hidden Static property for this field.
        /// </summary>
        internal bool RadInfoLabtoolLastFLASHKeyDateStampData_A8388_HiddenStatic
        {
            get
            {
                return radInfoLabtoolLastFLASHKeyDateStampData_A8388.HiddenStatic;
            }
            set // Hidden Static by its nature means you never want it see.
            {
                radInfoLabtoolLastFLASHKeyDateStampData_A8388.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or Sets the Hidden Dynamic property for this field.
        /// </summary>
        internal bool RadInfoLabtoolLastFLASHKeyDateStampData_A8388_HiddenDynamic
        {
            get
            {
                return radInfoLabtoolLastFLASHKeyDateStampData_A8388.HiddenDynamic;
            }
            set
            {
                radInfoLabtoolLastFLASHKeyDateStampData_A8388.HiddenDynamic = value;
            }
        }

    /// <summary>
    /// Gets if this field has difference
    /// </summary>
    public bool RadInfoLabtoolLastFLASHKeyDateStampData_A8388_HasDiffs
    {
        get
        {
            return radInfoLabtoolLastFLASHKeyDateStampData_A8388._HasDiffs;
        }
    }



#endregion

            #region "RadInfoFLASHportNumberofTimesFlashed_A8581"

    /// <summary>
    /// Gets or Sets the current value of the NumberofTimesFlashed field
    /// </summary>
    public int RadInfoFLASHportNumberofTimesFlashed_A8581Value
    {
        get
        {
            return radInfoFLASHportNumberofTimesFlashed_A8581.Value;
        }
        set
        {
            radInfoFLASHportNumberofTimesFlashed_A8581.Value = value;
        }
    }

    /// <summary>
    /// Gets the NumberofTimesFlashed field
    /// </summary>
    public AcpField<int> RadInfoFLASHportNumberofTimesFlashed_A8581
    {
        get
        {
            return radInfoFLASHportNumberofTimesFlashed_A8581;
        }
    }

    /// <summary>
    /// Gets or Sets the displayed current value of the NumberofTimesFlashed field
    /// </summary>
    public int RadInfoFLASHportNumberofTimesFlashed_A8581_UIValue
    {
        get
        {
            // This passes the raw int through, because the counter has no display converter.
            return radInfoFLASHportNumberofTimesFlashed_A8581.Value;
        }
        set
        {
            radInfoFLASHportNumberofTimesFlashed_A8581.Value = value;
        }
    }

    /// <summary>
    /// Gets or Sets the applicability of the NumberofTimesFlashed field, if false it is not shown on the screen
    /// </summary>
    public bool RadInfoFLASHportNumberofTimesFlashed_A8581_Applicable
    {
        get
        {
            return radInfoFLASHportNumberofTimesFlashed_A8581.Applicable;
        }
        set
        {
            radInfoFLASHportNumberofTimesFlashed_A8581.Applicable = value;
        }
    }

    /// <summary>
    /// Gets or Sets the validity of the NumberofTimesFlashed field, if false it will appear marked invalid on the screen
    /// </summary>
    public bool RadInfoFLASHportNumberofTimesFlashed_A8581_Valid
    {
        get
        {
            return radInfoFLASHportNumberofTimesFlashed_A8581.Valid;
        }
        set
        {
            radInfoFLASHportNumberofTimesFlashed_A8581.Valid = value;
        }
    }

    /// <summary>
    /// Gets or Sets the visibility of the NumberofTimesFlashed field, if false it is not available to edit
    /// </summary>
    public bool RadInfoFLASHportNumberofTimesFlashed_A8581_Visible
    {
        get
        {
            return radInfoFLASHportNumberofTimesFlashed_A8581.Visible;
        }
        set
        {
            radInfoFLASHportNumberofTimesFlashed_A8581.Visible = value;
        }
    }

    /// <summary>
    /// Gets or Sets the editability of the NumberofTimesFlashed field
    /// </summary>
    public bool RadInfoFLASHportNumberofTimesFlashed_A8581_Editable
    {
        get
        {
            return radInfoFLASHportNumberofTimesFlashed_A8581.Editable;
        }
        set
        {
            radInfoFLASHportNumberofTimesFlashed_A8581.Editable = value;
        }
    }


    /// <summary>
    /// Gets the UILabel of NumberofTimesFlashed field
    /// </summary>
    internal string RadInfoFLASHportNumberofTimesFlashed_A8581_UILabel
    {
        get
        {
            return radInfoFLASHportNumberofTimesFlashed_A8581.UIName;
        }
    }

        /// <summary>
        /// Gets or Sets the Hidden Static property for this field.
        /// </summary>
        internal bool RadInfoFLASHportNumberofTimesFlashed_A8581_HiddenStatic
        {
            get
            {
                return radInfoFLASHportNumberofTimesFlashed_A8581.HiddenStatic;
            }
            set // Hidden Static by its nature means you never want it see.
            {
                radInfoFLASHportNumberofTimesFlashed_A8581.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or Sets the Hidden Dynamic property for this field.
        /// </summary>
        internal bool RadInfoFLASHportNumberofTimesFlashed_A8581_HiddenDynamic
        {
            get
            {
                return radInfoFLASHportNumberofTimesFlashed_A8581.HiddenDynamic;
            }
            set
            {
                radInfoFLASHportNumberofTimesFlashed_A8581.HiddenDynamic = value;
            }
        }

    /// <summary>
    /// Gets if this field has difference
    /// </summary>
    public bool RadInfoFLASHportNumberofTimesFlashed_A8581_HasDiffs
    {
        get
        {
            return radInfoFLASHportNumberofTimesFlashed_A8581._HasDiffs;
        }
    }


#endregion

      ///FLASHport specific fields are above this point

    #region "Helper Methods"
        private IAcpRecordset GetFeature(int id)
        {
            // The method returns null if there is no parent recordset or container document, so
            // callers must check the result before using it.
            IAcpRecordset retValue = null;
            if ((this.ParentRecset != null)
                && (this.ParentRecset.ContainerDoc != null))
            {
                retValue = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return retValue;
        }
   #endregion

#endregion

    }
}
