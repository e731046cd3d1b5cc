/*
 * XML mapping of recordset visibility: each RecordsetIsVisible element becomes an MTFSetting in
 * the list that recordset filtering prunes, and the default attribute gives a bool, false when
 * absent.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BL.Constructor.ModelTiering
{
    public class RecordsetVisibility
    {
        private List<MTFSetting> isVisibleField;
        private bool defaultField;

        [XmlElement("RecordsetIsVisible")]
        public List<MTFSetting> RecordsetIsVisible
        {
            get { return isVisibleField; }
            set { isVisibleField = value; }
        }

        [XmlAttribute("default")]
        public bool Default
        {
            get { return defaultField; }
            set { defaultField = value; }
        }
    }
}
