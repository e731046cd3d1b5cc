/*
 * Defines a feature section whose single setting is a reference field that picks a backlight color
 * record. The constructor builds an embedded BacklightColorsInnerRecset, links it back to this
 * section and runs Init, which creates the field and sets the section's Id 10215 and transfer
 * order. PopulateReferences then binds the field to the embedded recordset of section 10215 in the
 * first record of feature 2010, fetched through the containing document. SetConstraints attaches
 * the validity check. The many properties forward straight to whichever field instance Init last
 * created.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu
{
    using System;
    using AcpBusinessLayer;
    using SeldeTro;
    using CommonResources;

    [Serializable]
    public class BacklightColorControl : FeatureSection
    {
        #region Class level declararions

        /// <summary>
        /// Recordset of backlight color records embedded in this section; the constructor sets its
        /// ParentSection back to this section.
        /// </summary>
        private BacklightColorsInnerRecset innerRecset;

        /// <summary>
        /// Reference field holding the default color record; Value exposes it as an int and UIValue
        /// as a string.
        /// </summary>
        private AcpRecRefField radProfBacklightColorControlDefaultBacklightColor_A7811;

        #endregion

        /// <summary>
        /// Instantiates an instance of the BacklightColorControl class
        /// </summary>
        public BacklightColorControl(FeatureNode parent)
            : base(parent)
        {
            // Creates the embedded recordset, registers it as EmbeddedRecset and sets its
            // ParentSection, so the section and the recordset reference each other before Init
            // runs.
            this.innerRecset = new BacklightColorsInnerRecset();
            this.EmbeddedRecset = innerRecset;
            this.innerRecset.ParentSection = this;
            this.Init();
        }

        /// <summary>
        /// Deserialization constructor: it neither builds an inner recordset nor calls Init,
        /// leaving all state to the base constructor.
        /// </summary>
        protected BacklightColorControl(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public BacklightColorsInner BacklightColorsInnerSectionForRadProfBacklightColorControlDefaultBacklightColor_A7811
        {
            get
            {
                // The as cast yields null when no node is referenced or the referenced node is not
                // a BacklightColorsInner.
                return this.radProfBacklightColorControlDefaultBacklightColor_A7811.ReferencedNode as BacklightColorsInner;
            }
        }

        public bool HasDiffs
        {
            get
            {
                return this._HasDiffs;
            }
        }

        /// <summary>
        /// These wrappers read the field on each access, so after Init(producerFields) replaces the
        /// field they follow the new instance.
        /// </summary>
        public int RadProfBacklightColorControlDefaultBacklightColor_A7811Value
        {
            get { return radProfBacklightColorControlDefaultBacklightColor_A7811.Value; }
            set { radProfBacklightColorControlDefaultBacklightColor_A7811.Value = value; }
        }

        public string RadProfBacklightColorControlDefaultBacklightColor_A7811_UIValue
        {
            get { return radProfBacklightColorControlDefaultBacklightColor_A7811.UIValue; }
            set { radProfBacklightColorControlDefaultBacklightColor_A7811.UIValue = value; }
        }

        public AcpRecRefField RadProfBacklightColorControlDefaultBacklightColor_A7811
        {
            get { return radProfBacklightColorControlDefaultBacklightColor_A7811; }
        }


        public bool RadProfBacklightColorControlDefaultBacklightColor_A7811_Applicable
        {
            get { return radProfBacklightColorControlDefaultBacklightColor_A7811.Applicable; }
            set { radProfBacklightColorControlDefaultBacklightColor_A7811.Applicable = value; }
        }

        public bool RadProfBacklightColorControlDefaultBacklightColor_A7811_Valid
        {
            get { return radProfBacklightColorControlDefaultBacklightColor_A7811.Valid; }
            set { radProfBacklightColorControlDefaultBacklightColor_A7811.Valid = value; }
        }

        public bool RadProfBacklightColorControlDefaultBacklightColor_A7811_Visible
        {
            get { return radProfBacklightColorControlDefaultBacklightColor_A7811.Visible; }
            set { radProfBacklightColorControlDefaultBacklightColor_A7811.Visible = value; }
        }

        public bool RadProfBacklightColorControlDefaultBacklightColor_A7811_Editable
        {
            get { return radProfBacklightColorControlDefaultBacklightColor_A7811.Editable; }
            set { radProfBacklightColorControlDefaultBacklightColor_A7811.Editable = value; }
        }

        internal string RadProfBacklightColorControlDefaultBacklightColor_A7811_UILabel
        {
            get { return radProfBacklightColorControlDefaultBacklightColor_A7811.UIName; }
        }


        internal bool RadProfBacklightColorControlDefaultBacklightColor_A7811_HiddenStatic
        {
            get { return radProfBacklightColorControlDefaultBacklightColor_A7811.HiddenStatic; }
            set { radProfBacklightColorControlDefaultBacklightColor_A7811.HiddenStatic = value; }
        }

        internal bool RadProfBacklightColorControlDefaultBacklightColor_A7811_HiddenDynamic
        {
            get { return radProfBacklightColorControlDefaultBacklightColor_A7811.HiddenDynamic; }
            set { radProfBacklightColorControlDefaultBacklightColor_A7811.HiddenDynamic = value; }
        }

        public bool RadProfBacklightColorControlDefaultBacklightColor_A7811_HasDiffs
        {
            get { return radProfBacklightColorControlDefaultBacklightColor_A7811._HasDiffs; }
        }

        /// <summary>
        /// Initializes class variables for Recordset BacklightColorControl
        /// </summary>
        public override void Init()
        {


            // The field is created with two null arguments and two false flags, shown as
            // AdvancedReadOnly in the differentiated user view and transferred at position 46.
            this.radProfBacklightColorControlDefaultBacklightColor_A7811 = new AcpRecRefField(this, "RadProfBacklightColorControlDefaultBacklightColor_A7811", AcgResources.ID_DEFAULTBACKLIGHTCOLOR, null, null, false, false);
            this.radProfBacklightColorControlDefaultBacklightColor_A7811.DifferentiatedUserView = DifferentiatedUserViewType.AdvancedReadOnly;
            this.radProfBacklightColorControlDefaultBacklightColor_A7811.DataTransferOrder = 46;

            // The same Id 10215 is the section index that PopulateReferences uses inside feature
            // 2010.
            this.FeatureSectionName = "Backlight Color Control";
            this.Id = 10215;
            this.UIName = AcgResources.ID_BACKLIGHTCOLORCONTROL;
            this.DataTransferOrder = 5;

        }

        public override void Init(System.Collections.Generic.List<string> producerFields)
        {
            // The field is rebuilt only during a drop operation when producerFields names it;
            // otherwise the existing field is kept, and a null list rebuilds nothing. The section
            // metadata below is reset in every case.
            if (AppInfoManager.DropOperation && producerFields!=null && producerFields.Contains("RadProfBacklightColorControlDefaultBacklightColor_A7811"))
            {
                this.radProfBacklightColorControlDefaultBacklightColor_A7811 = new AcpRecRefField(this, "RadProfBacklightColorControlDefaultBacklightColor_A7811", AcgResources.ID_DEFAULTBACKLIGHTCOLOR, null, null, false, false);
                this.radProfBacklightColorControlDefaultBacklightColor_A7811.DifferentiatedUserView = DifferentiatedUserViewType.AdvancedReadOnly;
                this.radProfBacklightColorControlDefaultBacklightColor_A7811.DataTransferOrder = 46;
            }

            this.FeatureSectionName = "Backlight Color Control";
            this.Id = 10215;
            this.UIName = AcgResources.ID_BACKLIGHTCOLORCONTROL;
            this.DataTransferOrder = 5;

        }

        /// <summary>
        /// This method is used for setting the referenced fields in the Business Layer object
        /// </summary>
        public override void PopulateReferences()
        {


            // Looks up feature 2010, takes its first record, selects section 10215 and passes that
            // section's embedded recordset to the field through SetRecset. Requires ParentRecset
            // and its ContainerDoc to exist, because GetFeature returns null otherwise.
            this.radProfBacklightColorControlDefaultBacklightColor_A7811.SetRecset(this.GetFeature(2010)[0][10215].EmbeddedRecset);

        }

        public override void DropReferences()
        {
        }
        /// <summary>
        /// This method is used for setting the constraints to all the field in the Business Layer object
        /// </summary>
        public override void SetConstraints()
        {
            // Assigns the shared display-and-menu validity check as the field's IsIndexValid rule.
            this.radProfBacklightColorControlDefaultBacklightColor_A7811.IsIndexValid = DisplayAndMenuConstraints.ConCheckDefaultColorisValidity;
        }

        /// <summary>
        /// This method is used for setting the visibility and editablilty rule on fields
        /// using the Business Layer object
        /// </summary>
        public override void SetupDependencies()
        {
        }
 
        /// <summary>
        /// Fetches a feature recordset by numeric id from the containing document, returning null
        /// when the section has no parent recordset or that recordset has no ContainerDoc.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset rec = null;
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                rec = this.ParentRecset.ContainerDoc.GetFeature(id);
            }

            return rec;
        }

    }
}
