using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using Common;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7
{
    /// <summary>
    /// The Control Head - O7 feature (4114): its general buttons, data buttons, multi-function knob
    /// and navigation controls.
    /// </summary>
    [Serializable]
    public class ControlHeadO7 : FeatureNode
    {
        public ControlHeadO7(Recordset parent)
            : base(parent)
        {
            this.FeatureName = "Control Head - O7";
            this.UIName = AcgResources.ID_CONTROLHEADO7;
            this.UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Controls\\Control Head - O7\\ControlHeadO7.xaml";

            // The sections are built under the Normal status, as the O3 head's are; the caller's
            // status is restored afterwards.
            CodeplugStatus currentProfile = CodeplugStatusManager.Status;
            CodeplugStatusManager.Status = CodeplugStatus.Normal;

            AddFeatureSection(new O7GeneralExpander(this));
            AddFeatureSection(new O7DataButtonTable(this));
            AddFeatureSection(new O7MultiFunctionKnob(this));
            AddFeatureSection(new O7NavigationControlsExpander(this));

            CodeplugStatusManager.Status = currentProfile;
        }

        protected ControlHeadO7(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.FeatureName = "Control Head - O7";
            this.UIName = AcgResources.ID_CONTROLHEADO7;
            this.UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Controls\\Control Head - O7\\ControlHeadO7.xaml";
        }

        public O7GeneralExpander O7GeneralExpander
        {
            get { return (O7GeneralExpander)this[10719]; }
        }

        public O7DataButtonTable O7DataButtonTable
        {
            get { return (O7DataButtonTable)this[10717]; }
        }

        public O7MultiFunctionKnob O7MultiFunctionKnob
        {
            get { return (O7MultiFunctionKnob)this[10718]; }
        }

        public O7NavigationControlsExpander O7NavigationControlsExpander
        {
            get { return (O7NavigationControlsExpander)this[10727]; }
        }

        /// <summary>
        /// Returns the first instance of feature 4114, from the default document in CPS mode and
        /// from the feature manager otherwise.
        /// </summary>
        public static IAcpFeatureNode GetControlHeadO7()
        {
            IAcpFeatureNode o7Feature = null;
            if (AppInfoManager.AppMode == ApplicationMode.CPS)
            {
                o7Feature = AppInfoManager.DefaultDocument.GetFeature(4114)[0];
            }
            else
            {
                o7Feature = FeatureManager.GetFeature(4114)[0];
            }
            return o7Feature;
        }
    }

    [Serializable]
    public class ControlHeadO7Recset : Recordset
    {
        public ControlHeadO7Recset() : base("Control Head - O7")
        {
            SetValues();
        }

        public ControlHeadO7Recset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
            {
                throw new ArgumentNullException(AcgResources.ID_INFO);
            }
            SetValues();
        }

        public override FeatureNode CreateDefaultRecord()
        {
            return new ControlHeadO7(this);
        }

        internal void SetValues()
        {
            this.Id = 4114;
            this.SingleInstance = true;
            this.UIPagePath = @"AllFeatures;Component\Radio Ergonomics Configuration\Controls\Control Head - O7\ControlHeadO7.xaml";
            this.UIName = AcgResources.ID_CONTROLHEADO7;
        }
    }

    /// <summary>
    /// The O7 head's data buttons: a section that embeds the O7DataButtonInnerRecset.
    /// </summary>
    [Serializable]
    public class O7DataButtonTable : FeatureSection
    {
        private O7DataButtonInnerRecset innerRecset;

        public O7DataButtonTable(FeatureNode parent)
            : base(parent)
        {
            this.innerRecset = new O7DataButtonInnerRecset();
            this.EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;
            Init();
        }

        protected O7DataButtonTable(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override void Init()
        {
            this.FeatureSectionName = "Data";
            this.Id = 10717;
            this.UIName = AcgResources.ID_DATA;
            this.DataTransferOrder = 2;
        }

        public override void Init(List<string> producerFields)
        {
            Init();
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

        public override void SetupDependencies()
        {
        }

        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }
    }

    [Serializable]
    public class O7DataButtonInner : FeatureNode
    {
        public O7DataButtonInnerSection O7DataButtonInnerSection
        {
            get { return this[10713] as O7DataButtonInnerSection; }
        }

        public O7DataButtonInner(Recordset parent) : base(parent)
        {
            this.FeatureName = "O7 Data Button";
            this.UIName = AcgResources.ID_DATABUTTON_1;
            AddFeatureSection(new O7DataButtonInnerSection(this));
        }

        protected O7DataButtonInner(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.FeatureName = "O7 Data Button";
        }
    }

    [Serializable]
    public class O7DataButtonInnerRecset : Recordset
    {
        public static int _MaxPool = 2147483647;
        public static int _Max = 5000;
        public static int _Min = 1;
        /// <summary>
        /// -1 means no dynamic limit has been set, so Max falls back to the static _Max.
        /// </summary>
        public int _DynMax;
        public static int _DefaultRecordCount;

        public O7DataButtonInnerRecset() : base(AcgResources.ID_DATABUTTON_1)
        {
            SetValues();
        }

        public O7DataButtonInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
            {
                throw new ArgumentNullException(AcgResources.ID_INFO);
            }
            SetValues();
        }

        public override int MaxPool
        {
            get { return _MaxPool; }
        }

        public override int Max
        {
            get { return _DynMax == -1 ? _Max : _DynMax; }
            set { _DynMax = value; }
        }

        public override int Min
        {
            get { return _Min; }
        }

        public override int DefaultRecordCount
        {
            get { return _DefaultRecordCount; }
            set { _DefaultRecordCount = value; }
        }

        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        public override FeatureNode CreateDefaultRecord()
        {
            return new O7DataButtonInner(this);
        }

        internal void SetValues()
        {
            _DynMax = -1;
            this.SingleInstance = false;
            this.UIName = AcgResources.ID_DATABUTTON_1;
            this.DataTransferOrder = 65;
        }
    }
}
