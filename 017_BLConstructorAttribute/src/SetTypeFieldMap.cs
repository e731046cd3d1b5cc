/*
 * Pairs a record set with the name of its type field, both as XML attributes.
 * BLAttrService.GetSetTypeFieldMap turns a list of these into a dictionary from RecsetName to
 * TypeFieldName.
 */
using System;
using System.Xml.Serialization;

namespace BL.Constructor.Attribute
{
    [System.Serializable]
    public class SetTypeFieldMap
    {
        private string _recsetName;
        /// <summary>
        /// set name
        /// </summary>
        [XmlAttribute("RecsetName")]
        public string RecsetName
        {
            get { return _recsetName; }
            set { _recsetName = value; }
        }

        private string _typeFieldName;
        /// <summary>
        /// type field name
        /// </summary>
        [XmlAttribute("TypeFieldName")]
        public string TypeFieldName
        {
            get { return _typeFieldName; }
            set { _typeFieldName = value; }
        }
    }
}
