/*
 * Recordset for ASTRO conventional hot-list records, capped at 5000 records with an unlimited
 * pool. Both constructors end in SetValues, so the Id, table page, names, transfer order and key
 * seed are the same whether the recordset is built new or deserialized. CreateDefaultRecord
 * supplies UclAstroCallHotList records.
 */
using System;
using System.Collections.Generic;
using AcpBusinessLayer;
using SeldeTro;
using System.Runtime.Serialization;

namespace SpecialFeatures.Ucl.HotList
{
    [Serializable]
    public class UclAstroCallHotListRecset : Recordset
    {
        public static int _MaxPool = int.MaxValue;
        public override int MaxPool
        {
            get { return _MaxPool; }
        }

        /// <summary>
        /// Public static, so one change applies to every instance.
        /// </summary>
        public static int _Max = 5000;
        public override int Max
        {
            get { return _Max; }
        }

        public UclAstroCallHotListRecset() : 
            base(CommonResources.AppResources.ASTRO_Conventional_Hot_List, CommonResources.AppResources.List)
        {
            SetValues();
        }

        /// <summary>
        /// Null info is rejected only after the base constructor has already received it.
        /// </summary>
        protected UclAstroCallHotListRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
                throw new ArgumentNullException("info");

            SetValues();
        }

        public override FeatureNode CreateDefaultRecord()
        {
            return new UclAstroCallHotList(this);
        }

        /// <summary>
        /// Runs last in both constructors and overwrites whatever the base set for these five
        /// values.
        /// </summary>
        private void SetValues()
        {
            this.Id = 2210;
            this.UIPagePath = "SpecialFeatures;Component/Call List Configuration/HotList/UclAstroCallHotListTblView.xaml";
            this.UIName = CommonResources.AppResources.ASTRO_Conventional_Hot_List;
            this.DataTransferOrder = 103;
            // KeySeed uses the same List resource that the constructor passes to the base.
            this.KeySeed = CommonResources.AppResources.List;
        }

        #region Diffs
        public Boolean HasDiffs
        {
            get { return this._HasDiffs; }
        }

        #endregion
    }
}
