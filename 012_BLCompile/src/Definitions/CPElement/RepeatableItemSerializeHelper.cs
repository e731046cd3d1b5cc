/*
 * Static XML helpers for repeatable items. Writing serializes each field with an XmlSerializer
 * built for that field's runtime type, so each subclass writes its own members, one element after
 * another on the same writer.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections.Generic;

using BL.Compile.Interface;

namespace BL.Compile.Definitions.CPElement
{
    class RepeatableItemSerializeHelper
    {
        public static XmlSchema GetSchema()
        {
            return null;
        }

        public static void ReadXml(XmlReader reader)
        {
        }

        public static void WriteXml(XmlWriter writer, List<ICPField> CPFields)
        {
            XmlSerializer serializer;

            foreach (ICPField field in CPFields)
            {
                serializer = new XmlSerializer(field.GetType());
                serializer.Serialize(writer, field);
            }
        }
    }
}
