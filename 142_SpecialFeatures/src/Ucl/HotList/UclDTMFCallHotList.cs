/*
 * A single DTMF call hot list record. Its recordset creates it as a feature node, and it carries a
 * feature name, a page path and one feature section that is read back by id 10423. The normal
 * constructor adds the section. The deserialization constructor sets only the name and the page
 * path.
 */
#pragma warning disable IDE1006 // Naming Styles
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Autofac;
using AcpBusinessLayer;
using SeldeTro;
using AcpCryptoLib;
using AlteNex;
using CommonUtility;
using CommonResources;
using SpecialFeatures;
namespace SpecialFeatures.Ucl.HotList
{
    [Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Auto Generated class, cannot do much")]
    public class UclDTMFCallHotList : FeatureNode
        {
            #region Constructor
            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="parent">Parent for this feature</param>
            internal UclDTMFCallHotList(Recordset parent) : base(parent)
            {
                FeatureName = "DTMF Call Hot List";
                UIPagePath = @"SpecialFeatures;Component/Call List Configuration/HotList/UclDTMFCallHotListPage.xaml";
                AddFeatureSection(new UclDTMFCallHotListHotListSection(this));
            }//End of constructor(recordset parent)
            #endregion //End of Constructor

            #region Strongly Typed accessors for FeatureSections

        /// <summary>
        /// This property returns the DTMF_Call_Hot_List feature section of this feature.
        /// </summary>
        public UclDTMFCallHotListHotListSection DTMFCallHotList
            {
                    get
                    {
                        // The section is fetched through the base indexer by id and cast. If the
                        // entry under 10423 is not a UclDTMFCallHotListHotListSection, the cast
                        // throws InvalidCastException.
                        return (UclDTMFCallHotListHotListSection)this[10423];
                    }
            }//End of DTMFCallHotList

#endregion//End of Strongly Typed accessors for FeatureSections

        protected UclDTMFCallHotList(SerializationInfo info, StreamingContext context): base(info, context)
        {
            // The null check runs only after the base deserialization constructor has already been
            // given info.
            if (info == null) throw new System.ArgumentNullException("info");

            FeatureName = "DTMF Call Hot List";
            UIPagePath = @"SpecialFeatures;Component/Call List Configuration/HotList/UclDTMFCallHotListPage.xaml";
        }//End of Serialization Constructor

    }//End of UclDTMFCallHotList class
}//End of namespace
