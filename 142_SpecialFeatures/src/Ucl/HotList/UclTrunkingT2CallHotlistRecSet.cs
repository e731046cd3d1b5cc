using System;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;

namespace SpecialFeatures.Ucl.HotList
{
    /// <summary>
    /// UclTrunkingT2CallHotListRecset  object
    /// </summary>
    [Serializable]
    public class UclTrunkingT2CallHotListRecset : Recordset
    {
        /// <summary>
        /// Int32.MaxValue, so the pool size sets no practical limit; only _Max caps the number of
        /// records.
        /// </summary>
        public static Int32 _MaxPool = 2147483647;
        /// <summary>
        /// At most 5000 records. Both fields are public, static and writable, so a change applies
        /// to every instance of this record set.
        /// </summary>
        public static Int32 _Max = 5000;

        #region Constructors and Initialization        
       
        /// <summary>
        /// Initializes a new instance of the UclTrunkingT2CallHotListRecset class. Initial values are set. 
        /// </summary>
        /// <remarks>N/A</remarks>
        /// <par>Pre-Conditions;</par>
        /// <para>N/A</para>
        public UclTrunkingT2CallHotListRecset()
            : base(CommonResources.AppResources.Type_II_Trunking_Hot_List, CommonResources.AppResources.List)
        {
            // These members are not serialized, so both constructors must call SetValues.
            SetValues();
        }

        /// <summary>
        /// Initializes a new instance of the UclTrunkingT2CallHotListRecset class with serialized data. 
        /// </summary>
        /// <param name="info">The serialized information</param>
        /// <param name="context">The source for the deserialized stream</param>
        /// <remarks>N/A</remarks> 
        /// <par>Pre-Conditions;</par> 
        /// <para>N/A</para>
        protected UclTrunkingT2CallHotListRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }
            SetValues();
        }
        #endregion Constructors and Initialization
      
        //For diff functionality
        public bool HasDiffs
        {
            get { return this._HasDiffs; }
        }
        
        /// <summary>
        /// Set values for members that will not be serialized
        /// </summary>
        private void SetValues()
        {
            // 2214 identifies this record set. DataTransferOrder 102 fixes its place in the
            // transfer sequence relative to the other record sets.
            Id = 2214;
            UIPagePath = "SpecialFeatures;Component/Call List Configuration/HotList/UclTrunkingT2CallHotListTblView.xaml";
            UIName = CommonResources.AppResources.Type_II_Trunking_Hot_List;
            DataTransferOrder = 102;
            KeySeed = CommonResources.AppResources.List;
        }
       
        /// <summary>
        /// Create a record
        /// </summary>
        /// <returns>A record of an UclTrunkingT2CallHotList</returns>
        public override FeatureNode CreateDefaultRecord()
        {           
            // Every new record is created bound to this record set as its parent.
            return new UclTrunkingT2CallHotList(this);
        }

        /// <summary>
        /// Gets maximum pool
        /// </summary>
        public override int MaxPool
        {
            get
            {
                return _MaxPool;
            }
        }


        /// <summary>
        /// Gets maximum
        /// </summary>
        public override int Max
        {
            get
            {
                return _Max;
            }
        }
       
    }
}
