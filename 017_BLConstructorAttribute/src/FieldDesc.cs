/*
 * Names one field within a record set, serialized as the FieldName and RecsetName XML attributes.
 * FieldSetting holds a list of these for mandatory fields, which BLAttrService groups by
 * RecsetName.
 */
using System;
using System.Xml.Serialization;

namespace BL.Constructor.Attribute
{
    [System.Serializable]
    public class FieldDesc
    {
        private string _fieldName;
        /// <summary>
        /// Tag name.
        /// </summary>
        [XmlAttribute("FieldName")]
        public string FieldName 
        {
            get { return _fieldName; }
            set { _fieldName = value; }
        }

        private string _recsetName;
        /// <summary>
        /// Name of recordset.
        /// </summary>
        [XmlAttribute("RecsetName")]
        public string RecsetName 
        {
            get { return _recsetName; }
            set { _recsetName = value; }
        }
    }
}
