/*
 * Field mapping that names another feature it refers to, written as the XML type RefKeyFieldMap
 * with that name in the ReferencedFeatureName attribute; the name starts null when the mapping is
 * built without arguments.
 */
using System;
using ASK.Interface;
using System.Xml.Serialization;

namespace SpecialFeatures.Security
{
    [Serializable]
    [XmlType("RefKeyFieldMap")]
    public class RefKeyFieldMapInfo : FieldMapInfo
    {
        string refFeatureName;

        public RefKeyFieldMapInfo()
        {
            this.refFeatureName = null;
        }

        public RefKeyFieldMapInfo(string strFldName, AccessElementIDType id, string refFeatName)
            : base(strFldName, id)
        {
            this.refFeatureName = refFeatName;
        }

        [XmlAttribute]
        public string ReferencedFeatureName
        {
            get { return this.refFeatureName; }
            set { this.refFeatureName = value; }
        }
    }
}
