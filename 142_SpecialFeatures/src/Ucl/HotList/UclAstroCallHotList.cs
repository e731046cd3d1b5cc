/*
 * Defines the ASTRO conventional hot-list record: a feature node that sets its names and XAML page
 * path and holds one UclAstroCallHotListHotListSection, which it reads back by Id 10417.
 */
using System;
using System.Collections.Generic;
using AcpBusinessLayer;
using SeldeTro;
using System.Runtime.Serialization;

namespace SpecialFeatures.Ucl.HotList
{
    [Serializable]
    public class UclAstroCallHotList : FeatureNode
    {
        internal UclAstroCallHotList(Recordset parent)
           : base(parent)
        {
            this.FeatureName = "ASTRO Conventional Hot List";
            this.UIName = CommonResources.AppResources.ASTRO_Conventional_Hot_List;
            this.UIPagePath = "SpecialFeatures;Component/Call List Configuration/HotList/UclAstroCallHotListPage.xaml";

            // Each newly created record adds its single section here.
            this.AddFeatureSection(new UclAstroCallHotListHotListSection(this));

        }
		public UclAstroCallHotListHotListSection AstroCallHotList { 		
		// The cast expects the section at index 10417 to be the one added in the constructor.
		get {return (UclAstroCallHotListHotListSection)this[10417]; } }

        /// <summary>
        /// Rejects null info and resets the names and page path, but adds no section of its own.
        /// </summary>
        protected UclAstroCallHotList(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            :base (info, context)
        {
            if (info == null)
                throw (new System.ArgumentNullException("info"));  
	   this.FeatureName = "ASTRO Conventional Hot List";
	   this.UIName = CommonResources.AppResources.ASTRO_Conventional_Hot_List;
	   this.UIPagePath = "SpecialFeatures;Component/Call List Configuration/HotList/UclAstroCallHotListPage.xaml";
        }
    }
}
