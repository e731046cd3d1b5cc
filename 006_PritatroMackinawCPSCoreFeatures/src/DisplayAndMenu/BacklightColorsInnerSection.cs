/*
 * Holds one serializable feature section with five fields: three range fields (blue, green, red),
 * a key field and a boolean. Init creates every field, sets its user-view level and transfer
 * order, and then sets the section's name, id, UI label and transfer order. The list overload of
 * Init instead rebuilds only the fields named in the list, and only during a drop operation.
 * SetConstraints and SetupDependencies then connect green and red to a shared editability
 * constraint and to the key field, so both expect those fields to exist. The remaining members
 * forward reads and writes to the private fields.
 */
using System;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu
{
    /// <summary>
    /// Automatically generated code -- do not modify
    /// </summary>
    [Serializable]
    public class BacklightColorsInnerSection : AcpBusinessLayer.FeatureSection
    {
        /// <summary>
        /// Builds a fresh section under the given parent node; the fields exist only once Init has
        /// run here, because the field declarations have no initializers.
        /// </summary>
        public BacklightColorsInnerSection(AcpBusinessLayer.FeatureNode parent)
            : base(parent)
        {
            // Init runs after the base constructor has finished with the parent, so every accessor
            // below can dereference its field as soon as construction returns.
            this.Init();
        }
        
        /// <summary>
        /// Used by serialization; it does not call Init, so no field is rebuilt here and the object
        /// has only what the base constructor restores from info.
        /// </summary>
        protected BacklightColorsInnerSection(System.Runtime.Serialization.SerializationInfo info, 
                                                            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
		/// <summary>
		/// Creates all five fields without any condition, replacing any existing instances, and
		/// finishes by setting the section identity.
		/// </summary>
		public override void Init()
		{
            // Each range field gets its own leading value (0 for blue, 40 for green, 100 for red)
            // plus the 0, 100, 5 arguments that the drop overload leaves out.
            dispMenuLabtoolBlue1_A7565 = new AcpCustomRangeField(0, this, "DispMenuLabtoolBlue1_A7565", AcgResources.ID_BLUE, 0, 100, 5, null, null);
            dispMenuLabtoolBlue1_A7565.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ExpertUser;
            // Blue and configurable get -1 while the other three get 41 to 43; by number the order
            // is color text (41), red (42), then green (43), which differs from their construction
            // order.
            dispMenuLabtoolBlue1_A7565.DataTransferOrder = -1;
			dispMenuLabtoolBlue1_A7565.ShowHexValue = false;
            // The key field is built with the trailing argument 14 and no initial value, unlike
            // the range and boolean fields.
            dispMenuLabtoolColorText1_A7689 = new AcpKeyField(this, "DispMenuLabtoolColorText1_A7689", AcgResources.ID_COLORTEXT, 14);
            dispMenuLabtoolColorText1_A7689.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.BidirectionalUser;
            dispMenuLabtoolColorText1_A7689.DataTransferOrder = 41;
            // The boolean field starts as false and, like blue, is marked for expert users only.
            dispMenuLabtoolConfigurable1_A7700 = new AcpField<bool>(false, this, "DispMenuLabtoolConfigurable1_A7700", AcgResources.ID_CONFIGURABLE);
            dispMenuLabtoolConfigurable1_A7700.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ExpertUser;
            dispMenuLabtoolConfigurable1_A7700.DataTransferOrder = -1;
            dispMenuLabtoolGreen1_A8172 = new AcpCustomRangeField(40, this, "DispMenuLabtoolGreen1_A8172", AcgResources.ID_GREEN, 0, 100, 5, null, null);
            dispMenuLabtoolGreen1_A8172.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.BidirectionalUser;
            dispMenuLabtoolGreen1_A8172.DataTransferOrder = 43;
			dispMenuLabtoolGreen1_A8172.ShowHexValue = false;
            dispMenuLabtoolRed1_A8923 = new AcpCustomRangeField(100, this, "DispMenuLabtoolRed1_A8923", AcgResources.ID_RED, 0, 100, 5, null, null);
            dispMenuLabtoolRed1_A8923.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.BidirectionalUser;
            dispMenuLabtoolRed1_A8923.DataTransferOrder = 42;
			dispMenuLabtoolRed1_A8923.ShowHexValue = false;

			// The identity values are written after the fields, and the list overload sets the
			// same four values, so both paths leave the section identified in the same way.
			this.FeatureSectionName = "Backlight Color";
			this.Id = 10216;
			this.UIName = AcgResources.ID_BACKLIGHTCOLOR;
			// The section's own transfer order is 1, a separate setting from the per-field orders
			// above.
			this.DataTransferOrder = 1; // inner section
		}

		/// <summary>
		/// Rebuilds only the listed fields, and only when AppInfoManager.DropOperation is true and
		/// the list is not null; otherwise it touches no field and sets only the identity.
		/// </summary>
		public override void Init(System.Collections.Generic.List<string> producerFields)
		{
			// If doing a Drop, create the listed fields
			if(AppInfoManager.DropOperation)
			{
				// A null list counts as nothing to rebuild; unlisted fields keep their current
				// instances, which stay null on an object made by the serialization constructor.
				if(producerFields != null)
				{
					// List.Contains uses ordinary string equality, so a name must match exactly,
					// case included; listing a name twice has no extra effect.
					if (producerFields.Contains("DispMenuLabtoolBlue1_A7565"))
					{
			            // This call omits the 0, 100, 5 arguments used in Init, so the rebuilt
			            // blue field gets whatever limits that constructor overload gives it,
			            // while keeping the leading value 0.
			            dispMenuLabtoolBlue1_A7565 = new AcpCustomRangeField(0, this, "DispMenuLabtoolBlue1_A7565", AcgResources.ID_BLUE, null, null);
			            dispMenuLabtoolBlue1_A7565.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ExpertUser;
			            dispMenuLabtoolBlue1_A7565.DataTransferOrder = -1;
						dispMenuLabtoolBlue1_A7565.ShowHexValue = false;
					}
					if (producerFields.Contains("DispMenuLabtoolColorText1_A7689"))
					{
			            // The key field is rebuilt with the same arguments as in Init, so its
			            // transfer order stays 41 after a drop.
			            dispMenuLabtoolColorText1_A7689 = new AcpKeyField(this, "DispMenuLabtoolColorText1_A7689", AcgResources.ID_COLORTEXT, 14);
			            dispMenuLabtoolColorText1_A7689.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.BidirectionalUser;
			            dispMenuLabtoolColorText1_A7689.DataTransferOrder = 41;
					}
					if (producerFields.Contains("DispMenuLabtoolConfigurable1_A7700"))
					{
			            // The boolean field is rebuilt exactly as in Init, with a starting value
			            // of false.
			            dispMenuLabtoolConfigurable1_A7700 = new AcpField<bool>(false, this, "DispMenuLabtoolConfigurable1_A7700", AcgResources.ID_CONFIGURABLE);
			            dispMenuLabtoolConfigurable1_A7700.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ExpertUser;
			            dispMenuLabtoolConfigurable1_A7700.DataTransferOrder = -1;
					}
					if (producerFields.Contains("DispMenuLabtoolGreen1_A8172"))
					{
			            // Green keeps its leading 40 and transfer order 43, but like blue it is
			            // built without the range arguments.
			            dispMenuLabtoolGreen1_A8172 = new AcpCustomRangeField(40, this, "DispMenuLabtoolGreen1_A8172", AcgResources.ID_GREEN, null, null);
			            dispMenuLabtoolGreen1_A8172.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.BidirectionalUser;
			            dispMenuLabtoolGreen1_A8172.DataTransferOrder = 43;
						dispMenuLabtoolGreen1_A8172.ShowHexValue = false;
					}
					if (producerFields.Contains("DispMenuLabtoolRed1_A8923"))
					{
			            // Red keeps its leading 100 and transfer order 42, again without the range
			            // arguments.
			            dispMenuLabtoolRed1_A8923 = new AcpCustomRangeField(100, this, "DispMenuLabtoolRed1_A8923", AcgResources.ID_RED, null, null);
			            dispMenuLabtoolRed1_A8923.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.BidirectionalUser;
			            dispMenuLabtoolRed1_A8923.DataTransferOrder = 42;
						dispMenuLabtoolRed1_A8923.ShowHexValue = false;
					}
				}
			}

			// This runs whether or not a drop is in progress, so the section identity is always
			// set even when no field is rebuilt.
			this.FeatureSectionName = "Backlight Color";
			this.Id = 10216;
			this.UIName = AcgResources.ID_BACKLIGHTCOLOR;
			this.DataTransferOrder = 1; // inner section
		}
        
		/// <summary>
		/// Nothing is resolved here; no field in this section holds references to other features.
		/// </summary>
		public override void PopulateReferences()
		{
		}

		// Call this if the parent wants you to drop any references to caller's fields that you have
		public override void DropReferences()
		{
		}

        // Initialize field constraints
		public override void SetConstraints()
		{
			// Call the individual field constraints
			dispMenuLabtoolGreen1_A8172.IsEditable = DisplayAndMenuConstraints.ConPretendColorIsEditable;
			// Green and red share one editability constraint; blue, the key field and the boolean
			// get no constraint here, so their editability comes only from their own settings.
			dispMenuLabtoolRed1_A8923.IsEditable = DisplayAndMenuConstraints.ConPretendColorIsEditable;
		}

		public override void SetupDependencies()
		{
            // Registers green and red as dependents of the key field; blue and the boolean are not
            // registered, so they are not tied to the color text field through this call.
            dispMenuLabtoolColorText1_A7689.AddDependentObject(dispMenuLabtoolGreen1_A8172);
            dispMenuLabtoolColorText1_A7689.AddDependentObject(dispMenuLabtoolRed1_A8923);
        }

        /// <summary>
        /// Exposes the base class's _HasDiffs flag for the section as a whole; the per-field flags
        /// further down are separate.
        /// </summary>
        public bool HasDiffs
        {
		    get { return _HasDiffs; }
		}
        /// <summary>
        /// The integer value is read from and written to the field on each access, with nothing
        /// cached, so it always matches the field's state.
        /// </summary>
        public int DispMenuLabtoolBlue1_A7565Value
        {
            get { return dispMenuLabtoolBlue1_A7565.Value; }
            set { dispMenuLabtoolBlue1_A7565.Value = value; }
        }
        /// <summary>
        /// Returns the field object itself, so callers can use members that this section does not
        /// wrap.
        /// </summary>
        public AcpCustomRangeField DispMenuLabtoolBlue1_A7565 
        { 
            get { return dispMenuLabtoolBlue1_A7565; }
        }
        /// <summary>
        /// The string form goes through the field's UIValue rather than Value, so any conversion or
        /// validation happens inside the field.
        /// </summary>
        public String DispMenuLabtoolBlue1_A7565_UIValue
        { 
            get { return dispMenuLabtoolBlue1_A7565.UIValue; }
            set { dispMenuLabtoolBlue1_A7565.UIValue = value; }
        }
        /// <summary>
        /// Min, Max and Step are internal and have setters, so code in this assembly can change a
        /// range field's limits after Init.
        /// </summary>
        internal int DispMenuLabtoolBlue1_A7565Min 
        { 
		    get { return dispMenuLabtoolBlue1_A7565.Min; } 
		    set { dispMenuLabtoolBlue1_A7565.Min = value; } 
		}
        internal int DispMenuLabtoolBlue1_A7565Max 
        { 
		    get { return dispMenuLabtoolBlue1_A7565.Max; } 
		    set { dispMenuLabtoolBlue1_A7565.Max = value; } 
		}
        internal int DispMenuLabtoolBlue1_A7565Step 
        { 
		    get { return dispMenuLabtoolBlue1_A7565.StepSize; } 
		    set { dispMenuLabtoolBlue1_A7565.StepSize = value; } 
		}
        
        /// <summary>
        /// Applicable, Valid, Visible and Editable each pass straight through to the matching field
        /// property; the section keeps no copy.
        /// </summary>
        public bool DispMenuLabtoolBlue1_A7565_Applicable
        {
            get { return dispMenuLabtoolBlue1_A7565.Applicable; }
            set { dispMenuLabtoolBlue1_A7565.Applicable = value; }
        }
        
        public bool DispMenuLabtoolBlue1_A7565_Valid
        {
            get { return dispMenuLabtoolBlue1_A7565.Valid; }
            set { dispMenuLabtoolBlue1_A7565.Valid = value; }
        }
        
        public bool DispMenuLabtoolBlue1_A7565_Visible
        {
            get { return dispMenuLabtoolBlue1_A7565.Visible; }
            set { dispMenuLabtoolBlue1_A7565.Visible = value; }
        }

        public bool DispMenuLabtoolBlue1_A7565_Editable
        {
            get { return dispMenuLabtoolBlue1_A7565.Editable; }
            set { dispMenuLabtoolBlue1_A7565.Editable = value; }
        }
        
        /// <summary>
        /// Read-only; it returns the label resource that the field was built with.
        /// </summary>
        internal String DispMenuLabtoolBlue1_A7565_UILabel
        {
            get { return dispMenuLabtoolBlue1_A7565.UIName; }
        }
        
        /// <summary>
        /// HiddenStatic and HiddenDynamic are separate flags on the field, and each one is passed
        /// through on its own.
        /// </summary>
        internal bool DispMenuLabtoolBlue1_A7565_HiddenStatic
        {
            get { return dispMenuLabtoolBlue1_A7565.HiddenStatic; }
            set { dispMenuLabtoolBlue1_A7565.HiddenStatic = value; }
        }
        
        internal bool DispMenuLabtoolBlue1_A7565_HiddenDynamic
        {
            get { return dispMenuLabtoolBlue1_A7565.HiddenDynamic; }
            set { dispMenuLabtoolBlue1_A7565.HiddenDynamic = value; }
        }
        
        /// <summary>
        /// Reads the field's own _HasDiffs, so it reports on this field only, not on the whole
        /// section.
        /// </summary>
        public bool DispMenuLabtoolBlue1_A7565_HasDiffs
        {
            get { return dispMenuLabtoolBlue1_A7565._HasDiffs; }
        }
        
        /// <summary>
        /// Unlike the other setters, this one filters its input before storing it.
        /// </summary>
        public String DispMenuLabtoolColorText1_A7689Value
        {
            get { return dispMenuLabtoolColorText1_A7689.Value; }
            // The value is trimmed only for the test and the untrimmed text is stored: "  Red " is
            // stored as is, while "" or "   " leaves the old value. A null value throws from Trim
            // before the test runs.
            set
            {
                // Only updates value if the new one isn't blank
                if(!String.IsNullOrEmpty(value.Trim()))
                    dispMenuLabtoolColorText1_A7689.Value = value;
            }
        }
        /// <summary>
        /// Both getter and setter use the key field's Value, not a UIValue, so a blank string
        /// written here is stored, because the blank check above is skipped.
        /// </summary>
        public String DispMenuLabtoolColorText1_A7689_UIValue
        {
            get { return dispMenuLabtoolColorText1_A7689.Value; }
            set { dispMenuLabtoolColorText1_A7689.Value = value; }
        }
        public AcpKeyField DispMenuLabtoolColorText1_A7689 
        { 
            get { return dispMenuLabtoolColorText1_A7689; }
        }
        
        public bool DispMenuLabtoolColorText1_A7689_Applicable
        {
            get { return dispMenuLabtoolColorText1_A7689.Applicable; }
            set { dispMenuLabtoolColorText1_A7689.Applicable = value; }
        }
        
        public bool DispMenuLabtoolColorText1_A7689_Valid
        {
            get { return dispMenuLabtoolColorText1_A7689.Valid; }
            set { dispMenuLabtoolColorText1_A7689.Valid = value; }
        }
        
        public bool DispMenuLabtoolColorText1_A7689_Visible
        {
            get { return dispMenuLabtoolColorText1_A7689.Visible; }
            set { dispMenuLabtoolColorText1_A7689.Visible = value; }
        }

        public bool DispMenuLabtoolColorText1_A7689_Editable
        {
            get { return dispMenuLabtoolColorText1_A7689.Editable; }
            set { dispMenuLabtoolColorText1_A7689.Editable = value; }
        }
        
        internal String DispMenuLabtoolColorText1_A7689_UILabel
        {
            get { return dispMenuLabtoolColorText1_A7689.UIName; }
        }
        
        internal bool DispMenuLabtoolColorText1_A7689_HiddenStatic
        {
            get { return dispMenuLabtoolColorText1_A7689.HiddenStatic; }
            set { dispMenuLabtoolColorText1_A7689.HiddenStatic = value; }
        }
        
        internal bool DispMenuLabtoolColorText1_A7689_HiddenDynamic
        {
            get { return dispMenuLabtoolColorText1_A7689.HiddenDynamic; }
            set { dispMenuLabtoolColorText1_A7689.HiddenDynamic = value; }
        }
        
        public bool DispMenuLabtoolColorText1_A7689_HasDiffs
        {
            get { return dispMenuLabtoolColorText1_A7689._HasDiffs; }
        }
        
        public bool DispMenuLabtoolConfigurable1_A7700Value
        {
            get { return dispMenuLabtoolConfigurable1_A7700.Value; }
            set { dispMenuLabtoolConfigurable1_A7700.Value = value; }
        }
        public AcpField<bool> DispMenuLabtoolConfigurable1_A7700 
        { 
            get { return dispMenuLabtoolConfigurable1_A7700; }
        }
        /// <summary>
        /// For the boolean field the UI value is the same as Value; no string conversion takes
        /// place.
        /// </summary>
        public bool DispMenuLabtoolConfigurable1_A7700_UIValue
        { 
            get { return dispMenuLabtoolConfigurable1_A7700.Value; }
            set { dispMenuLabtoolConfigurable1_A7700.Value = value; }
        }
        
        public bool DispMenuLabtoolConfigurable1_A7700_Applicable
        {
            get { return dispMenuLabtoolConfigurable1_A7700.Applicable; }
            set { dispMenuLabtoolConfigurable1_A7700.Applicable = value; }
        }
        
        public bool DispMenuLabtoolConfigurable1_A7700_Valid
        {
            get { return dispMenuLabtoolConfigurable1_A7700.Valid; }
            set { dispMenuLabtoolConfigurable1_A7700.Valid = value; }
        }
        
        public bool DispMenuLabtoolConfigurable1_A7700_Visible
        {
            get { return dispMenuLabtoolConfigurable1_A7700.Visible; }
            set { dispMenuLabtoolConfigurable1_A7700.Visible = value; }
        }

        public bool DispMenuLabtoolConfigurable1_A7700_Editable
        {
            get { return dispMenuLabtoolConfigurable1_A7700.Editable; }
            set { dispMenuLabtoolConfigurable1_A7700.Editable = value; }
        }
        
        internal String DispMenuLabtoolConfigurable1_A7700_UILabel
        {
            get { return dispMenuLabtoolConfigurable1_A7700.UIName; }
        }
        
        internal bool DispMenuLabtoolConfigurable1_A7700_HiddenStatic
        {
            get { return dispMenuLabtoolConfigurable1_A7700.HiddenStatic; }
            set { dispMenuLabtoolConfigurable1_A7700.HiddenStatic = value; }
        }
        
        internal bool DispMenuLabtoolConfigurable1_A7700_HiddenDynamic
        {
            get { return dispMenuLabtoolConfigurable1_A7700.HiddenDynamic; }
            set { dispMenuLabtoolConfigurable1_A7700.HiddenDynamic = value; }
        }
        
        public bool DispMenuLabtoolConfigurable1_A7700_HasDiffs
        {
            get { return dispMenuLabtoolConfigurable1_A7700._HasDiffs; }
        }
        
        /// <summary>
        /// Green's accessors repeat blue's pattern, but green's editability is also set by
        /// SetConstraints and it is a dependent of the key field.
        /// </summary>
        public int DispMenuLabtoolGreen1_A8172Value
        {
            get { return dispMenuLabtoolGreen1_A8172.Value; }
            set { dispMenuLabtoolGreen1_A8172.Value = value; }
        }
        public AcpCustomRangeField DispMenuLabtoolGreen1_A8172 
        { 
            get { return dispMenuLabtoolGreen1_A8172; }
        }
        public String DispMenuLabtoolGreen1_A8172_UIValue
        { 
            get { return dispMenuLabtoolGreen1_A8172.UIValue; }
            set { dispMenuLabtoolGreen1_A8172.UIValue = value; }
        }
        internal int DispMenuLabtoolGreen1_A8172Min 
        { 
		    get { return dispMenuLabtoolGreen1_A8172.Min; } 
		    set { dispMenuLabtoolGreen1_A8172.Min = value; } 
		}
        internal int DispMenuLabtoolGreen1_A8172Max 
        { 
		    get { return dispMenuLabtoolGreen1_A8172.Max; } 
		    set { dispMenuLabtoolGreen1_A8172.Max = value; } 
		}
        internal int DispMenuLabtoolGreen1_A8172Step 
        { 
		    get { return dispMenuLabtoolGreen1_A8172.StepSize; } 
		    set { dispMenuLabtoolGreen1_A8172.StepSize = value; } 
		}
        
        public bool DispMenuLabtoolGreen1_A8172_Applicable
        {
            get { return dispMenuLabtoolGreen1_A8172.Applicable; }
            set { dispMenuLabtoolGreen1_A8172.Applicable = value; }
        }
        
        public bool DispMenuLabtoolGreen1_A8172_Valid
        {
            get { return dispMenuLabtoolGreen1_A8172.Valid; }
            set { dispMenuLabtoolGreen1_A8172.Valid = value; }
        }
        
        public bool DispMenuLabtoolGreen1_A8172_Visible
        {
            get { return dispMenuLabtoolGreen1_A8172.Visible; }
            set { dispMenuLabtoolGreen1_A8172.Visible = value; }
        }

        public bool DispMenuLabtoolGreen1_A8172_Editable
        {
            get { return dispMenuLabtoolGreen1_A8172.Editable; }
            set { dispMenuLabtoolGreen1_A8172.Editable = value; }
        }
        
        internal String DispMenuLabtoolGreen1_A8172_UILabel
        {
            get { return dispMenuLabtoolGreen1_A8172.UIName; }
        }
        
        internal bool DispMenuLabtoolGreen1_A8172_HiddenStatic
        {
            get { return dispMenuLabtoolGreen1_A8172.HiddenStatic; }
            set { dispMenuLabtoolGreen1_A8172.HiddenStatic = value; }
        }
        
        internal bool DispMenuLabtoolGreen1_A8172_HiddenDynamic
        {
            get { return dispMenuLabtoolGreen1_A8172.HiddenDynamic; }
            set { dispMenuLabtoolGreen1_A8172.HiddenDynamic = value; }
        }
        
        public bool DispMenuLabtoolGreen1_A8172_HasDiffs
        {
            get { return dispMenuLabtoolGreen1_A8172._HasDiffs; }
        }
        
        /// <summary>
        /// Red's accessors follow the same pattern, and red shares green's constraint and
        /// dependency on the key field.
        /// </summary>
        public int DispMenuLabtoolRed1_A8923Value
        {
            get { return dispMenuLabtoolRed1_A8923.Value; }
            set { dispMenuLabtoolRed1_A8923.Value = value; }
        }
        public AcpCustomRangeField DispMenuLabtoolRed1_A8923 
        { 
            get { return dispMenuLabtoolRed1_A8923; }
        }
        public String DispMenuLabtoolRed1_A8923_UIValue
        { 
            get { return dispMenuLabtoolRed1_A8923.UIValue; }
            set { dispMenuLabtoolRed1_A8923.UIValue = value; }
        }
        internal int DispMenuLabtoolRed1_A8923Min 
        { 
		    get { return dispMenuLabtoolRed1_A8923.Min; } 
		    set { dispMenuLabtoolRed1_A8923.Min = value; } 
		}
        internal int DispMenuLabtoolRed1_A8923Max 
        { 
		    get { return dispMenuLabtoolRed1_A8923.Max; } 
		    set { dispMenuLabtoolRed1_A8923.Max = value; } 
		}
        internal int DispMenuLabtoolRed1_A8923Step 
        { 
		    get { return dispMenuLabtoolRed1_A8923.StepSize; } 
		    set { dispMenuLabtoolRed1_A8923.StepSize = value; } 
		}
        
        public bool DispMenuLabtoolRed1_A8923_Applicable
        {
            get { return dispMenuLabtoolRed1_A8923.Applicable; }
            set { dispMenuLabtoolRed1_A8923.Applicable = value; }
        }
        
        public bool DispMenuLabtoolRed1_A8923_Valid
        {
            get { return dispMenuLabtoolRed1_A8923.Valid; }
            set { dispMenuLabtoolRed1_A8923.Valid = value; }
        }
        
        public bool DispMenuLabtoolRed1_A8923_Visible
        {
            get { return dispMenuLabtoolRed1_A8923.Visible; }
            set { dispMenuLabtoolRed1_A8923.Visible = value; }
        }

        public bool DispMenuLabtoolRed1_A8923_Editable
        {
            get { return dispMenuLabtoolRed1_A8923.Editable; }
            set { dispMenuLabtoolRed1_A8923.Editable = value; }
        }
        
        internal String DispMenuLabtoolRed1_A8923_UILabel
        {
            get { return dispMenuLabtoolRed1_A8923.UIName; }
        }
        
        internal bool DispMenuLabtoolRed1_A8923_HiddenStatic
        {
            get { return dispMenuLabtoolRed1_A8923.HiddenStatic; }
            set { dispMenuLabtoolRed1_A8923.HiddenStatic = value; }
        }
        
        internal bool DispMenuLabtoolRed1_A8923_HiddenDynamic
        {
            get { return dispMenuLabtoolRed1_A8923.HiddenDynamic; }
            set { dispMenuLabtoolRed1_A8923.HiddenDynamic = value; }
        }
        
        public bool DispMenuLabtoolRed1_A8923_HasDiffs
        {
            get { return dispMenuLabtoolRed1_A8923._HasDiffs; }
        }
        
        /// <summary>
        /// Looks up a feature by id through the parent recordset's container document and returns
        /// null if either link is missing, instead of throwing.
        /// </summary>
        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            // Starting at null means each missing link falls through to the final return without
            // another branch.
            SeldeTro.IAcpRecordset ret = null;
            if(this.ParentRecset != null)
            {
                if(this.ParentRecset.ContainerDoc != null)
                    ret = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return ret;
        }
        

        /// <summary>
        /// All five fields are null until one of the Init overloads assigns them; the accessors,
        /// SetConstraints and SetupDependencies dereference them without checking.
        /// </summary>
        private AcpCustomRangeField dispMenuLabtoolBlue1_A7565;
        private AcpKeyField dispMenuLabtoolColorText1_A7689;
        private AcpField<bool> dispMenuLabtoolConfigurable1_A7700;
        private AcpCustomRangeField dispMenuLabtoolGreen1_A8172;
        private AcpCustomRangeField dispMenuLabtoolRed1_A8923;
    }
}
