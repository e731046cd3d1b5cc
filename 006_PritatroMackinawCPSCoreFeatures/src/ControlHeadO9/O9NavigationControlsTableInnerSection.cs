/*
 * Holds the navigation-controls part of a control head: a name text field that is always read-only
 * and a feature field chosen from a sparse list of values. Init builds both fields and the
 * section's identity. Init(producerFields) rebuilds only the fields named in the list, and only
 * during a drop operation. SetConstraints then attaches the rules for applicability, editability
 * and value to the fields. SetupDependencies registers the feature field as a dependent of the
 * radio-wide dual-radio selection, and the accessor properties pass field state straight through
 * for automation.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using System.Security.Permissions;
using AcpBusinessLayer;
using Pritatro.MackinawCPS;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9;
using Constraints = Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ControlHeadO9Constraints;
using CommonResources;


namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
    [Serializable()]
    public class O9NavigationControlsTableInnerSection : FeatureSection
    {
        private AcpField <String> radErgoControlO9NaviControlName_A41370;
        private AcpListField radErgoControlO9NaviControlFeature_A41371;


        public O9NavigationControlsTableInnerSection( FeatureNode  parent)  : base(parent)
        {
            // Init runs inside the constructor, so both fields exist before SetConstraints or
            // SetupDependencies dereference them.
            Init();
        }
        /// <summary>
        /// The deserialization constructor has an empty body and does not call Init, so the fields
        /// are not rebuilt here.
        /// </summary>
        protected O9NavigationControlsTableInnerSection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        public override void  Init()
        {
            radErgoControlO9NaviControlName_A41370 = new AcpStringField(AcgResources.ID_UPBUTTON, this, "RadErgoControlO9NaviControlName_A41370", AcgResources.ID_NAME, 100);
            radErgoControlO9NaviControlName_A41370.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            radErgoControlO9NaviControlName_A41370.DataTransferOrder = -1;
            // The converter's index and id tables and the display strings passed as the last
            // argument all come from the same LOVs entry, so these three must be changed together.
            radErgoControlO9NaviControlFeature_A41371 = new AcpSparseLOVField(143, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoControlO9NaviControlFeature_A41371LovStrs,LOVs.idRadErgoControlO9NaviControlFeature_A41371LovStrs), this, "RadErgoControlO9NaviControlFeature_A41371", AcgResources.ID_FEATURE, LOVs.RadErgoControlO9NaviControlFeature_A41371LovStrs);
            radErgoControlO9NaviControlFeature_A41371.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            radErgoControlO9NaviControlFeature_A41371.DataTransferOrder = 20;
            // These four section values are set identically in both Init overloads, so a change to
            // one overload must be copied to the other.
            base.FeatureSectionName = "Navigation Controls";
            base.Id = 10734;
            base.UIName = AcgResources.ID_NAVIGATIONCONTROLS;
            base.DataTransferOrder = 12;
        }
        public override void Init(List<string> producerFields)
        {
            // A rebuild happens only when the global drop flag is set and a list was supplied;
            // with a null list or no drop, both existing field instances are left untouched.
            Boolean isDropOperation = (SeldeTro.AppInfoManager.DropOperation && producerFields != null);   
            if (isDropOperation)  
            {
                // Matching is an exact string compare against the name passed as the third
                // constructor argument, so renaming a field means updating both strings.
                if (producerFields.Contains("RadErgoControlO9NaviControlName_A41370")) 
                {
                    radErgoControlO9NaviControlName_A41370 = new AcpStringField(AcgResources.ID_UPBUTTON, this, "RadErgoControlO9NaviControlName_A41370", AcgResources.ID_NAME, 100);
                    radErgoControlO9NaviControlName_A41370.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
                    radErgoControlO9NaviControlName_A41370.DataTransferOrder = -1;
                }
                // Each field is checked on its own, so a list containing only the feature field's
                // name rebuilds that field and keeps the existing name field.
                if (producerFields.Contains("RadErgoControlO9NaviControlFeature_A41371")) 
                {
                    radErgoControlO9NaviControlFeature_A41371 = new AcpSparseLOVField(143, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoControlO9NaviControlFeature_A41371LovStrs,LOVs.idRadErgoControlO9NaviControlFeature_A41371LovStrs), this, "RadErgoControlO9NaviControlFeature_A41371", AcgResources.ID_FEATURE, LOVs.RadErgoControlO9NaviControlFeature_A41371LovStrs);
                    radErgoControlO9NaviControlFeature_A41371.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
                    radErgoControlO9NaviControlFeature_A41371.DataTransferOrder = 20;
                }
            }
            // The section identity is reapplied whether or not any field was rebuilt.
            base.FeatureSectionName = "Navigation Controls";
            base.Id = 10734;
            base.UIName = AcgResources.ID_NAVIGATIONCONTROLS;
            base.DataTransferOrder = 12;
        }
        public override void PopulateReferences() 
        {
        }
        public override void DropReferences() 
        {
        }
        public override void SetConstraints()
        {
            // The name field is made non-editable unconditionally, so its value changes only
            // through the Value setters below.
            radErgoControlO9NaviControlName_A41370.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            // Constraints is a using alias for ControlHeadO9Constraints, so this line and the next
            // both read from the same class.
            radErgoControlO9NaviControlFeature_A41371.IsApplicable = Constraints.ConStandaloneRadioSystemEnableApp;
            radErgoControlO9NaviControlFeature_A41371.IsEditable = ControlHeadO9Constraints.conDownButtonApplicable;
            // The value setter makes the feature field's value come from a constraint routine
            // rather than only from direct user entry.
            radErgoControlO9NaviControlFeature_A41371.ValueSetter = Constraints.ConSyncUpDownBtnFeature;
        }
        public override void  SetupDependencies()
        {
            // RefRadioWide looks up the radio-wide feature on every access; if the lookup returns
            // something that is not a RadioWide, the as-cast gives null and this line throws a
            // NullReferenceException.
            RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(radErgoControlO9NaviControlFeature_A41371);
        }
 #region - Automation Accessors -

        public bool HasDiffs
        {
            get { return base._HasDiffs; }
        }

        public String RadErgoControlO9NaviControlName_A41370Value
        {
            get { return radErgoControlO9NaviControlName_A41370.Value;}
            set { radErgoControlO9NaviControlName_A41370.Value = value;}
        }

        public AcpField <String> RadErgoControlO9NaviControlName_A41370
        {
            get { return radErgoControlO9NaviControlName_A41370; }
        }

         /// <summary>
         /// For the name field, the UI value is just the stored Value, while the feature field
         /// below has a separate UIValue.
         /// </summary>
         public String RadErgoControlO9NaviControlName_A41370_UIValue
         {
             get { return radErgoControlO9NaviControlName_A41370.Value; }
             set { radErgoControlO9NaviControlName_A41370.Value = value; }
         }

        public bool RadErgoControlO9NaviControlName_A41370_Applicable 
        {
            get { return radErgoControlO9NaviControlName_A41370.Applicable; } 
            set { radErgoControlO9NaviControlName_A41370.Applicable = value; } 
        }

        public bool RadErgoControlO9NaviControlName_A41370_Valid 
        {
            get { return radErgoControlO9NaviControlName_A41370.Valid; } 
            set { radErgoControlO9NaviControlName_A41370.Valid = value; } 
        }

        public bool RadErgoControlO9NaviControlName_A41370_Visible 
        {
            get { return radErgoControlO9NaviControlName_A41370.Visible; } 
            set { radErgoControlO9NaviControlName_A41370.Visible = value; } 
        }

        public bool RadErgoControlO9NaviControlName_A41370_Editable 
        {
            get { return radErgoControlO9NaviControlName_A41370.Editable; } 
            set { radErgoControlO9NaviControlName_A41370.Editable = value; } 
        }

        internal string RadErgoControlO9NaviControlName_A41370_UILabel 
        {
            get { return radErgoControlO9NaviControlName_A41370.UIName; }
        }

        internal bool RadErgoControlO9NaviControlName_A41370_HiddenStatic 
        {
            get { return radErgoControlO9NaviControlName_A41370.HiddenStatic; }
            set { radErgoControlO9NaviControlName_A41370.HiddenStatic = value; }
        }

        internal bool RadErgoControlO9NaviControlName_A41370_HiddenDynamic  
        {
            get { return radErgoControlO9NaviControlName_A41370.HiddenDynamic; }
            set { radErgoControlO9NaviControlName_A41370.HiddenDynamic = value; }
        }

        public bool RadErgoControlO9NaviControlName_A41370_HasDiffs
        {
            get { return this.radErgoControlO9NaviControlName_A41370._HasDiffs; }
        }

        /// <summary>
        /// This is the stored integer value of the list field; the display string for it is exposed
        /// separately through _UIValue.
        /// </summary>
        public Int32 RadErgoControlO9NaviControlFeature_A41371Value
        {
            get { return radErgoControlO9NaviControlFeature_A41371.Value;}
            set { radErgoControlO9NaviControlFeature_A41371.Value = value;}
        }

        public string RadErgoControlO9NaviControlFeature_A41371_UIValue
        {
            get { return this.radErgoControlO9NaviControlFeature_A41371.UIValue;}
            set { this.radErgoControlO9NaviControlFeature_A41371.UIValue = value;}
        }

        public AcpListField RadErgoControlO9NaviControlFeature_A41371 
        {
            get { return radErgoControlO9NaviControlFeature_A41371; }
        }

        public bool RadErgoControlO9NaviControlFeature_A41371_Applicable 
        {
            get { return radErgoControlO9NaviControlFeature_A41371.Applicable; } 
            set { radErgoControlO9NaviControlFeature_A41371.Applicable = value; } 
        }

        public bool RadErgoControlO9NaviControlFeature_A41371_Valid 
        {
            get { return radErgoControlO9NaviControlFeature_A41371.Valid; } 
            set { radErgoControlO9NaviControlFeature_A41371.Valid = value; } 
        }

        public bool RadErgoControlO9NaviControlFeature_A41371_Visible 
        {
            get { return radErgoControlO9NaviControlFeature_A41371.Visible; } 
            set { radErgoControlO9NaviControlFeature_A41371.Visible = value; } 
        }

        public bool RadErgoControlO9NaviControlFeature_A41371_Editable 
        {
            get { return radErgoControlO9NaviControlFeature_A41371.Editable; } 
            set { radErgoControlO9NaviControlFeature_A41371.Editable = value; } 
        }

        internal string RadErgoControlO9NaviControlFeature_A41371_UILabel 
        {
            get { return radErgoControlO9NaviControlFeature_A41371.UIName; }
        }

        internal bool RadErgoControlO9NaviControlFeature_A41371_HiddenStatic 
        {
            get { return radErgoControlO9NaviControlFeature_A41371.HiddenStatic; }
            set { radErgoControlO9NaviControlFeature_A41371.HiddenStatic = value; }
        }

        internal bool RadErgoControlO9NaviControlFeature_A41371_HiddenDynamic  
        {
            get { return radErgoControlO9NaviControlFeature_A41371.HiddenDynamic; }
            set { radErgoControlO9NaviControlFeature_A41371.HiddenDynamic = value; }
        }

        public bool RadErgoControlO9NaviControlFeature_A41371_HasDiffs
        {
            get { return this.radErgoControlO9NaviControlFeature_A41371._HasDiffs; }
        }

        /// <summary>
        /// Returns null unless the section has a parent recordset and that recordset has a
        /// container document; otherwise the lookup is delegated to that document.
        /// </summary>
        private SeldeTro.IAcpRecordset GetFeature(Int32 id)
        {
            SeldeTro.IAcpRecordset returnValue = null;

            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                returnValue = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return returnValue;
        }

        public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
        {
            // The feature is fetched again on each access and not cached, and only element 0 of
            // the result is used.
            get { return SeldeTro.FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide; }
        }
#endregion
    }
}
