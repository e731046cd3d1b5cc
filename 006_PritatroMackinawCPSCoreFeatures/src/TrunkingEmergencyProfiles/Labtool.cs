/*
 * Defines a serializable feature section with one record-reference field for trunking emergency
 * tone selection. Both constructors and both Init overloads set up the section, and a set of
 * pass-through properties exposes that field's value, display text and state flags. Only the
 * parent-based constructor calls Init. The deserializing constructor relies on the base class to
 * restore state. The property wrappers read the field without a null check, so some Init path must
 * have assigned it before they are used.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles
{
    using AcpBusinessLayer;
    using SeldeTro;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    
    
    [Serializable()]
    public class Labtool : FeatureSection
    {
        
        /// <summary>
        /// The single data field of this section; every TrkEmergencyToneSelection_42055 property
        /// below forwards to it.
        /// </summary>
        private AcpRecRefField trkEmergencyToneSelection_42055;
        
        public Labtool(FeatureNode parent) : 
                base(parent)
        {
            // Runs the parameterless Init so a newly created section always has its field and
            // section identity set.
            this.Init();
        }
        
        /// <summary>
        /// Does not call Init; the field and section identity are expected to come back through the
        /// base deserialization constructor.
        /// </summary>
        protected Labtool(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }
        
        public override void Init()
        {
            // The option table pairs one display name, the default tone configuration, with the
            // numeric value 0, so a new field offers a single choice whose stored value is 0.
            this.trkEmergencyToneSelection_42055 = new AcpRecRefField(this, "TrkEmergencyToneSelection_42055", CommonResources.AcgResources.ID_TRUNKINGEMERGENCYPROFILETONECONFIGURATIONLISTITEMNAMEID, new string[] {
                        CommonResources.AcgResources.ID_DEFAULTTONECONFIGURATION}, new int[] {
                        0}, true, false);
            this.trkEmergencyToneSelection_42055.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Normal;
            // The field and the section get different transfer orders: -1 here for the field and 4
            // for the section below.
            this.trkEmergencyToneSelection_42055.DataTransferOrder = -1;
            this.FeatureSectionName = "Labtool";
            this.Id = 10187;
            this.UIName = CommonResources.AcgResources.ID_LABTOOL;
            this.DataTransferOrder = 4;
        }

        public override void Init(System.Collections.Generic.List<string> producerFields)
        {
            // The field is rebuilt only when a drop operation is in progress and the producer list
            // names this field exactly. With a null list, no drop, or a list lacking the name, the
            // existing field object is kept unchanged.
            if (AppInfoManager.DropOperation && 
                producerFields != null &&
                producerFields.Contains("TrkEmergencyToneSelection_42055"))
            {
                // Uses the same arguments as the parameterless Init, so a rebuilt field matches a
                // freshly constructed one.
                this.trkEmergencyToneSelection_42055 = new AcpRecRefField(this, "TrkEmergencyToneSelection_42055", CommonResources.AcgResources.ID_TRUNKINGEMERGENCYPROFILETONECONFIGURATIONLISTITEMNAMEID, new string[] {
                        CommonResources.AcgResources.ID_DEFAULTTONECONFIGURATION}, new int[] {
                        0}, true, false);
                this.trkEmergencyToneSelection_42055.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Normal;
                this.trkEmergencyToneSelection_42055.DataTransferOrder = -1;
            }

            // The section identity is set unconditionally, whether or not the field was rebuilt
            // above.
            this.FeatureSectionName = "Labtool";
            this.Id = 10187;
            this.UIName = CommonResources.AcgResources.ID_LABTOOL;
            this.DataTransferOrder = 4;
        }

        /// <summary>
        /// The reference, constraint and dependency hooks are empty overrides; this section adds no
        /// behaviour to those base steps.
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
        
        public bool HasDiffs
        {
            get
            {
                // Reports the section-level diff flag kept by the base class; the field's own flag
                // is exposed separately further down.
                return this._HasDiffs;
            }
        }
        
        /// <summary>
        /// The stored integer value of the field, for example 0 when the default tone configuration
        /// is selected.
        /// </summary>
        public int TrkEmergencyToneSelection_42055Value
        {
            get
            {
                return this.trkEmergencyToneSelection_42055.Value;
            }
            set
            {
                this.trkEmergencyToneSelection_42055.Value = value;
            }
        }
        
        /// <summary>
        /// The display-text form of the same field value; setting it goes through the field rather
        /// than changing the integer directly.
        /// </summary>
        public string TrkEmergencyToneSelection_42055_UIValue
        {
            get
            {
                return this.trkEmergencyToneSelection_42055.UIValue;
            }
            set
            {
                this.trkEmergencyToneSelection_42055.UIValue = value;
            }
        }
        
        public AcpRecRefField TrkEmergencyToneSelection_42055
        {
            get
            {
                return this.trkEmergencyToneSelection_42055;
            }
        }
        
        public bool TrkEmergencyToneSelection_42055_Applicable
        {
            get
            {
                return this.trkEmergencyToneSelection_42055.Applicable;
            }
            set
            {
                this.trkEmergencyToneSelection_42055.Applicable = value;
            }
        }
        
        public bool TrkEmergencyToneSelection_42055_Valid
        {
            get
            {
                return this.trkEmergencyToneSelection_42055.Valid;
            }
            set
            {
                this.trkEmergencyToneSelection_42055.Valid = value;
            }
        }
        
        public bool TrkEmergencyToneSelection_42055_Visible
        {
            get
            {
                return this.trkEmergencyToneSelection_42055.Visible;
            }
            set
            {
                this.trkEmergencyToneSelection_42055.Visible = value;
            }
        }
        
        public bool TrkEmergencyToneSelection_42055_Editable
        {
            get
            {
                return this.trkEmergencyToneSelection_42055.Editable;
            }
            set
            {
                this.trkEmergencyToneSelection_42055.Editable = value;
            }
        }
        
        internal string TrkEmergencyToneSelection_42055_UILabel
        {
            get
            {
                return this.trkEmergencyToneSelection_42055.UIName;
            }
        }
        
        internal bool TrkEmergencyToneSelection_42055_HiddenStatic
        {
            get
            {
                return this.trkEmergencyToneSelection_42055.HiddenStatic;
            }
            set
            {
                this.trkEmergencyToneSelection_42055.HiddenStatic = value;
            }
        }
        
        internal bool TrkEmergencyToneSelection_42055_HiddenDynamic
        {
            get
            {
                return this.trkEmergencyToneSelection_42055.HiddenDynamic;
            }
            set
            {
                this.trkEmergencyToneSelection_42055.HiddenDynamic = value;
            }
        }
        
        public bool TrkEmergencyToneSelection_42055_HasDiffs
        {
            get
            {
                // Reads the field's own diff flag, which may differ from the section-level
                // HasDiffs.
                return this.trkEmergencyToneSelection_42055._HasDiffs;
            }
        }

        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;
            // Returns null instead of throwing when either the parent recordset or its container
            // document is missing.
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                feature = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }
    }    
}
