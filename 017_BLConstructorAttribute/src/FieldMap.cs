/*
 * Maps a CPSFieldName to an access element ID, together with a map type and a protected original
 * version, all read as XML attributes. ASTROASKProtectedFieldsAccessor returns one of these when a
 * set's list holds a matching CPSFieldName.
 */
using System;
using System.Xml.Serialization;
using ASK.Interface;
using BL.RFHooks;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Constructor.Attribute
{
    [System.Serializable]
    public class FieldMap
    {
        public FieldMap()
        {
            // XmlSerializer runs this constructor before setting attributes, so an element without
            // an ID attribute keeps this default.
            askID = AccessElementIDType.RadioMemServiceInterfaceComponent;
        }

        private AccessElementIDType askID;
        [XmlAttribute("ID")]
        public AccessElementIDType ID 
        {
            get { return askID; }
            set { askID = value; }
        }
        private string _cpsFieldName;
        [XmlAttribute("CPSFieldName")]
        public string CPSFieldName 
        {
            get { return _cpsFieldName; }
            set { _cpsFieldName = value; }
        }
        private string _fieldMapType;
        [XmlAttribute("FieldMapType")]
        public string FieldMapType
        {
            get { return _fieldMapType; }
            set { _fieldMapType = value; }
        }
        private string _protectedOriginalVersion;
        [XmlAttribute("ProtectedOriginalVersion")]
        public string ProtectedOriginalVersion
        {
            get { return _protectedOriginalVersion; }
            set { _protectedOriginalVersion = value; }
        }
    }
}
