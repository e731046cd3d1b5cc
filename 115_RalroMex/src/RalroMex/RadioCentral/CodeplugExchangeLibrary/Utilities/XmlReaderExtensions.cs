using System;
using System.Xml;
using System.Xml.Serialization;

namespace RalroMex.RadioCentral.CodeplugExchangeLibrary.Utilities
{
    /// <summary>
    /// Reading helpers for the IXmlSerializable models of the codeplug exchange file.
    /// </summary>
    public static class XmlReaderExtensions
    {
        /// <summary>
        /// Reads the element the reader stands on and hands each child element to
        /// <paramref name="assignValue"/> with its name. The callback returns true when it has read
        /// the element; an element it returns false for is skipped. The reader ends after the
        /// element's end tag.
        /// </summary>
        public static void ReadAndAssignValuesFromElements(this XmlReader reader, Func<XmlReader, string, bool> assignValue)
        {
            reader.MoveToContent();
            if (reader.IsEmptyElement)
            {
                reader.Read();
                return;
            }

            reader.ReadStartElement();
            while (reader.MoveToContent() != XmlNodeType.EndElement && !reader.EOF)
            {
                if (reader.NodeType != XmlNodeType.Element || !assignValue(reader, reader.LocalName))
                {
                    reader.Skip();
                }
            }
            reader.ReadEndElement();
        }

        /// <summary>
        /// The array length written as the first attribute (Length) of the element the reader stands
        /// on; the reader stays on the element.
        /// </summary>
        public static int ReadArrayLengthFromFirstAttribute(this XmlReader reader)
        {
            reader.MoveToFirstAttribute();
            int length = XmlConvert.ToInt32(reader.Value);
            reader.MoveToElement();
            return length;
        }

        /// <summary>
        /// Reads the element <paramref name="elementName"/>, whose text is
        /// <paramref name="length"/> bytes written as BinHex.
        /// </summary>
        public static byte[] ReadArrayBytesFromBinHex(this XmlReader reader, int length, string elementName)
        {
            // One byte more than expected, so that a longer text is noticed; the last read, which
            // gives 0, moves the reader past the end tag.
            byte[] bytes = new byte[length + 1];
            int read = 0;
            int count;
            while (read < bytes.Length && (count = reader.ReadElementContentAsBinHex(bytes, read, bytes.Length - read)) > 0)
            {
                read += count;
            }
            if (read != length)
            {
                throw new XmlException(elementName + " does not hold " + length + " bytes");
            }
            Array.Resize(ref bytes, length);
            return bytes;
        }

        /// <summary>
        /// Fills <paramref name="array"/> from as many consecutive elements, each read by the
        /// XmlSerializer of <typeparamref name="T"/>.
        /// </summary>
        public static void ReadArrayElementsOfType<T>(this XmlReader reader, T[] array)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            for (int i = 0; i < array.Length; i++)
            {
                reader.MoveToContent();
                array[i] = (T)serializer.Deserialize(reader);
            }
        }
    }
}
