/*
 * Field mapping that also records a key type, written as the XML type KeyFieldMap with the key
 * type in an extra attribute named Type; it starts as UNKNOWN when built without arguments.
 */
using System;
using ASK.Interface;
using System.Xml.Serialization;

namespace SpecialFeatures.Security
{
    [Serializable]
    [XmlType("KeyFieldMap")]
    public class KeyFieldMapInfo : FieldMapInfo
    {
        private KeyType keyType;

        public KeyFieldMapInfo()
        {
            keyType = KeyType.UNKNOWN;
        }

        public KeyFieldMapInfo(string strFldName, AccessElementIDType id, KeyType uKeyType)
            : base(strFldName, id)
        {
            this.keyType = uKeyType;
        }

        [XmlAttribute]
        public KeyType Type
        {
            get { return this.keyType; }
            set { this.keyType = value; }
        }
    }
}
