/*
 * Groups one integer range field into a serializable feature section and exposes that field's
 * value, display text, bounds and state flags through pass-through properties. Init either builds
 * the field outright or, in its list-driven overload, only when a drop operation is active and the
 * field is named in the given list. Both Init overloads then give the section the same name, id,
 * UI name and transfer order. Every accessor dereferences the field directly, so they depend on an
 * Init path having assigned it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.SecureWide
{
    /// <summary>
    /// The deserialization constructor below does not call Init, so the section's state is restored
    /// only by the base class.
    /// </summary>
    [Serializable]
    public class Labtool : FeatureSection
    {
        /// <summary>
        /// The only field of this section; all properties below read or write through it.
        /// </summary>
        AcpSimpleRangeField secWideLabtoolPIDIndexMapping_A8279;
        
        /// <summary>
        /// Runs Init immediately, so a section built this way always has the field with its 0 to
        /// 65535 range.
        /// </summary>
        public Labtool(FeatureNode parent)
            : base(parent)
        {
            Init();
        }
        
        /// <summary>
        /// Restoration is left to the base constructor; the field is not rebuilt here.
        /// </summary>
        protected Labtool(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {

        }

        
        /// <summary>
        /// Creates the field with bounds 0 and 65535, the full range of an unsigned 16-bit value.
        /// </summary>
        public override void Init()
        {
            
            //Member/Attribute Init
            
            
            this.secWideLabtoolPIDIndexMapping_A8279 = new AcpSimpleRangeField(0, this, "SecWideLabtoolPIDIndexMapping_A8279", AcgResources.ID_PIDINDEXMAPPING, 0, 65535);
            // Limits the field to the Configurer user view.
            this.secWideLabtoolPIDIndexMapping_A8279.DifferentiatedUserView = DifferentiatedUserViewType.Configurer;
            // The field's transfer order is -1, while the section itself uses 7 below.
            this.secWideLabtoolPIDIndexMapping_A8279.DataTransferOrder = -1;
            // The value is not shown in hexadecimal.
            secWideLabtoolPIDIndexMapping_A8279.ShowHexValue = false;
            
            
            //Feature Member Variables/Fields Properties Init
            this.FeatureSectionName = "Labtool";
            // This id, the name, the UI name and the transfer order match the other Init overload
            // and should be kept identical in both.
            this.Id = 10039;
            this.UIName = AcgResources.ID_LABTOOL;
            this.DataTransferOrder = 7;
        }

        /// <summary>
        /// Unlike Init(), this builds the field only under a drop operation and only when the list
        /// names it. Otherwise the field is left as it was.
        /// </summary>
        public override void Init( List<string> producerFields )
        {
            //LTD/Persistence Fields
            if (AppInfoManager.DropOperation)
            {
                // A null list skips field creation entirely.
                if (producerFields != null)
                {
                    if(producerFields.Contains("SecWideLabtoolPIDIndexMapping_A8279"))
                    {
                        // This constructor call passes no min and max, so the bounds are whatever
                        // that shorter constructor sets, not the explicit 0 to 65535 used in
                        // Init().
                        this.secWideLabtoolPIDIndexMapping_A8279 = new AcpSimpleRangeField(0, this, "SecWideLabtoolPIDIndexMapping_A8279", AcgResources.ID_PIDINDEXMAPPING);
                        this.secWideLabtoolPIDIndexMapping_A8279.DifferentiatedUserView = DifferentiatedUserViewType.Configurer;
                        this.secWideLabtoolPIDIndexMapping_A8279.DataTransferOrder = -1;
                        secWideLabtoolPIDIndexMapping_A8279.ShowHexValue = false;
                    }
                }

            }
            
            //Feature Member Variables/Fields Properties Init
            this.FeatureSectionName = "Labtool";
            this.Id = 10039;
            this.UIName = AcgResources.ID_LABTOOL;
            this.DataTransferOrder = 7;
        }
        
        /// <summary>
        /// The reference, constraint and dependency hooks are empty; this section keeps no links to
        /// other features.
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
        /// Section-level diff flag read from the base state, separate from the field-level flag
        /// further down.
        /// </summary>
        public bool HasDiffs { get { return _HasDiffs; } }

        //Variables
        
        public int SecWideLabtoolPIDIndexMapping_A8279Value
        {
            get
            {
                // Reads and writes go straight to the field's integer value, with no range check
                // in this class.
                return secWideLabtoolPIDIndexMapping_A8279.Value;
            }
            set
            {
                secWideLabtoolPIDIndexMapping_A8279.Value = value;
            }
        }

        public AcpSimpleRangeField SecWideLabtoolPIDIndexMapping_A8279
        {
            get
            {
                return this.secWideLabtoolPIDIndexMapping_A8279;
            }
        }
        /// <summary>
        /// The field's value in its display string form, which the field converts to and from.
        /// </summary>
        public string SecWideLabtoolPIDIndexMapping_A8279_UIValue
        {
            get
            {
                return this.secWideLabtoolPIDIndexMapping_A8279.UIValue;
            }
            set
            {
                this.secWideLabtoolPIDIndexMapping_A8279.UIValue = value;
            }
        }

        //Attributes
        internal int SecWideLabtoolPIDIndexMapping_A8279Min
        {
            // Changing Min, Max or Step replaces the bounds and step set at construction.
            get
            {
                return secWideLabtoolPIDIndexMapping_A8279.Min;
            }
            set
            {
                secWideLabtoolPIDIndexMapping_A8279.Min = value;
            }
        }
        internal int SecWideLabtoolPIDIndexMapping_A8279Max
        {
            get
            {
                return secWideLabtoolPIDIndexMapping_A8279.Max;
            }
            set
            {
                secWideLabtoolPIDIndexMapping_A8279.Max = value;
            }
        }
        internal int SecWideLabtoolPIDIndexMapping_A8279Step
        {
            get
            {
                return secWideLabtoolPIDIndexMapping_A8279.StepSize;
            }
            set
            {
                secWideLabtoolPIDIndexMapping_A8279.StepSize = value;
            }
        }
        public bool SecWideLabtoolPIDIndexMapping_A8279_Applicable
        {
            get
            {
                return this.secWideLabtoolPIDIndexMapping_A8279.Applicable;
            }
            set
            {
                this.secWideLabtoolPIDIndexMapping_A8279.Applicable = value;
            }
        }
        public bool SecWideLabtoolPIDIndexMapping_A8279_Valid
        {
            get
            {
                return this.secWideLabtoolPIDIndexMapping_A8279.Valid;
            }
            set
            {
                this.secWideLabtoolPIDIndexMapping_A8279.Valid = value;
            }
        }
        public bool SecWideLabtoolPIDIndexMapping_A8279_Visible
        {
            get
            {
                return this.secWideLabtoolPIDIndexMapping_A8279.Visible;
            }
            set
            {
                this.secWideLabtoolPIDIndexMapping_A8279.Visible = value;
            }
        }
        public bool SecWideLabtoolPIDIndexMapping_A8279_Editable
        {
            get
            {
                return this.secWideLabtoolPIDIndexMapping_A8279.Editable;
            }
            set
            {
                this.secWideLabtoolPIDIndexMapping_A8279.Editable = value;
            }
        }
        /// <summary>
        /// Read-only; returns the label resource given to the field when it was created.
        /// </summary>
        internal string SecWideLabtoolPIDIndexMapping_A8279_UILabel
        {
            get
            {
                return this.secWideLabtoolPIDIndexMapping_A8279.UIName;
            }
        }
        /// <summary>
        /// The static and dynamic hidden flags are stored separately on the field.
        /// </summary>
        internal bool SecWideLabtoolPIDIndexMapping_A8279_HiddenStatic
        {
            get
            {
                return this.secWideLabtoolPIDIndexMapping_A8279.HiddenStatic;
            }
            set
            {
                this.secWideLabtoolPIDIndexMapping_A8279.HiddenStatic = value;
            }
        }
        internal bool SecWideLabtoolPIDIndexMapping_A8279_HiddenDynamic
        {
            get
            {
                return this.secWideLabtoolPIDIndexMapping_A8279.HiddenDynamic;
            }
            set
            {
                this.secWideLabtoolPIDIndexMapping_A8279.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Reports whether this one field differs, as opposed to the section-wide HasDiffs.
        /// </summary>
        public bool SecWideLabtoolPIDIndexMapping_A8279_HasDiffs
        {
            get
            {
                return this.secWideLabtoolPIDIndexMapping_A8279._HasDiffs;
            }
        }

        /// <summary>
        /// Looks up another feature by id in the document that holds the parent recordset. Returns
        /// null when that recordset or its container document is absent.
        /// </summary>
        private IAcpRecordset GetFeature(Int32 id)
        {
            // Get Feature based on its internal id
            IAcpRecordset ret = null;
            // Checks the parent before its container document so the second check never reads
            // through a null parent.
            if(this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                ret = this.ParentRecset.ContainerDoc.GetFeature(id);
            }

            return ret;
        }
    }
}
