/*
 * Gives the Labtool feature section a flat property surface over nine AcpField objects, one
 * holding a string and eight holding booleans. Every property here is a pass-through. A getter
 * returns one member of one field object, and a setter writes the incoming value straight into
 * that member, with no check, conversion or caching in between. The wrappers keep no state of
 * their own, so the field objects remain the only place a setting lives. A write through any
 * wrapper, or through the field object that the accessor property returns, reaches the same member
 * the other wrappers of that setting read. The wrappers impose no call order of their own.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    
    
    public partial class Labtool : global::AcpBusinessLayer.FeatureSection
    {
        /// <summary>
        /// The string-typed setting of this section. The setter hands its argument to the field's
        /// Value as it arrives, with null or empty text included. The getter returns whatever the
        /// field's Value holds, so any trimming, parsing or format check on this text is not done
        /// at this level.
        /// </summary>
        public string RadioWideReqFWVersion_A42872Value
        {
            get
            {
                return this.radioWideReqFWVersion_A42872.Value;
            }
            set
            {
                this.radioWideReqFWVersion_A42872.Value = value;
            }
        }
        
        /// <summary>
        /// Returns the AcpField object itself rather than its value. Callers can therefore reach
        /// members of the field that have no wrapper here, and they can keep the reference. Every
        /// wrapper goes back to this same object on each call, so a change made through the
        /// reference shows up in all of them. The property has no setter, so the field object
        /// cannot be swapped out through this class.
        /// </summary>
        public global::AcpBusinessLayer.AcpField<string> RadioWideReqFWVersion_A42872
        {
            get
            {
                return this.radioWideReqFWVersion_A42872;
            }
        }
        
        /// <summary>
        /// Reads and writes exactly the same member as RadioWideReqFWVersion_A42872Value, with no
        /// formatting or parsing between them. For example, assigning "x" here and then reading the
        /// Value property both go to the Value of the same field object. The two names are
        /// interchangeable, and either one can be bound to without changing behaviour.
        /// </summary>
        public string RadioWideReqFWVersion_A42872_UIValue
        {
            get
            {
                return this.radioWideReqFWVersion_A42872.Value;
            }
            set
            {
                this.radioWideReqFWVersion_A42872.Value = value;
            }
        }
        
        /// <summary>
        /// Forwards in both directions to the field's Applicable flag. This wrapper does not look
        /// at Value, Visible or Editable and changes none of them, so setting Applicable to false
        /// here leaves every other wrapped member as it was.
        /// </summary>
        public bool RadioWideReqFWVersion_A42872_Applicable
        {
            get
            {
                return this.radioWideReqFWVersion_A42872.Applicable;
            }
            set
            {
                this.radioWideReqFWVersion_A42872.Applicable = value;
            }
        }
        
        /// <summary>
        /// Validity is settable from outside, so this property reports the field's Valid flag as it
        /// stands rather than judging the current Value. Assigning true here does not run any check
        /// of the string held in Value.
        /// </summary>
        public bool RadioWideReqFWVersion_A42872_Valid
        {
            get
            {
                return this.radioWideReqFWVersion_A42872.Valid;
            }
            set
            {
                this.radioWideReqFWVersion_A42872.Valid = value;
            }
        }
        
        /// <summary>
        /// Passes the field's Visible flag through unchanged. It is kept apart from HiddenStatic
        /// and HiddenDynamic, and this wrapper does not derive one from the others.
        /// </summary>
        public bool RadioWideReqFWVersion_A42872_Visible
        {
            get
            {
                return this.radioWideReqFWVersion_A42872.Visible;
            }
            set
            {
                this.radioWideReqFWVersion_A42872.Visible = value;
            }
        }

        /// <summary>
        /// Forwards to the field's Editable flag. For example, setting it to false writes false
        /// into the field's Editable, and the next read returns that member. Nothing here stops
        /// Value from being assigned while Editable is false.
        /// </summary>
        public bool RadioWideReqFWVersion_A42872_Editable
        {
            get
            {
                return this.radioWideReqFWVersion_A42872.Editable;
            }
            set
            {
                this.radioWideReqFWVersion_A42872.Editable = value;
            }
        }

        /// <summary>
        /// Internal and get-only. It returns the field's UIName, so code inside the assembly can
        /// read the label text but cannot change it through this class.
        /// </summary>
        internal string RadioWideReqFWVersion_A42872_UILabel
        {
            get
            {
                return this.radioWideReqFWVersion_A42872.UIName;
            }
        }
        
        /// <summary>
        /// This property, the UI label and HiddenDynamic are internal, while the value, flags and
        /// diff indicator are public. Code outside the assembly can therefore read and set
        /// visibility through Visible but not through the two hidden flags.
        /// </summary>
        internal bool RadioWideReqFWVersion_A42872_HiddenStatic
        {
            get
            {
                // Returns the field's HiddenStatic member as is.
                return this.radioWideReqFWVersion_A42872.HiddenStatic;
            }
            set
            {
                this.radioWideReqFWVersion_A42872.HiddenStatic = value;
            }
        }
        
        /// <summary>
        /// A flag separate from both HiddenStatic and Visible. No wrapper here combines them, or
        /// updates one when another is set, so code deciding whether to show the setting has to
        /// read each flag it cares about.
        /// </summary>
        internal bool RadioWideReqFWVersion_A42872_HiddenDynamic
        {
            get
            {
                return this.radioWideReqFWVersion_A42872.HiddenDynamic;
            }
            set
            {
                this.radioWideReqFWVersion_A42872.HiddenDynamic = value;
            }
        }
        
        /// <summary>
        /// A read-only view of the field's _HasDiffs member. No setter exists at this level, so the
        /// diff state can change only through the field object itself.
        /// </summary>
        public bool RadioWideReqFWVersion_A42872_HasDiffs
        {
            get
            {
                return this.radioWideReqFWVersion_A42872._HasDiffs;
            }
        }
        
        /// <summary>
        /// The first of the boolean settings, built on AcpField&lt;bool&gt;. Its group has the same
        /// shape as the string setting above with bool in place of string, so a read here yields
        /// true or false and never null.
        /// </summary>
        public bool RadWideLabtoolPAAlertCapability_A42944Value
        {
            get
            {
                return this.radWideLabtoolPAAlertCapability_A42944.Value;
            }
            set
            {
                this.radWideLabtoolPAAlertCapability_A42944.Value = value;
            }
        }
        
        /// <summary>
        /// Typed as AcpField&lt;bool&gt;, so code holding this reference works with the boolean
        /// field directly. It sees the same instance that all of this setting's wrappers forward
        /// to.
        /// </summary>
        public global::AcpBusinessLayer.AcpField<bool> RadWideLabtoolPAAlertCapability_A42944
        {
            get
            {
                return this.radWideLabtoolPAAlertCapability_A42944;
            }
        }
        
        /// <summary>
        /// Shares its member with RadWideLabtoolPAAlertCapability_A42944Value. Setting true here
        /// and reading the Value property afterwards both touch the one field's Value.
        /// </summary>
        public bool RadWideLabtoolPAAlertCapability_A42944_UIValue
        {
            get
            {
                return this.radWideLabtoolPAAlertCapability_A42944.Value;
            }
            set
            {
                this.radWideLabtoolPAAlertCapability_A42944.Value = value;
            }
        }
        
        /// <summary>
        /// Pass-through to the field's Applicable flag for this setting. This wrapper does not
        /// change Value, Visible or Editable.
        /// </summary>
        public bool RadWideLabtoolPAAlertCapability_A42944_Applicable
        {
            get
            {
                return this.radWideLabtoolPAAlertCapability_A42944.Applicable;
            }
            set
            {
                this.radWideLabtoolPAAlertCapability_A42944.Applicable = value;
            }
        }
        
        /// <summary>
        /// Reports or stores the field's Valid flag without evaluating the boolean Value first.
        /// </summary>
        public bool RadWideLabtoolPAAlertCapability_A42944_Valid
        {
            get
            {
                return this.radWideLabtoolPAAlertCapability_A42944.Valid;
            }
            set
            {
                this.radWideLabtoolPAAlertCapability_A42944.Valid = value;
            }
        }
        
        /// <summary>
        /// Visible for this setting, forwarded without reference to its two hidden flags.
        /// </summary>
        public bool RadWideLabtoolPAAlertCapability_A42944_Visible
        {
            get
            {
                return this.radWideLabtoolPAAlertCapability_A42944.Visible;
            }
            set
            {
                this.radWideLabtoolPAAlertCapability_A42944.Visible = value;
            }
        }

        /// <summary>
        /// Forwards to the field's Editable flag. A write here does not block later writes through
        /// the Value or UIValue wrappers.
        /// </summary>
        public bool RadWideLabtoolPAAlertCapability_A42944_Editable
        {
            get
            {
                return this.radWideLabtoolPAAlertCapability_A42944.Editable;
            }
            set
            {
                this.radWideLabtoolPAAlertCapability_A42944.Editable = value;
            }
        }

        /// <summary>
        /// Read-only inside the assembly. It returns the field's UIName for this setting, and the
        /// label cannot be assigned through this class.
        /// </summary>
        internal string RadWideLabtoolPAAlertCapability_A42944_UILabel
        {
            get
            {
                return this.radWideLabtoolPAAlertCapability_A42944.UIName;
            }
        }
        
        /// <summary>
        /// Internal pass-through to this setting's HiddenStatic flag.
        /// </summary>
        internal bool RadWideLabtoolPAAlertCapability_A42944_HiddenStatic
        {
            get
            {
                return this.radWideLabtoolPAAlertCapability_A42944.HiddenStatic;
            }
            set
            {
                this.radWideLabtoolPAAlertCapability_A42944.HiddenStatic = value;
            }
        }
        
        /// <summary>
        /// Internal pass-through to HiddenDynamic. It is kept separate from HiddenStatic and
        /// Visible, and none of the three is computed from the others at this level.
        /// </summary>
        internal bool RadWideLabtoolPAAlertCapability_A42944_HiddenDynamic
        {
            get
            {
                return this.radWideLabtoolPAAlertCapability_A42944.HiddenDynamic;
            }
            set
            {
                this.radWideLabtoolPAAlertCapability_A42944.HiddenDynamic = value;
            }
        }
        
        /// <summary>
        /// A getter only, backed by the field's _HasDiffs member. The diff state is readable here
        /// but changed only inside the field object.
        /// </summary>
        public bool RadWideLabtoolPAAlertCapability_A42944_HasDiffs
        {
            get
            {
                return this.radWideLabtoolPAAlertCapability_A42944._HasDiffs;
            }
        }
        
        /// <summary>
        /// These property names copy the backing field name with an upper-case first letter, so
        /// this group's suffix is 43031 with no A in front. Any reference by name has to match the
        /// spelling exactly as written.
        /// </summary>
        public bool RadWideLabtoolUserSelectablePLEnhancement_43031Value
        {
            get
            {
                return this.radWideLabtoolUserSelectablePLEnhancement_43031.Value;
            }
            set
            {
                this.radWideLabtoolUserSelectablePLEnhancement_43031.Value = value;
            }
        }
        
        /// <summary>
        /// Hands out this setting's AcpField&lt;bool&gt; instance itself, the same object every
        /// wrapper in the group reads and writes.
        /// </summary>
        public global::AcpBusinessLayer.AcpField<bool> RadWideLabtoolUserSelectablePLEnhancement_43031
        {
            get
            {
                return this.radWideLabtoolUserSelectablePLEnhancement_43031;
            }
        }
        
        /// <summary>
        /// The same Value member as the property above, with no conversion, so either name can be
        /// bound without changing behaviour.
        /// </summary>
        public bool RadWideLabtoolUserSelectablePLEnhancement_43031_UIValue
        {
            get
            {
                return this.radWideLabtoolUserSelectablePLEnhancement_43031.Value;
            }
            set
            {
                this.radWideLabtoolUserSelectablePLEnhancement_43031.Value = value;
            }
        }
        
        /// <summary>
        /// Forwards Applicable both ways. No other member of this setting is touched when it is
        /// assigned.
        /// </summary>
        public bool RadWideLabtoolUserSelectablePLEnhancement_43031_Applicable
        {
            get
            {
                return this.radWideLabtoolUserSelectablePLEnhancement_43031.Applicable;
            }
            set
            {
                this.radWideLabtoolUserSelectablePLEnhancement_43031.Applicable = value;
            }
        }
        
        /// <summary>
        /// Stores or returns the field's Valid flag. It is not derived here from the current Value.
        /// </summary>
        public bool RadWideLabtoolUserSelectablePLEnhancement_43031_Valid
        {
            get
            {
                return this.radWideLabtoolUserSelectablePLEnhancement_43031.Valid;
            }
            set
            {
                this.radWideLabtoolUserSelectablePLEnhancement_43031.Valid = value;
            }
        }
        
        public bool RadWideLabtoolUserSelectablePLEnhancement_43031_Visible
        {
            get
            {
                return this.radWideLabtoolUserSelectablePLEnhancement_43031.Visible;
            }
            set
            {
                this.radWideLabtoolUserSelectablePLEnhancement_43031.Visible = value;
            }
        }

        public bool RadWideLabtoolUserSelectablePLEnhancement_43031_Editable
        {
            get
            {
                return this.radWideLabtoolUserSelectablePLEnhancement_43031.Editable;
            }
            set
            {
                this.radWideLabtoolUserSelectablePLEnhancement_43031.Editable = value;
            }
        }

        /// <summary>
        /// Internal, get-only access to this setting's UIName.
        /// </summary>
        internal string RadWideLabtoolUserSelectablePLEnhancement_43031_UILabel
        {
            get
            {
                return this.radWideLabtoolUserSelectablePLEnhancement_43031.UIName;
            }
        }
        
        internal bool RadWideLabtoolUserSelectablePLEnhancement_43031_HiddenStatic
        {
            get
            {
                return this.radWideLabtoolUserSelectablePLEnhancement_43031.HiddenStatic;
            }
            set
            {
                this.radWideLabtoolUserSelectablePLEnhancement_43031.HiddenStatic = value;
            }
        }
        
        /// <summary>
        /// Internal access to HiddenDynamic for this setting, independent of HiddenStatic and
        /// Visible as far as this class is concerned.
        /// </summary>
        internal bool RadWideLabtoolUserSelectablePLEnhancement_43031_HiddenDynamic
        {
            get
            {
                return this.radWideLabtoolUserSelectablePLEnhancement_43031.HiddenDynamic;
            }
            set
            {
                this.radWideLabtoolUserSelectablePLEnhancement_43031.HiddenDynamic = value;
            }
        }
        
        /// <summary>
        /// Exposes the field's _HasDiffs member, read-only from this class.
        /// </summary>
        public bool RadWideLabtoolUserSelectablePLEnhancement_43031_HasDiffs
        {
            get
            {
                return this.radWideLabtoolUserSelectablePLEnhancement_43031._HasDiffs;
            }
        }
        
        /// <summary>
        /// A boolean group with the A-prefixed suffix A43036. Its members forward to
        /// radWideLabtoolConsolidatedActionEnhancement_A43036 in the same one-member-per-property
        /// way as the groups above.
        /// </summary>
        public bool RadWideLabtoolConsolidatedActionEnhancement_A43036Value
        {
            get
            {
                return this.radWideLabtoolConsolidatedActionEnhancement_A43036.Value;
            }
            set
            {
                this.radWideLabtoolConsolidatedActionEnhancement_A43036.Value = value;
            }
        }
        
        /// <summary>
        /// Returns the field instance, so changes made through it are what this group's wrappers
        /// read next.
        /// </summary>
        public global::AcpBusinessLayer.AcpField<bool> RadWideLabtoolConsolidatedActionEnhancement_A43036
        {
            get
            {
                return this.radWideLabtoolConsolidatedActionEnhancement_A43036;
            }
        }
        
        /// <summary>
        /// Identical in effect to the Value property of this group, since both read and write the
        /// one field's Value.
        /// </summary>
        public bool RadWideLabtoolConsolidatedActionEnhancement_A43036_UIValue
        {
            get
            {
                return this.radWideLabtoolConsolidatedActionEnhancement_A43036.Value;
            }
            set
            {
                this.radWideLabtoolConsolidatedActionEnhancement_A43036.Value = value;
            }
        }
        
        public bool RadWideLabtoolConsolidatedActionEnhancement_A43036_Applicable
        {
            get
            {
                return this.radWideLabtoolConsolidatedActionEnhancement_A43036.Applicable;
            }
            set
            {
                this.radWideLabtoolConsolidatedActionEnhancement_A43036.Applicable = value;
            }
        }
        
        /// <summary>
        /// Passes Valid through without checking Value. Setting true here marks the field valid
        /// whatever boolean it holds.
        /// </summary>
        public bool RadWideLabtoolConsolidatedActionEnhancement_A43036_Valid
        {
            get
            {
                return this.radWideLabtoolConsolidatedActionEnhancement_A43036.Valid;
            }
            set
            {
                this.radWideLabtoolConsolidatedActionEnhancement_A43036.Valid = value;
            }
        }
        
        public bool RadWideLabtoolConsolidatedActionEnhancement_A43036_Visible
        {
            get
            {
                return this.radWideLabtoolConsolidatedActionEnhancement_A43036.Visible;
            }
            set
            {
                this.radWideLabtoolConsolidatedActionEnhancement_A43036.Visible = value;
            }
        }

        /// <summary>
        /// Forwards Editable. This class does not consult it before assigning Value.
        /// </summary>
        public bool RadWideLabtoolConsolidatedActionEnhancement_A43036_Editable
        {
            get
            {
                return this.radWideLabtoolConsolidatedActionEnhancement_A43036.Editable;
            }
            set
            {
                this.radWideLabtoolConsolidatedActionEnhancement_A43036.Editable = value;
            }
        }

        internal string RadWideLabtoolConsolidatedActionEnhancement_A43036_UILabel
        {
            get
            {
                return this.radWideLabtoolConsolidatedActionEnhancement_A43036.UIName;
            }
        }
        
        /// <summary>
        /// Internal pass-through to this group's HiddenStatic flag.
        /// </summary>
        internal bool RadWideLabtoolConsolidatedActionEnhancement_A43036_HiddenStatic
        {
            get
            {
                return this.radWideLabtoolConsolidatedActionEnhancement_A43036.HiddenStatic;
            }
            set
            {
                this.radWideLabtoolConsolidatedActionEnhancement_A43036.HiddenStatic = value;
            }
        }
        
        internal bool RadWideLabtoolConsolidatedActionEnhancement_A43036_HiddenDynamic
        {
            get
            {
                return this.radWideLabtoolConsolidatedActionEnhancement_A43036.HiddenDynamic;
            }
            set
            {
                this.radWideLabtoolConsolidatedActionEnhancement_A43036.HiddenDynamic = value;
            }
        }
        
        /// <summary>
        /// Read-only diff indicator taken from the field's _HasDiffs member.
        /// </summary>
        public bool RadWideLabtoolConsolidatedActionEnhancement_A43036_HasDiffs
        {
            get
            {
                return this.radWideLabtoolConsolidatedActionEnhancement_A43036._HasDiffs;
            }
        }
        
        /// <summary>
        /// A boolean group whose suffix, 43045, again has no A prefix, matching the backing field's
        /// name exactly. The wrappers below follow the same forwarding pattern.
        /// </summary>
        public bool RadWideLabtoolLimitedISSIDVRSOperationCapable_43045Value
        {
            get
            {
                return this.radWideLabtoolLimitedISSIDVRSOperationCapable_43045.Value;
            }
            set
            {
                this.radWideLabtoolLimitedISSIDVRSOperationCapable_43045.Value = value;
            }
        }
        
        /// <summary>
        /// The field object for this setting, with no setter, so the instance the wrappers use
        /// cannot be replaced through this class.
        /// </summary>
        public global::AcpBusinessLayer.AcpField<bool> RadWideLabtoolLimitedISSIDVRSOperationCapable_43045
        {
            get
            {
                return this.radWideLabtoolLimitedISSIDVRSOperationCapable_43045;
            }
        }
        
        /// <summary>
        /// Reads and writes the same Value as the property above, with no conversion between the
        /// two.
        /// </summary>
        public bool RadWideLabtoolLimitedISSIDVRSOperationCapable_43045_UIValue
        {
            get
            {
                return this.radWideLabtoolLimitedISSIDVRSOperationCapable_43045.Value;
            }
            set
            {
                this.radWideLabtoolLimitedISSIDVRSOperationCapable_43045.Value = value;
            }
        }
        
        public bool RadWideLabtoolLimitedISSIDVRSOperationCapable_43045_Applicable
        {
            get
            {
                return this.radWideLabtoolLimitedISSIDVRSOperationCapable_43045.Applicable;
            }
            set
            {
                this.radWideLabtoolLimitedISSIDVRSOperationCapable_43045.Applicable = value;
            }
        }
        
        public bool RadWideLabtoolLimitedISSIDVRSOperationCapable_43045_Valid
        {
            get
            {
                return this.radWideLabtoolLimitedISSIDVRSOperationCapable_43045.Valid;
            }
            set
            {
                this.radWideLabtoolLimitedISSIDVRSOperationCapable_43045.Valid = value;
            }
        }
        
        /// <summary>
        /// Forwards Visible for this setting. The hidden flags below are stored separately and are
        /// not consulted.
        /// </summary>
        public bool RadWideLabtoolLimitedISSIDVRSOperationCapable_43045_Visible
        {
            get
            {
                return this.radWideLabtoolLimitedISSIDVRSOperationCapable_43045.Visible;
            }
            set
            {
                this.radWideLabtoolLimitedISSIDVRSOperationCapable_43045.Visible = value;
            }
        }

        public bool RadWideLabtoolLimitedISSIDVRSOperationCapable_43045_Editable
        {
            get
            {
                return this.radWideLabtoolLimitedISSIDVRSOperationCapable_43045.Editable;
            }
            set
            {
                this.radWideLabtoolLimitedISSIDVRSOperationCapable_43045.Editable = value;
            }
        }

        internal string RadWideLabtoolLimitedISSIDVRSOperationCapable_43045_UILabel
        {
            get
            {
                return this.radWideLabtoolLimitedISSIDVRSOperationCapable_43045.UIName;
            }
        }
        
        internal bool RadWideLabtoolLimitedISSIDVRSOperationCapable_43045_HiddenStatic
        {
            get
            {
                return this.radWideLabtoolLimitedISSIDVRSOperationCapable_43045.HiddenStatic;
            }
            set
            {
                this.radWideLabtoolLimitedISSIDVRSOperationCapable_43045.HiddenStatic = value;
            }
        }
        
        /// <summary>
        /// Internal HiddenDynamic pass-through, independent of HiddenStatic as far as this class
        /// goes.
        /// </summary>
        internal bool RadWideLabtoolLimitedISSIDVRSOperationCapable_43045_HiddenDynamic
        {
            get
            {
                return this.radWideLabtoolLimitedISSIDVRSOperationCapable_43045.HiddenDynamic;
            }
            set
            {
                this.radWideLabtoolLimitedISSIDVRSOperationCapable_43045.HiddenDynamic = value;
            }
        }
        
        public bool RadWideLabtoolLimitedISSIDVRSOperationCapable_43045_HasDiffs
        {
            get
            {
                return this.radWideLabtoolLimitedISSIDVRSOperationCapable_43045._HasDiffs;
            }
        }

        /// <summary>
        /// A boolean group over radWideLabtoolActiveMicForBTPTTCapable_43053, with the suffix
        /// spelled without A. Reads return the field's Value, and writes store into it directly.
        /// </summary>
        public bool RadWideLabtoolActiveMicForBTPTTCapable_43053Value
        {
            get
            {
                return this.radWideLabtoolActiveMicForBTPTTCapable_43053.Value;
            }
            set
            {
                this.radWideLabtoolActiveMicForBTPTTCapable_43053.Value = value;
            }
        }
        
        /// <summary>
        /// Returns the AcpField&lt;bool&gt; instance shared by every wrapper in this group.
        /// </summary>
        public global::AcpBusinessLayer.AcpField<bool> RadWideLabtoolActiveMicForBTPTTCapable_43053
        {
            get
            {
                return this.radWideLabtoolActiveMicForBTPTTCapable_43053;
            }
        }
        
        /// <summary>
        /// A second name for the same Value member, so assignments through either are
        /// indistinguishable.
        /// </summary>
        public bool RadWideLabtoolActiveMicForBTPTTCapable_43053_UIValue
        {
            get
            {
                return this.radWideLabtoolActiveMicForBTPTTCapable_43053.Value;
            }
            set
            {
                this.radWideLabtoolActiveMicForBTPTTCapable_43053.Value = value;
            }
        }
        
        public bool RadWideLabtoolActiveMicForBTPTTCapable_43053_Applicable
        {
            get
            {
                return this.radWideLabtoolActiveMicForBTPTTCapable_43053.Applicable;
            }
            set
            {
                this.radWideLabtoolActiveMicForBTPTTCapable_43053.Applicable = value;
            }
        }
        
        /// <summary>
        /// Valid is forwarded as stored. It is not recomputed from Value here.
        /// </summary>
        public bool RadWideLabtoolActiveMicForBTPTTCapable_43053_Valid
        {
            get
            {
                return this.radWideLabtoolActiveMicForBTPTTCapable_43053.Valid;
            }
            set
            {
                this.radWideLabtoolActiveMicForBTPTTCapable_43053.Valid = value;
            }
        }
        
        public bool RadWideLabtoolActiveMicForBTPTTCapable_43053_Visible
        {
            get
            {
                return this.radWideLabtoolActiveMicForBTPTTCapable_43053.Visible;
            }
            set
            {
                this.radWideLabtoolActiveMicForBTPTTCapable_43053.Visible = value;
            }
        }

        public bool RadWideLabtoolActiveMicForBTPTTCapable_43053_Editable
        {
            get
            {
                return this.radWideLabtoolActiveMicForBTPTTCapable_43053.Editable;
            }
            set
            {
                this.radWideLabtoolActiveMicForBTPTTCapable_43053.Editable = value;
            }
        }

        /// <summary>
        /// Internal and get-only, returning the field's UIName.
        /// </summary>
        internal string RadWideLabtoolActiveMicForBTPTTCapable_43053_UILabel
        {
            get
            {
                return this.radWideLabtoolActiveMicForBTPTTCapable_43053.UIName;
            }
        }
        
        internal bool RadWideLabtoolActiveMicForBTPTTCapable_43053_HiddenStatic
        {
            get
            {
                return this.radWideLabtoolActiveMicForBTPTTCapable_43053.HiddenStatic;
            }
            set
            {
                this.radWideLabtoolActiveMicForBTPTTCapable_43053.HiddenStatic = value;
            }
        }
        
        internal bool RadWideLabtoolActiveMicForBTPTTCapable_43053_HiddenDynamic
        {
            get
            {
                return this.radWideLabtoolActiveMicForBTPTTCapable_43053.HiddenDynamic;
            }
            set
            {
                this.radWideLabtoolActiveMicForBTPTTCapable_43053.HiddenDynamic = value;
            }
        }
        
        /// <summary>
        /// A getter only, over the field's _HasDiffs member.
        /// </summary>
        public bool RadWideLabtoolActiveMicForBTPTTCapable_43053_HasDiffs
        {
            get
            {
                return this.radWideLabtoolActiveMicForBTPTTCapable_43053._HasDiffs;
            }
        }
        
        /// <summary>
        /// A boolean group over radWideLabtoolAPXSingletoneCapable_43080. The property names keep
        /// the field's spelling, including Singletone, so references by name must use that form.
        /// </summary>
        public bool RadWideLabtoolAPXSingletoneCapable_43080Value
        {
            get
            {
                return this.radWideLabtoolAPXSingletoneCapable_43080.Value;
            }
            set
            {
                this.radWideLabtoolAPXSingletoneCapable_43080.Value = value;
            }
        }
        
        /// <summary>
        /// The shared field object for this setting, readable but not replaceable here.
        /// </summary>
        public global::AcpBusinessLayer.AcpField<bool> RadWideLabtoolAPXSingletoneCapable_43080
        {
            get
            {
                return this.radWideLabtoolAPXSingletoneCapable_43080;
            }
        }
        
        /// <summary>
        /// Same member as the Value property above, with no translation for display.
        /// </summary>
        public bool RadWideLabtoolAPXSingletoneCapable_43080_UIValue
        {
            get
            {
                return this.radWideLabtoolAPXSingletoneCapable_43080.Value;
            }
            set
            {
                this.radWideLabtoolAPXSingletoneCapable_43080.Value = value;
            }
        }
        
        public bool RadWideLabtoolAPXSingletoneCapable_43080_Applicable
        {
            get
            {
                return this.radWideLabtoolAPXSingletoneCapable_43080.Applicable;
            }
            set
            {
                this.radWideLabtoolAPXSingletoneCapable_43080.Applicable = value;
            }
        }
        
        public bool RadWideLabtoolAPXSingletoneCapable_43080_Valid
        {
            get
            {
                return this.radWideLabtoolAPXSingletoneCapable_43080.Valid;
            }
            set
            {
                this.radWideLabtoolAPXSingletoneCapable_43080.Valid = value;
            }
        }
        
        /// <summary>
        /// Forwards Visible. No hidden flag is combined into it.
        /// </summary>
        public bool RadWideLabtoolAPXSingletoneCapable_43080_Visible
        {
            get
            {
                return this.radWideLabtoolAPXSingletoneCapable_43080.Visible;
            }
            set
            {
                this.radWideLabtoolAPXSingletoneCapable_43080.Visible = value;
            }
        }

        public bool RadWideLabtoolAPXSingletoneCapable_43080_Editable
        {
            get
            {
                return this.radWideLabtoolAPXSingletoneCapable_43080.Editable;
            }
            set
            {
                this.radWideLabtoolAPXSingletoneCapable_43080.Editable = value;
            }
        }

        internal string RadWideLabtoolAPXSingletoneCapable_43080_UILabel
        {
            get
            {
                return this.radWideLabtoolAPXSingletoneCapable_43080.UIName;
            }
        }
        
        internal bool RadWideLabtoolAPXSingletoneCapable_43080_HiddenStatic
        {
            get
            {
                return this.radWideLabtoolAPXSingletoneCapable_43080.HiddenStatic;
            }
            set
            {
                this.radWideLabtoolAPXSingletoneCapable_43080.HiddenStatic = value;
            }
        }
        
        /// <summary>
        /// Internal HiddenDynamic pass-through for this setting.
        /// </summary>
        internal bool RadWideLabtoolAPXSingletoneCapable_43080_HiddenDynamic
        {
            get
            {
                return this.radWideLabtoolAPXSingletoneCapable_43080.HiddenDynamic;
            }
            set
            {
                this.radWideLabtoolAPXSingletoneCapable_43080.HiddenDynamic = value;
            }
        }
        
        /// <summary>
        /// Read-only view of this field's _HasDiffs member.
        /// </summary>
        public bool RadWideLabtoolAPXSingletoneCapable_43080_HasDiffs
        {
            get
            {
                return this.radWideLabtoolAPXSingletoneCapable_43080._HasDiffs;
            }
        }
        
        /// <summary>
        /// A boolean group with the A-prefixed suffix A43084, forwarding to
        /// radWideLabtoolEnhancedARS_A43084 one member per property.
        /// </summary>
        public bool RadWideLabtoolEnhancedARS_A43084Value
        {
            get
            {
                return this.radWideLabtoolEnhancedARS_A43084.Value;
            }
            set
            {
                this.radWideLabtoolEnhancedARS_A43084.Value = value;
            }
        }
        
        /// <summary>
        /// Returns the field instance behind this group's wrappers.
        /// </summary>
        public global::AcpBusinessLayer.AcpField<bool> RadWideLabtoolEnhancedARS_A43084
        {
            get
            {
                return this.radWideLabtoolEnhancedARS_A43084;
            }
        }
        
        /// <summary>
        /// Writes and reads the same Value as the property above. Setting true here is the same
        /// assignment as setting it there.
        /// </summary>
        public bool RadWideLabtoolEnhancedARS_A43084_UIValue
        {
            get
            {
                return this.radWideLabtoolEnhancedARS_A43084.Value;
            }
            set
            {
                this.radWideLabtoolEnhancedARS_A43084.Value = value;
            }
        }
        
        public bool RadWideLabtoolEnhancedARS_A43084_Applicable
        {
            get
            {
                return this.radWideLabtoolEnhancedARS_A43084.Applicable;
            }
            set
            {
                this.radWideLabtoolEnhancedARS_A43084.Applicable = value;
            }
        }
        
        public bool RadWideLabtoolEnhancedARS_A43084_Valid
        {
            get
            {
                return this.radWideLabtoolEnhancedARS_A43084.Valid;
            }
            set
            {
                this.radWideLabtoolEnhancedARS_A43084.Valid = value;
            }
        }
        
        public bool RadWideLabtoolEnhancedARS_A43084_Visible
        {
            get
            {
                return this.radWideLabtoolEnhancedARS_A43084.Visible;
            }
            set
            {
                this.radWideLabtoolEnhancedARS_A43084.Visible = value;
            }
        }

        /// <summary>
        /// Forwards Editable. For example, setting false writes false into the field, and the next
        /// read through this property returns the field's current Editable.
        /// </summary>
        public bool RadWideLabtoolEnhancedARS_A43084_Editable
        {
            get
            {
                return this.radWideLabtoolEnhancedARS_A43084.Editable;
            }
            set
            {
                this.radWideLabtoolEnhancedARS_A43084.Editable = value;
            }
        }

        internal string RadWideLabtoolEnhancedARS_A43084_UILabel
        {
            get
            {
                return this.radWideLabtoolEnhancedARS_A43084.UIName;
            }
        }
        
        internal bool RadWideLabtoolEnhancedARS_A43084_HiddenStatic
        {
            get
            {
                return this.radWideLabtoolEnhancedARS_A43084.HiddenStatic;
            }
            set
            {
                this.radWideLabtoolEnhancedARS_A43084.HiddenStatic = value;
            }
        }
        
        /// <summary>
        /// Internal pass-through to HiddenDynamic, kept apart from HiddenStatic and Visible.
        /// </summary>
        internal bool RadWideLabtoolEnhancedARS_A43084_HiddenDynamic
        {
            get
            {
                return this.radWideLabtoolEnhancedARS_A43084.HiddenDynamic;
            }
            set
            {
                this.radWideLabtoolEnhancedARS_A43084.HiddenDynamic = value;
            }
        }
        
        /// <summary>
        /// Exposes _HasDiffs read-only for this setting.
        /// </summary>
        public bool RadWideLabtoolEnhancedARS_A43084_HasDiffs
        {
            get
            {
                return this.radWideLabtoolEnhancedARS_A43084._HasDiffs;
            }
        }

        /// <summary>
        /// A boolean group over radWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162. The
        /// lower-case "with" in the name comes from the field name and must be matched exactly when
        /// referring to these members.
        /// </summary>
        public bool RadWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162Value
        {
            get
            {
                return this.radWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162.Value;
            }
            set
            {
                this.radWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162.Value = value;
            }
        }
        
        /// <summary>
        /// Returns this setting's AcpField&lt;bool&gt;, the object every wrapper in the group
        /// forwards to.
        /// </summary>
        public global::AcpBusinessLayer.AcpField<bool> RadWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162
        {
            get
            {
                return this.radWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162;
            }
        }
        
        /// <summary>
        /// Same Value member as the property above, with no conversion.
        /// </summary>
        public bool RadWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162_UIValue
        {
            get
            {
                return this.radWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162.Value;
            }
            set
            {
                this.radWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162.Value = value;
            }
        }
        
        public bool RadWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162_Applicable
        {
            get
            {
                return this.radWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162.Applicable;
            }
            set
            {
                this.radWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162.Applicable = value;
            }
        }
        
        /// <summary>
        /// Forwards the Valid flag as stored, without examining the boolean Value.
        /// </summary>
        public bool RadWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162_Valid
        {
            get
            {
                return this.radWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162.Valid;
            }
            set
            {
                this.radWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162.Valid = value;
            }
        }
        
        public bool RadWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162_Visible
        {
            get
            {
                return this.radWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162.Visible;
            }
            set
            {
                this.radWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162.Visible = value;
            }
        }

        public bool RadWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162_Editable
        {
            get
            {
                return this.radWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162.Editable;
            }
            set
            {
                this.radWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162.Editable = value;
            }
        }

        /// <summary>
        /// Internal, get-only access to this setting's UIName.
        /// </summary>
        internal string RadWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162_UILabel
        {
            get
            {
                return this.radWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162.UIName;
            }
        }
        
        /// <summary>
        /// Internal pass-through to this setting's HiddenStatic flag. Public callers reach
        /// visibility only through the Visible property.
        /// </summary>
        internal bool RadWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162_HiddenStatic
        {
            get
            {
                return this.radWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162.HiddenStatic;
            }
            set
            {
                this.radWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162.HiddenStatic = value;
            }
        }
    }
}
