/*
 * Defines the Direct Mode feature section and its embedded BCO list, built the same way as the
 * Direct Message section. DirectMode creates a DirectModeBCOListInnerRecset, links it back and
 * calls Init, and the recordset creates each row as a DirectModeBCOListInner node that carries one
 * DirectModeBCOListInnerSection. The recordset differs in the three extra flags passed to its base
 * constructor and in a final step of SetValues that sets HiddenStatic from the application type:
 * HiddenStatic is false only when AppInfoManager.AppType is O9.
 */
using SeldeTro;
using AcpBusinessLayer;
using ConstraintHelper;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows;

namespace Pritatro.MackinawCPS.CoreFeatures.DEK
{
    #region DEK_DIRECT_MODE_CD_

    /// <summary>
    /// Section Id 10220 with DataTransferOrder 4; its data lives in the embedded BCO list
    /// recordset.
    /// </summary>
    [Serializable]
    public class DirectMode : FeatureSection
    {
        #region Inner Recordset

        private DirectModeBCOListInnerRecset innerRecset;

        #endregion

        #region Constructors
        public DirectMode(FeatureNode parent) : base(parent)
        {

            // The recordset is linked in both directions before Init runs.
            this.innerRecset = new DirectModeBCOListInnerRecset();
            EmbeddedRecset = innerRecset;         
            innerRecset.ParentSection = this;

            Init();
        }

        /// <summary>
        /// Restores through the base path only; no recordset is created and Init is not called.
        /// </summary>
        protected DirectMode(SerializationInfo info, StreamingContext context) : base(info, context)
        { }

        #endregion

        #region Init
        public override void Init()
        {
            FeatureSectionName = "Direct Mode";
            Id = 10220;
            UIName = CommonResources.AcgResources.ID_DIRECTMODE;
            DataTransferOrder = 4;
        }

        /// <summary>
        /// producerFields is not consulted; the settings match Init().
        /// </summary>
        public override void Init(List<String> producerFields)
        {
            FeatureSectionName = "Direct Mode";
            Id = 10220;
            UIName = CommonResources.AcgResources.ID_DIRECTMODE;
            DataTransferOrder = 4;
        }
        #endregion



        #region PopulateReferences
        public override void PopulateReferences()
        { }
        #endregion

        #region DropReferences
        public override void DropReferences()
        { }
        #endregion

        #region SetConstraints
        public override void SetConstraints()
        {
        }
        #endregion

        #region SetupDependencies
        public override void SetupDependencies()
        { }
        #endregion



        #region HasDiffs
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        #endregion

        /// <summary>
        /// Returns null unless there is a parent recordset with a container document.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset featureRecset = null;
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                 featureRecset = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return featureRecset;
        }

    }


    #region DirectModeBCOListInner

    [Serializable]
    public  class DirectModeBCOListInner : FeatureNode
    {
        public DirectModeBCOListInnerSection DirectModeBCOListInnerSection
        {
            get
            {
                // Casts the section stored under key 10238; a section of a different type there
                // would throw InvalidCastException.
                return (DirectModeBCOListInnerSection)this[10238];
            }
        }

        #region Constructors
        /// <summary>
        /// Each row gets one DirectModeBCOListInnerSection, added at construction.
        /// </summary>
        public DirectModeBCOListInner(Recordset parent) : base(parent)
        {
            FeatureName = "Direct Mode BCO List";
            UIName = CommonResources.AcgResources.ID_DIRECTMODEBCOLIST; 
            DirectModeBCOListInnerSection newSection = new DirectModeBCOListInnerSection(this);
            AddFeatureSection(newSection);
        }
        protected DirectModeBCOListInner(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            FeatureName = "Direct Mode BCO List";        
        }
        #endregion
    }
    #endregion
    #region DirectModeBCOListInnerRecset

    [Serializable]
    public class DirectModeBCOListInnerRecset : Recordset
    {
          /// <summary>
          /// Unlike the Direct Message list, this passes three extra flags to the base Recordset
          /// constructor.
          /// </summary>
          public DirectModeBCOListInnerRecset() : base(CommonResources.AcgResources.ID_DIRECTMODEBCOLIST, true, false, true)
        {
            SetValues();                 
        }
        
        /// <summary>
        /// SetValues runs after the base restore, so _DynMax resets to -1 and HiddenStatic is set
        /// again from the current application type.
        /// </summary>
        public DirectModeBCOListInnerRecset(SerializationInfo info, StreamingContext context): base (info, context)
        {
            if (info == null)
                throw new System.ArgumentNullException(CommonResources.AcgResources.ID_INFO);
            SetValues();

        }

        /// <summary>
        /// Shared by all instances of this type; MaxPool is int.MaxValue.
        /// </summary>
        public static int _MaxPool = 2147483647;
        public static int _Max = 5000;
        public static int _Min = 1;
        public int _DynMax = -1;
        public static int _DefaultRecordCount;
        public override int MaxPool
        {
            get
            {
                return _MaxPool;
            }
        }

        /// <summary>
        /// -1 in _DynMax selects the shared _Max of 5000; any other value, such as 200 after Max =
        /// 200, is returned as is.
        /// </summary>
        public override int Max
        {
            get
            {
                if (_DynMax == -1)
                {
                    return _Max;
                }
                return _DynMax;
            }
            set
            {
                _DynMax = value;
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
        public  bool HasDiffs
        {
            get { return _HasDiffs; }
        }
        public override FeatureNode CreateDefaultRecord()
        {
            return new Pritatro.MackinawCPS.CoreFeatures.DEK.DirectModeBCOListInner(this);
        }


        /// <summary>
        /// PostSetValues runs last, so HiddenStatic is set on every construction, including
        /// deserialization.
        /// </summary>
        internal void SetValues()
        {
            _DynMax = -1;
            SingleInstance = false;
        
           

            base.UIName = CommonResources.AcgResources.ID_DIRECTMODEBCOLIST;
            base.DataTransferOrder = 14;
                PostSetValues(); 
        }

        private void PostSetValues()
        {
            this.SetHiddenStaticForO9BCOTable();
        }

        /// <summary>
        /// HiddenStatic is false for ApplicationType.O9 and true for every other application type.
        /// </summary>
        private void SetHiddenStaticForO9BCOTable()
        {
            if (AppInfoManager.AppType == ApplicationType.O9)
            {
                this.HiddenStatic = false;
            }
            else
            {
                this.HiddenStatic = true;
            }
        }
    }
    #endregion
}
#endregion
