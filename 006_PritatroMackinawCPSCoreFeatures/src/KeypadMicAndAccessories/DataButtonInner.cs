/*
 * Defines one record type for the KPM data button list. The constructor names the record and
 * attaches a single DataButtonInnerSection. The property later reads that section back from the
 * node's section table.
 */
using System;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;


namespace Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories
{
    [Serializable()]
    public class DataButtonInner : FeatureNode
    {
        public DataButtonInnerSection DataButtonInnerSection
        {
            get
            {
                // Reads the section stored under key 10209 and casts it, so it returns the section
                // added in the constructor only if that section is registered under this id.
                return (DataButtonInnerSection)base[10209];
            }
        }

      

        #region Constructor, Destructor, Dispose Methods
        public DataButtonInner(Recordset parent)
            : base(parent)
        {
            FeatureName = "KPM Data Button";
            UIName = CommonResources.AcgResources.ID_KPMDATABUTTON;

            DataButtonInnerSection section = new DataButtonInnerSection(this);

            this.AddFeatureSection(section);
        }

        /// <summary>
        /// Constructor needed for [serializable] tag
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected DataButtonInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Only the name is restored here; the section is not rebuilt, so its contents come
            // from the serialized base state.
            FeatureName = "KPM Data Button";
        }

        #endregion
    }
}
