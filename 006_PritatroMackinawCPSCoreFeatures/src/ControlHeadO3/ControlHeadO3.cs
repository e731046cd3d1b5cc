/*
 * Defines the "Control Head - O3" codeplug feature. It is a single-instance recordset with Id 2127
 * whose default record builds three sections, one of which is a General section that embeds a
 * multi-record button recordset. Creation flows from ControlHeadO3Recset.CreateDefaultRecord into
 * the ControlHeadO3 constructor, which adds each section. General then creates
 * O3HHCHButtonInnerRecset, whose records are O3HHCHButtonInner nodes holding one section each.
 * Sections are read back through the node indexer by numeric id, so each accessor's id must match
 * the Id that section assigns itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using CommonResources;
using AcpBusinessLayer;
using SeldeTro;
using Common;
using AcpSecurityLib;
using ConfusabilityBridge;
using System.Windows.Documents;
using System.Windows;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3
{
    [Serializable]
    public class ControlHeadO3 : FeatureNode
    {
        public ControlHeadO3(Recordset parent)
            : base(parent)
        {
            this.FeatureName = "Control Head - O3";
            this.UIName = AcgResources.ID_CONTROLHEADO3;
            this.UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Controls\\Control Head - O3\\ControlHeadO3.xaml";

            // The codeplug status is global, so it is saved and forced to Normal while the
            // sections are built, then restored. No finally block surrounds this, so an exception
            // from a section constructor leaves the status at Normal.
            CodeplugStatus currentProfile = CodeplugStatusManager.Status;
            CodeplugStatusManager.Status = CodeplugStatus.Normal;

                // Sections are added in the order the trailing numbers mark.
                AddFeatureSection(new General(this)); //1
                AddFeatureSection(new Data(this)); //2
                AddFeatureSection(new O3NavigationControlsExpander(this)); //3


            CodeplugStatusManager.Status = currentProfile;
        }
        /// <summary>
        /// Deserialization only re-sets the naming fields and does not add sections again, unlike
        /// the public constructor.
        /// </summary>
        protected ControlHeadO3(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            this.FeatureName = "Control Head - O3";
            this.UIName = AcgResources.ID_CONTROLHEADO3;
            this.UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Controls\\Control Head - O3\\ControlHeadO3.xaml";
        }

        public General General
        {
            get
            {
                // 10235 matches the Id that General.Init assigns. If the indexer returns a section
                // of another type, the cast throws InvalidCastException.
                return (General)this[10235];
            }
        }

        public Data Data
        {
            get
            {
                return (Data)this[10234];
            }
        }

        public O3NavigationControlsExpander O3NavigationControlsExpander
        {
            get
            {
                return (O3NavigationControlsExpander)this[10732];
            }
        }

        /// <summary>
        /// Returns the first record of feature 2127, the Id set in ControlHeadO3Recset.SetValues.
        /// In CPS mode it comes from the default document; otherwise it comes from FeatureManager.
        /// </summary>
        public static IAcpFeatureNode GetControlHeadO3()
        {
            IAcpFeatureNode O3Feature = null;
            if (AppInfoManager.AppMode == ApplicationMode.CPS)
            {
                // Taking element 0 relies on the recordset being single-instance, so it holds at
                // most one record.
                O3Feature = AppInfoManager.DefaultDocument.GetFeature(2127)[0];
            }
            else
            {
                O3Feature = FeatureManager.GetFeature(2127)[0];
            }
            return O3Feature;
        }
    }

    [Serializable]
    public class ControlHeadO3Recset : Recordset
    {
        public ControlHeadO3Recset() : base("Control Head - O3")
        {
            SetValues();
        }

        public ControlHeadO3Recset(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // This check runs after the base constructor has already received info. A null info
            // raises ArgumentNullException with a resource string as the parameter name.
            if (info == null)
            {
                throw new ArgumentNullException(AcgResources.ID_INFO);
            }
            SetValues();
        }

        public override FeatureNode CreateDefaultRecord()
        {
            return new ControlHeadO3(this);
        }

        /// <summary>
        /// Shared by both constructors, so a deserialized recordset gets the same Id,
        /// single-instance flag and UI metadata as a new one.
        /// </summary>
        internal void SetValues()
        {
            this.Id = 2127;
            this.SingleInstance = true;
            this.UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Controls\\Control Head - O3\\ControlHeadO3.xaml";
            this.UIName = AcgResources.ID_CONTROLHEADO3;
        }
    }

    [Serializable]
    public class General : FeatureSection
    {
        /// <summary>
        /// Holds the embedded button recordset that this section owns.
        /// </summary>
        O3HHCHButtonInnerRecset innerRecset = null;
        public General(FeatureNode parent)
            : base(parent)
        {
            // The recordset is attached as EmbeddedRecset and given a back-reference before Init
            // runs, so both directions of the link exist once construction ends.
            innerRecset = new O3HHCHButtonInnerRecset();
            this.EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;

            Init();
        }
        protected General(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {}
        public override void Init()
        {
            this.FeatureSectionName = "General";
            this.Id = 10235;
            this.UIName = AcgResources.ID_GENERAL;
            // DataTransferOrder 1 places this section ahead of the embedded recordset, which uses
            // 17.
            this.DataTransferOrder = 1;
        }
        /// <summary>
        /// The producerFields list is ignored, so this overload sets exactly the same values as
        /// Init().
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            this.FeatureSectionName = "General";
            this.Id = 10235;
            this.UIName = AcgResources.ID_GENERAL;
            this.DataTransferOrder = 1;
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

        /// <summary>
        ///  READ-ONLY Property to return the HasDiffs of the section
        /// </summary>
        public Boolean HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }

        #region Private

        /// <summary>
        /// Returns null unless the section has a parent recordset that is itself inside a container
        /// document.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset rs = null;
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                rs = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return rs;
        }
        #endregion
    }

    [Serializable]
    public class O3HHCHButtonInner : FeatureNode
    {
        /// <summary>
        /// 10210 must equal the Id assigned by O3HHCHButtonInnerSection for this cast to succeed.
        /// </summary>
        public O3HHCHButtonInnerSection O3HHCHButtonInnerSection { get { return (O3HHCHButtonInnerSection)this[10210]; } }
        public O3HHCHButtonInner(Recordset parent)
            : base(parent)
        {
            this.FeatureName = "O3 HHCH Button";
            this.UIName = AcgResources.ID_O3HHCHBUTTON;

            O3HHCHButtonInnerSection O3HHCHButtonInnerSection = new O3HHCHButtonInnerSection(this);
            this.AddFeatureSection(O3HHCHButtonInnerSection);
        }
        /// <summary>
        /// Only FeatureName is restored here, and UIName is not set again.
        /// </summary>
        protected O3HHCHButtonInner(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            this.FeatureName = "O3 HHCH Button";
        }

    }

    [Serializable]
    public class O3HHCHButtonInnerRecset : Recordset
    {
        /// <summary>
        /// 2147483647 is int.MaxValue.
        /// </summary>
        public static int _MaxPool = 2147483647;
        /// <summary>
        /// _Max and _Min are public static fields, so changing either one affects every instance of
        /// this recordset.
        /// </summary>
        public static int _Max = 5000;
        public static int _Min = 1;
        /// <summary>
        /// A value of -1 means no per-instance override, and Max then falls back to the static
        /// _Max.
        /// </summary>
        public int _DynMax;
        /// <summary>
        /// Static, so the getter and setter of DefaultRecordCount read and write one value shared
        /// by every instance. It starts at 0 until something assigns it.
        /// </summary>
        public static int _DefaultRecordCount;
        public O3HHCHButtonInnerRecset()
            : base(AcgResources.ID_O3HHCHBUTTON)
        {
            this.SetValues();
        }
        public O3HHCHButtonInnerRecset(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            if (info == null)
            {
                throw new ArgumentNullException(AcgResources.ID_INFO);
            }

            this.SetValues();
        }

        public override int MaxPool
        {
            get
            {
                return _MaxPool;
            }
        }

        /// <summary>
        /// For example, with _DynMax at -1 Max returns 5000. After Max = 20 it returns 20, and
        /// assigning -1 reverts it to 5000.
        /// </summary>
        public override int Max
        {
            get
            {
                if (this._DynMax == -1)
                    return _Max;
                else
                    return this._DynMax;
            }
            set
            {
                this._DynMax = value;
            }
        }

        public override int Min
        {
            get
            {
                return _Min;
            }
        }

        public override int DefaultRecordCount
        {
            get
            {
                return _DefaultRecordCount;
            }
            set
            {
                _DefaultRecordCount = value;
            }
        }
        /// <summary>
        ///  READ-ONLY Property to return the HasDiffs of the recordset
        /// </summary>
        public Boolean HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }

        public override FeatureNode CreateDefaultRecord()
        {
            O3HHCHButtonInner ainner = new O3HHCHButtonInner(this);
            return ainner;
        }
        internal void SetValues()
        {
            // Both constructors call this, so a deserialized recordset also starts with its
            // per-instance Max override cleared.
            this._DynMax = -1;
            this.SingleInstance = false;
            this.UIName = AcgResources.ID_O3HHCHBUTTON;
            // Order 17 sets this recordset's place in data transfer relative to other sections,
            // such as General at 1.
            this.DataTransferOrder = 17;
        }
    }
}
