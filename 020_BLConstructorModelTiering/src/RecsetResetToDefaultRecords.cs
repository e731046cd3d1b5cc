/*
 * XML container whose repeated RecsetResetToDefaultRecord elements deserialize, in document order,
 * into the list property of the same name.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BL.Constructor.ModelTiering
{
    public class RecsetResetToDefaultRecords
    {
        private List<RecsetResetToDefaultRecord> recsetResetToDefaultRecordField;

        [XmlElement("RecsetResetToDefaultRecord")]
        public List<RecsetResetToDefaultRecord> RecsetResetToDefaultRecord
        {
            get { return recsetResetToDefaultRecordField; }
            set { recsetResetToDefaultRecordField = value; }
        }
    }
}
