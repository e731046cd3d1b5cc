/*
 * Defines one record of the smart key fob button table. The public constructor names the record
 * and attaches one section under key 10748, and the section property reads it back by that key.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using AcpUITTS;
using CommonResources;


namespace Pritatro.MackinawCPS.CoreFeatures.SmartKeyFob
{
    [Serializable]
    public class SmartKeyFobButtonTableInner : FeatureNode
    {
        public SmartKeyFobButtonTableInner(Recordset parent)
            : base(parent)
        {
            //Set Feature Name for Logging/Documentation
            FeatureName = "Smart Key Fob Button Table";
            //Set Friendly Name for User Notification/AdHoc Report Generator
            UIName = AcgResources.ID_SMARTKEYFOBBUTTONTABLE;
            SmartKeyFobButtonTableInnerSection Section10748 = new SmartKeyFobButtonTableInnerSection(this);
            AddFeatureSection(Section10748);
        }

        /// <summary>
        /// On deserialization only FeatureName is reassigned; the section is not added again here.
        /// </summary>
        protected SmartKeyFobButtonTableInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            FeatureName = "Smart Key Fob Button Table";
        }

        /// <summary>
        /// The cast assumes the entry under 10748 is the section type added in the constructor.
        /// </summary>
        public SmartKeyFobButtonTableInnerSection SmartKeyFobButtonTableInnerSection{ get { return (SmartKeyFobButtonTableInnerSection)this[10748]; }}

    }
}
