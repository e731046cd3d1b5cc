using System;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;

namespace SpecialFeatures.Ucl.HotList
{
    /// <summary>
    /// A feature node class for the Type II Trunking Hot List feature
    /// </summary>
    [Serializable]
    public class UclTrunkingT2CallHotList : FeatureNode
    {
        #region Constructors and Initialization

        /// <summary>
        /// Initializes a new instance of the UclTrunkingT2CallHotList class.
        /// </summary>
        /// <param name="parent">The record set that this record belongs to</param>
        internal UclTrunkingT2CallHotList(Recordset parent)
            : base(parent)
        {
            // The same three values are set in the deserializing constructor, so they never depend
            // on serialized state; keep both places in step.
            FeatureName = "Type II Trunking Hot List";
            UIName = CommonResources.AppResources.Type_II_Trunking_Hot_List;
            UIPagePath = "SpecialFeatures;Component/Call List Configuration/HotList/UclTrunkingT2CallHotListPage.xaml";
            
            // The section is added only here; a deserialized node gets its sections from the base
            // serialization constructor.
            AddFeatureSection(new UclTrunkingT2CallHotListHotListSection(this));
        }     

        /// <summary>
        /// Gets the HotList section of this feature node.
        /// </summary>
        /// <returns>N/A</returns>   
        public UclTrunkingT2CallHotListHotListSection TrunkingT2CallHotList
        {
            // 10421 is the section key; the cast throws if that key holds another section type.
            get { return (UclTrunkingT2CallHotListHotListSection)this[10421]; }
        }

        /// <summary>
        /// Initializes a new instance of the UclTrunkingT2CallHotList class with serialized data. 
        /// </summary>
        /// <param name="info">The serialized information</param>
        /// <param name="context">The source for the deserialized stream</param>
        /// <remarks>N/A</remarks>
        /// <par>Pre-Conditions;</par>
        /// <para>N/A</para>
        protected UclTrunkingT2CallHotList(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {           
            // This check runs after the base constructor has already used info.
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }

            FeatureName = "Type II Trunking Hot List";
            UIName = CommonResources.AppResources.Type_II_Trunking_Hot_List;
            UIPagePath = "SpecialFeatures;Component/Call List Configuration/HotList/UclTrunkingT2CallHotListPage.xaml";
        }
        #endregion Constructors and Initialization
    }
}
