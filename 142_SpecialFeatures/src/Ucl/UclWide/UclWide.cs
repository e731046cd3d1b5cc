using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SpecialFeatures.Ucl.UclWide;
using SeldeTro;
using AcpFileHandlerLib;
using System.Diagnostics.CodeAnalysis;
using CommonResources;
using SeldeTro.UndoRedo;
namespace SpecialFeatures.Ucl.UclWide
{
    /// <summary>
    /// Single-instance feature holding the General and Labtool sections, looked up by section id.
    /// </summary>
    [Serializable()]
    public class UclWide : FeatureNode
    {
        #region Member Section

        /// <summary>
        /// Represents the General section of Call List Wide feature
        /// </summary>
        public UclWideSectionGeneral General
        {
            get
            {
                // Throws InvalidCastException if the section stored under this id is not a
                // UclWideSectionGeneral.
                return (UclWideSectionGeneral)
                    base[10429];
            }
        }

        /// <summary>
        /// Represents the Labtool section of Call List Wide feature
        /// </summary>
        public UclWideSectionLabtool Labtool
        {
            get
            {
                return (UclWideSectionLabtool)
                    base[10430];
            }
        }

        #endregion

        #region Constructor Section
        /// <summary>        
        /// Initializes a new instance of the UclWide class that is serializable
        /// </summary>
        private UclWide() : this(null) { }

        /// <summary>
        /// This constructor is used by all non fixed business layer templates
        /// </summary>
        /// <param name="parent"></param>
        internal UclWide(Recordset parent)
            : base(parent)
        {
            // Fixed internal name, kept apart from the localized UIName below.
            this.FeatureName = "Call List Wide";
            this.UIName = AppResources.Call_List_Wide;
            // Must equal the UIPagePath set in UclWideRecset.
            this.UIPagePath = "SpecialFeatures;Component/Call List Configuration/UclWide/PageUclWide.xaml";

            // Both sections are added here so the General and Labtool getters can find them by id.
            AddFeatureSection(new UclWideSectionGeneral(this));
            AddFeatureSection(new UclWideSectionLabtool(this));
        }

        #endregion

        #region Override Section
        /// <summary>
        /// Object is serialized
        /// </summary>
        /// <param name="info">SerializationInfo object representing the data to serialize</param>
        /// <param name="context">StreamingContext object representing the streaming context for serialization</param>
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
        /// <summary>
        /// UclWide class that is serializable
        /// </summary>
        /// <param name="info">SerializationInfo object representing the data to for deserialization</param>
        /// <param name="context">StreamingContext object representing the streaming context for deserialization</param>
        protected UclWide(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) 
        {
        }
        #endregion   
    }
   
}
