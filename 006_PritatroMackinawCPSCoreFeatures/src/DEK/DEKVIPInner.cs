using System;
using System.Windows;
using System.Runtime.Serialization;

using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.DEK
{
    [Serializable]
    public class DEKVIPInner : FeatureNode
    {
        public DEKVIPInnerSection DEKVIPInnerSection
        {
            get
            {
                // The cast throws if the section stored under id 10206 is of another type.
                return (DEKVIPInnerSection)(this[10206]);
            }
        }

        public DEKVIPInner(Recordset parent)
          : base(parent)
        {
            this.FeatureName = "DEK VIP";
            this.UIName = AcgResources.ID_DEKVIP;

            DEKVIPInnerSection dEKVIPInnerSection = new DEKVIPInnerSection(this);
            // The detail section is added in the constructor, so every new record has its one
            // section from the start.
            AddFeatureSection(dEKVIPInnerSection); 
        }

        // Constructor to enable serialization, when
        // feature data is written to disk.
        // All changes made to the class fields are serialized.
        protected DEKVIPInner(SerializationInfo info, StreamingContext context)
          : base(info, context)
        {
            // Only FeatureName is set again on load; UIName and the section are not rebuilt here.
            this.FeatureName = "DEK VIP";
        }
    }
}
