/*
 * Defines a PA / siren button section whose content is an embedded recordset of list records. Each
 * record is a feature node built with one inner section. The section constructor creates the
 * recordset, installs it as the embedded recordset and links it back to the section before Init
 * sets the section identity. The recordset bounds its record count with a static minimum and
 * maximum. A per-instance dynamic maximum overrides the static one unless it is -1, and
 * CreateDefaultRecord supplies each new record node.
 */
using System.Collections.Generic;
using System;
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
    public class PASirenButtons : FeatureSection
    {
        private PASirenButtonsListInnerRecset innerRecset;


        public PASirenButtons( FeatureNode  parent)  : base(parent)
        {
            // The recordset is created, attached as EmbeddedRecset and given its ParentSection
            // back-link before Init runs, so the two objects reference each other from
            // construction on.
            innerRecset = new PASirenButtonsListInnerRecset();
            base.EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;
            Init();
        }
        /// <summary>
        /// The deserialization path does not create a new inner recordset, so innerRecset is not
        /// assigned here.
        /// </summary>
        protected PASirenButtons(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        public override void  Init()
        {

            base.FeatureSectionName = "PA / Siren Buttons";
            base.Id = 10743;
            base.UIName = AcgResources.ID_PASIRENBUTTONS;
            base.DataTransferOrder = 10;
        }
        /// <summary>
        /// producerFields is ignored because this section has no fields of its own, and only the
        /// section identity is set.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            base.FeatureSectionName = "PA / Siren Buttons";
            base.Id = 10743;
            base.UIName = AcgResources.ID_PASIRENBUTTONS;
            base.DataTransferOrder = 10;
        }
        public override void PopulateReferences() 
        {
        }
        public override void DropReferences() 
        {
        }
        public override void SetConstraints()
        {
        }
        public override void  SetupDependencies()
        {
        }
 #region - Automation Accessors -

        public bool HasDiffs
        {
            get { return base._HasDiffs; }
        }

        private SeldeTro.IAcpRecordset GetFeature(Int32 id)
        {
            SeldeTro.IAcpRecordset returnValue = null;

            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                returnValue = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return returnValue;
        }
#endregion
    }

    [Serializable()]
    public class PASirenButtonsListInner : FeatureNode
    {
        public PASirenButtonsListInnerSection PASirenButtonsListInnerSection
        {
            // Looks up the node's section under key 10744 and casts it, so a section of another
            // type under that key throws InvalidCastException.
            get { return (PASirenButtonsListInnerSection)this[10744]; }
        }

        public PASirenButtonsListInner(Recordset parent)
            : base(parent)
        {
            base.FeatureName = "PA / Siren Buttons";
            base.UIName = AcgResources.ID_PASIRENBUTTONS;

            // Every record built through this constructor gets exactly one inner section.
            PASirenButtonsListInnerSection section = new PASirenButtonsListInnerSection(this);
            AddFeatureSection(section);
        }

        protected PASirenButtonsListInner(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // On deserialization only FeatureName is reset, and UIName is not set here.
            base.FeatureName = "PA / Siren Buttons";
        }
    }

    [Serializable()]
    public class PASirenButtonsListInnerRecset : Recordset
    {
        #region Constructors

        public PASirenButtonsListInnerRecset()
            : base(AcgResources.ID_PASIRENBUTTONS, AcgResources.ID_PASIREN_1)
        {
            SetValues();
        }

        public PASirenButtonsListInnerRecset(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // The base constructor has already been called with info before this check runs.
            if (info == null)
            {
                throw new System.ArgumentNullException(AcgResources.ID_INFO);
            }
            // SetValues sets _DynMax back to -1, so any dynamic maximum restored before this point
            // is replaced by the static limit.
            SetValues();
        }

        #endregion

        /// <summary>
        /// These limits are static and shared by every recordset of this type, so changing them
        /// affects all instances.
        /// </summary>
        public static Int32 _MaxPool = Int32.MaxValue;
        public static Int32 _Max = 5000;
        public static Int32 _Min = 1;
        /// <summary>
        /// Dynamic MaxLimit of PASirenButtonsListInnerRecsetLimit
        /// </summary>
        public Int32 _DynMax;
        public static Int32 _DefaultRecordCount;

        public override int MaxPool
        {
            get { return _MaxPool; }
        }

        public override int Max
        {
            get
            {
                // With _DynMax at -1 this returns _Max (5000); after Max = 8 it returns 8, and
                // setting Max to -1 goes back to 5000.
                return (_DynMax == -1) ? _Max : _DynMax;
            }

            set
            {
                _DynMax = value;
            }
        }

        public override int Min
        {
            get { return _Min; }
        }

        public override int DefaultRecordCount
        {
            get { return _DefaultRecordCount; }
            // The setter writes a static field, so it changes the default record count for every
            // instance, not only this one.
            set
            {
                _DefaultRecordCount = value;
            }
        }

        #region - Automation Accessors -

        public bool HasDiffs
        {
            get { return base._HasDiffs; }
        }
        #endregion

        public override AcpBusinessLayer.FeatureNode CreateDefaultRecord()
        {
            // Each default record is a new list node that already holds its single inner section.
            return new PASirenButtonsListInner(this);
        }

        internal void SetValues()
        {
            _DynMax = -1;
            SingleInstance = false;
            UIName = AcgResources.ID_PASIRENBUTTONS;
            KeySeed = AcgResources.ID_PASIREN_1;
            DataTransferOrder = 50;
        }
    }
}
