/*
 * Defines the ASTRO 25 trunking hot-list node, which wraps one trunking hot-list section, and the
 * recordset that creates these nodes. The recordset reports int.MaxValue limits through public
 * static fields. A static helper finds the trunking hot list by going from the ASTRO 25 call
 * recordset, through its first record, into an embedded recordset. The source document for that
 * lookup depends on the application mode.
 */
using System;
using System.Collections.Generic;
using AcpBusinessLayer;
using SeldeTro;

namespace SpecialFeatures.Ucl.HotList
{
    [Serializable]
    public class TrunkingCallHotList : AcpBusinessLayer.FeatureNode
    {
        #region Trunking_CallFeatureNode Implementation

        public TrunkingCallHotListHotListSection HotList
        {
            // The cast throws if the section stored under this UclEmbType key is of another type.
            get { return (TrunkingCallHotListHotListSection)this[(int)(UclEmbType.Ucl_Astro25TrunkingCall_HL)]; }
        }

        private TrunkingCallHotList() : this(null)
        {
        }

        public TrunkingCallHotList(AcpBusinessLayer.Recordset parent)
            : base(parent)
        {
            FeatureName = "ASTRO 25 Trunking Hot List";
            UIName = CommonResources.AppResources.ASTRO_25_Trunking_Hot_List;
            // Each node gets exactly one trunking hot-list section.
            AddFeatureSection(new TrunkingCallHotListHotListSection(this));
        }

        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        protected TrunkingCallHotList(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Follows the path: the call recordset, then its first record, then the entry at 10415 in
        /// that record, then the first record of its embedded recordset. It throws rather than
        /// returning null if any step is missing.
        /// </summary>
        internal static IAcpFeatureNode GetTrunkingCallHotList()
        {

            IAcpFeatureNode trunkingCallHotList = null;
            // Online mode reads the default document and Merge mode reads the comparator document;
            // every other mode falls through to FeatureManager.
            if (AppInfoManager.AppMode == ApplicationMode.Online)
            {
                trunkingCallHotList = AppInfoManager.DefaultDocument.GetFeature(UclConstants.UclAstro25CallRecsetID)[0]
                    [10415].EmbeddedRecset[0];
            }
            else if (AppInfoManager.AppMode == ApplicationMode.Merge)
            {
                trunkingCallHotList = AppInfoManager.ComparatorDocument.GetFeature(UclConstants.UclAstro25CallRecsetID)[0]
                    [10415].EmbeddedRecset[0];
            }
            else
            {
                trunkingCallHotList = FeatureManager.GetFeature(UclConstants.UclAstro25CallRecsetID)[0]
                    [10415].EmbeddedRecset[0];
            }
            return trunkingCallHotList;
        }
        #endregion
    }

    [Serializable]
    public class TrunkingCallHotListRecset : AcpBusinessLayer.Recordset
    {
        public TrunkingCallHotListRecset() : base(CommonResources.AppResources.ASTRO_25_Trunking_Hot_List)
        {
            Id = (int)UclRecsetType.Ucl_Astro25TrunkingCall_HL;
            UIName = CommonResources.AppResources.ASTRO_25_Trunking_Hot_List;
        }

        protected TrunkingCallHotListRecset(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            if (info == null)
            {
                throw new System.ArgumentNullException("info");
            }
            UIName = CommonResources.AppResources.ASTRO_25_Trunking_Hot_List;
        }

        public override FeatureNode CreateDefaultRecord()
        {
            return new TrunkingCallHotList(this);
        }

        /// <summary>
        /// Returns a public static field, so assigning _MaxPool changes the value for every
        /// instance of this recordset.
        /// </summary>
        public override int MaxPool
        {
            get { return _MaxPool; }
        }
        public static int _MaxPool = int.MaxValue;


        /// <summary>
        /// Like MaxPool, this is backed by a writable static field shared by all instances,
        /// starting at int.MaxValue.
        /// </summary>
        public override int Max
        {
            get { return _Max; }
        }
        public static int _Max = int.MaxValue;


        /// <summary>
        /// Exposes the recordset's inherited _HasDiffs flag as read-only.
        /// </summary>
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }
    }
}
