/*
 * Recordset for feature 2208 whose records are UclTrunkingCallHotList nodes, shown through a
 * table-view page; both constructors call SetValues, so new and deserialized instances carry the
 * same settings.
 */
using AcpBusinessLayer;
using CommonResources;
using System;
using System.Runtime.Serialization;

namespace SpecialFeatures.Ucl.HotList
{
    [Serializable]
    public class UclTrunkingCallHotListRecset : Recordset
    {
        /// <summary>
        /// Public static limits shared by every instance of this recordset; MaxPool and Max just
        /// return them, so changing either changes all instances at once.
        /// </summary>
        public static int _MaxPool = Int32.MaxValue;
        public static int _Max = 5000;

        #region Public Constructors

        public UclTrunkingCallHotListRecset() : base(CommonResources.AppResources.ASTRO_25_Trunking_Hot_List, CommonResources.AppResources.List)
        {
            SetValues();
        }

        /// <summary>
        /// Constructor for Serialization
        /// </summary>
        /// <param name="info"> SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        protected UclTrunkingCallHotListRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
                throw new System.ArgumentNullException("info");

            SetValues();
        }

        #endregion Private to Public Methods

        /// <summary>
        /// Override for the RecordSet's CreateDefaultRecord
        /// </summary>
        /// <returns></returns>
        public override FeatureNode CreateDefaultRecord()
        {
            // Each new record gets this recordset as its parent and builds its own section and
            // embedded recset.
            return new UclTrunkingCallHotList(this);
        }
        /// <summary>
        /// This method Sets the initial Feature Values
        /// </summary>
        private void SetValues()
        {
            Id = 2208;
            UIPagePath = "SpecialFeatures;Component/Call List Configuration/HotList/UclTrunkingCallHotListTblView.xaml";
            UIName = AppResources.ASTRO_25_Trunking_Hot_List;
            // 0101 is the integer 101; leading zeros do not make it octal in C#.
            DataTransferOrder = 0101;
            // Same resource text as the second base-constructor argument.
            KeySeed = AppResources.List;
        }

        public override int MaxPool
        {
            get
            {
                return _MaxPool;
            }
        }

        public override int Max
        {
            get
            {
                return _Max;
            }
        }
        
        /// <summary>
        /// Recordset-level difference flag read from the base _HasDiffs.
        /// </summary>
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }
    }
}
