/*
 * Maps one field name to an access element ID; both are written as attributes under the XML type
 * name FieldMap, and KeyFieldMapInfo and RefKeyFieldMapInfo extend it. A new instance built
 * without arguments has a null field name and NO_ACCESS_CONTROL.
 */
using System;
using ASK.Interface;
using System.Xml.Serialization;

namespace SpecialFeatures.Security
{
    [Serializable]
    [XmlType("FieldMap")]
    public class FieldMapInfo
    {
        private string cpsFldName;
        private AccessElementIDType askID;
        private Feature parentFeature;

        public FieldMapInfo()
        {
            cpsFldName = null;
            this.askID = AccessElementIDType.NO_ACCESS_CONTROL;
        }

        public FieldMapInfo(string strFldName, AccessElementIDType id)
        {
            this.cpsFldName = strFldName;
            this.askID = id;
        }

        [XmlAttribute]
        public string CPSFieldName
        {
            get { return this.cpsFldName; }
            set { this.cpsFldName = value; }
        }

        [XmlAttribute]
        public AccessElementIDType ID
        {
            get { return this.askID; }
            set { this.askID = value; }
        }

        /// <summary>
        /// Ignored by XML so the serializer does not follow a link back to the owning Feature.
        /// </summary>
        [XmlIgnore]
        public Feature ParentFeature
        {
            get { return this.parentFeature; }
            set { this.parentFeature = value; }
        }
    }
}
