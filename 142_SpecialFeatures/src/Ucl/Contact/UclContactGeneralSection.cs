/*
 * Defines the General section of a contact feature, which holds a single key field for the contact
 * name. Init builds that field and sets the section's name, UI label, id 10400 and transfer order
 * 10, and the constructor runs it at creation. Init(producerFields) resets the same metadata but
 * rebuilds the field only during a drop operation whose list names it. SetupDependencies ties the
 * field to the language selection field of the Display and Menu feature, and SetConstraints
 * attaches the contact validity rule. The remaining properties pass straight through to that one
 * field.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using Encaten;
using Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu;
namespace SpecialFeatures.Ucl.Contact
{
    /// <summary>
    ///     General section of a contact, holding the contact name.
    /// </summary>
    /// 
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:Element should begin with upper-case letter", Justification = "Property names are predefined in CPS")]

    [Serializable]
    public sealed class UclContactGeneralSection : FeatureSection
    {
        /// <summary>
        /// The only field of this section; it is built in Init, may be rebuilt by
        /// Init(producerFields), and every property below reads or writes it directly.
        /// </summary>
        private AcpKeyField uclGen_ContactAlias_A00009;

        internal UclContactGeneralSection(FeatureNode parent) : base(parent)
        {
            // Runs at creation so the field and section metadata exist before dependencies or
            // constraints are set on this section; the deserialization constructor does not call
            // it itself.
            Init();
        }

        public override void Init()
        {
            #region Fields Construction

            this.uclGen_ContactAlias_A00009 = new AcpKeyField(this, "UclGen_ContactAlias_A00009", AppResources.Contact_Name, 14)
            {
                DifferentiatedUserView = DifferentiatedUserViewType.NotApplicable,
                DataTransferOrder = 1
            };

            


            #endregion


            FeatureSectionName = "General";
            UIName             = AppResources.General_Id;
            Id                 = 10400;
            DataTransferOrder  = 10;
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        #region generated methods

        public override void Init(List<string> producerFields)
        {
            // Outside a drop operation, or with a null list, the existing field object is kept as
            // it is and only the section metadata below is reset.
            if (AppInfoManager.DropOperation && (producerFields != null))
            {

                // List Contains uses exact, case-sensitive string equality, so an entry must match
                // the field key "UclGen_ContactAlias_A00009" character for character.
                if ((producerFields.Contains("UclGen_ContactAlias_A00009")))
                {
                    this.uclGen_ContactAlias_A00009 = new AcpKeyField(this, "UclGen_ContactAlias_A00009", AppResources.Contact_Name, 14)
                    {
                        DifferentiatedUserView = DifferentiatedUserViewType.NotApplicable,
                        DataTransferOrder = 1
                    };
                }

            }
            FeatureSectionName = "General";
            UIName             = AppResources.General_Id;
            Id                 = 10400;
            DataTransferOrder  = 10;

        }

        public override void PopulateReferences()
        {
        }

        public override void DropReferences()
        {
        }

        public Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu.DisplayAndMenu RefDisplayAndMenu
        {
            get
            {
                // Takes the first entry returned for feature id 2010; the as cast yields null
                // rather than throwing when that entry is not a DisplayAndMenu.
                return FeatureManager.GetFeature(2010)[0] as Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu.DisplayAndMenu;
            }
        }

        public override void SetupDependencies()
        {
            // Registers the contact name field as a dependent of the language selection field, so
            // RefDisplayAndMenu must resolve to a non-null feature when this runs.
            RefDisplayAndMenu.Advanced.DispMenuAdvancedLanguageSelection_A8386.AddDependentObject(this.uclGen_ContactAlias_A00009);
        }

        public override void SetConstraints()
        {
            // Needs the field built by Init first, because it writes the rule into the existing
            // field object.
            this.uclGen_ContactAlias_A00009.IsValid = UclContactConstraints.conUCLContactsValidity;
        }

        public bool HasDiffs { get { return _HasDiffs; } }

        // Value properties for DB row mapper
        public String UclGen_ContactAlias_A00009Value
        {
            get { return this.uclGen_ContactAlias_A00009.Value; }
            set
            {
                // Null, empty and whitespace-only input are ignored and leave the previous value
                // in place; otherwise the trimmed text is stored, for example "  A1 " becomes
                // "A1", and only then is the UI timer started.
                if (value != null)
                {
                    String trimValue = value.Trim();
                    if (!String.IsNullOrEmpty(trimValue))
                    {
                        this.uclGen_ContactAlias_A00009.Value = trimValue;
                        this.uclGen_ContactAlias_A00009.SetUITimer();
                    }
                }

            }
        }

        // Object
        public AcpKeyField UclGen_ContactAlias_A00009Object
        {
            get { return this.uclGen_ContactAlias_A00009; }
        }

        // Diffs
        public bool UclGen_ContactAlias_A00009_HasDiffs
        {
            // Reports differences for this field only, while HasDiffs above reports the section's
            // own flag.
            get { return this.uclGen_ContactAlias_A00009._HasDiffs; }
        }

        // UI Name
        public String UclGen_ContactAlias_A00009_UILabel
        {
            get { return this.uclGen_ContactAlias_A00009.UIName; }
        }
        // Applicable, Editable, Visable, HiddenStatic, Valid
        public bool UclGen_ContactAlias_A00009_Applicable
        {
            get { return this.uclGen_ContactAlias_A00009.Applicable; }
            set { this.uclGen_ContactAlias_A00009.Applicable = value; }
        }

        public bool UclGen_ContactAlias_A00009_Editable
        {
            get { return this.uclGen_ContactAlias_A00009.Editable; }
            set { this.uclGen_ContactAlias_A00009.Editable = value; }
        }

        public bool UclGen_ContactAlias_A00009_Visible
        {
            get { return this.uclGen_ContactAlias_A00009.Visible; }
            set { this.uclGen_ContactAlias_A00009.Visible = value; }
        }

        internal bool UclGen_ContactAlias_A00009_HiddenStatic
        {
            get { return this.uclGen_ContactAlias_A00009.HiddenStatic; }
            set { this.uclGen_ContactAlias_A00009.HiddenStatic = value; }
        }

        public bool UclGen_ContactAlias_A00009_Valid
        {
            get { return this.uclGen_ContactAlias_A00009.Valid; }
            set { this.uclGen_ContactAlias_A00009.Valid = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Deserialization section Constructor
        /// </summary>
        /// <param name="info">Serialization information</param>
        /// <param name="context">Context for serialization</param>
        internal UclContactGeneralSection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        #endregion

    }
}
