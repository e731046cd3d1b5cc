/*
 * Describes the recordset for the global noise reduction list. Both the parameterless constructor
 * and the deserialization constructor finish by calling SetValues, which stamps feature id 2131,
 * the page path, the display name, the key seed and the transfer order. Record-count limits come
 * from static fields, but Max can be overridden per instance through _DynMax. CreateDefaultRecord
 * supplies a new GlobalNoiseReductionList bound to this set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using COMMON = CommonResources;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.GlobalNoiseReductionList
{
    [Serializable]
    public class GlobalNoiseReductionListRecset : Recordset
    {
        #region Fields

        /// <summary>
        /// These limits are static, so they are shared by every instance of this recordset.
        /// </summary>
        public static int _MaxPool = Int32.MaxValue;
        public static int _Max = 5000;
        public static int _Min = 1;

        //##For Dyn Editing
        public int _DynMax = -1;
        #endregion Fields

        #region Constructors

        public GlobalNoiseReductionListRecset()
            : base(AcgResources.ID_GLOBALNOISEREDUCTIONLIST, AcgResources.ID_GLOBALNRLIST)
        {
            SetValues();
        }

        public GlobalNoiseReductionListRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // This check runs only after the base constructor has already received info.
            if (info == null)
            {
                throw new ArgumentNullException(AcgResources.ID_INFO);
            }
            SetValues();
        }
        #endregion Constructors

        #region Properties
        public override int MaxPool
        {
            get { return _MaxPool; }
        }
        //###For Dyn Editing
        public override int Max
        {
            get
            {
                // A value of -1 means there is no per-instance override. For example, after
                // setting Max = 200 the getter returns 200. A later SetValues call resets _DynMax
                // to -1, so Max falls back to 5000.
                return (_DynMax == -1) ? _Max : _DynMax;
            }
            set
            {
                _DynMax = value;
            }
        }
        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }
        public override int Min
        {
            get { return _Min; }
            // This assigns the static _Min, so the change applies to every instance and not just
            // this one.
            set { _Min = value; }
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Method which returns GlobalNRList rec set default record
        /// </summary>
        /// <returns></returns>
        public override FeatureNode CreateDefaultRecord()
        {
            return new GlobalNoiseReductionList(this);
        }

        /// <summary>
        /// Method which sets GlobalNRList rec set values
        /// </summary>
        /// 
        internal void SetValues()
        {
            _DynMax = -1;
            // The page looks the feature up by this same id, 2131.
            Id = 2131;
            SingleInstance = false;
            // The page's OnModeClick turns this string into a Uri and navigates to it.
            UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Noise Reduction Configuration\\Global Noise Reduction List\\GlobalNoiseReductionListTbl.xaml";
            UIName = AcgResources.ID_GLOBALNOISEREDUCTIONLIST;
            KeySeed = AcgResources.ID_GLOBALNRLIST;
            DataTransferOrder = 35;

        }
        #endregion Methods

    }


}
