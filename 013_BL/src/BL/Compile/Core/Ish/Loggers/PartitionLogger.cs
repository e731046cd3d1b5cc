using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using BL.Compile.Core.Ish.Layouts;
using BL.Compile.Definitions;

namespace BL.Compile.Core.Ish.Loggers
{
    /// <summary>
    /// The partition logger enables creating a log that records the logical structures
    /// within an ISH parition.
    /// Logical structures include partitions, items, headers, structures, and fields.
    /// When reading from a partition image, structure names and attributes
    /// are retrieved from the structure layout.
    /// When reading from an input file, structure names and attributes are conveyed
    /// by the input file without regard to a specific structure layout.
    /// </summary>
    /// <remarks>
    /// Instances of this class are responsible for creating logs that record the logical
    /// structures and fields within an ISH partition. The input source may be a partition
    /// image or an input file of a custom format. The output format is always XML.
    /// 
    /// The writer adds content to the output by calling WriteXXX methods. The WriteXXX methods
    /// can be called only at specific points within the XML log. The PartitionLogger maintains
    /// an internal stack of state information that tracks the log location at any given time.
    /// If the caller attempts to call a WriteXXX method at an invalid location, an InvalidOperationException
    /// will be thrown and the logger will enter an error state.
    /// 
    /// Calling the Close method always closes the logger, delegating to the underlying XmlWriter
    /// instance.
    /// </remarks>
    public class PartitionLogger : IPartitionLogger
    {
        /// <summary>
        /// Called by PartitionLogger to perform WriteState-specific closing actions.
        /// </summary>
        private delegate void WriteEndElementDelegate();

        /// <summary>
        /// Represents a state within the processes of producing an log output.
        /// A current write state is one of the entries in the internal stack used by
        /// the partition logger.
        /// </summary>
        private struct WriteStateContext
        {
            private WriteState writeState;
            /// <summary>
            /// Absolute offset within the image. Children log their own offsets relative to this
            /// value.
            /// </summary>
            private long offset;
            private WriteEndElementDelegate writeEndElement;

            /// <summary>
            /// Constructs a context for the specified WriteState
            /// </summary>
            /// <param name="writeState">A WriteState value for a new current write state.</param>
            public WriteStateContext(WriteState writeState)
                : this(writeState, 0, null)
            {
            }

            /// <summary>
            /// Constructs a context for the specified WriteState and offset.
            /// </summary>
            /// <param name="writeState">A WriteState value for a new current write state.</param>
            /// <param name="offset">The offset within the source of the structure being logged.</param>
            public WriteStateContext(WriteState writeState, long offset)
                : this(writeState, offset, null)
            {
            }

            /// <summary>
            /// Constructs a context for the specified WriteState, offset, and writeEndElement delegate.
            /// </summary>
            /// <param name="writeState">A WriteState value for a new current write state.</param>
            /// <param name="offset">The offset within the source of the structure being logged.</param>
            /// <param name="writeEndElement">A delegate that will be called when exiting the scope of this current write state.</param>
            public WriteStateContext(WriteState writeState, long offset, WriteEndElementDelegate writeEndElement)
            {
                this.writeState = writeState;
                this.offset = offset;
                this.writeEndElement = writeEndElement;
            }

            /// <summary>
            /// Gets the WriteState of the context.
            /// </summary>
            public WriteState WriteState
            {
                get { return writeState; }
            }

            /// <summary>
            /// Gets the offset from within the source of the structure being context.
            /// </summary>
            public long Offset
            {
                get { return offset; }
            }

            /// <summary>
            /// Gets the delegate that will be called when exiting the scope of a write sstate.
            /// </summary>
            public WriteEndElementDelegate WriteEndElement
            {
                get { return writeEndElement; }
            }
        }

        private XmlWriter writer;
        private Stack<WriteStateContext> contextStack;
        private bool closed;
        private bool error;
        private WriteState[] validWriteStatesForFields;

        /// <summary>
        /// Constructs a PartitionLogger that writes XML output
        /// to the specified file with default settings.
        /// </summary>
        /// <param name="fileName">The complete name of the file to create.</param>
        public PartitionLogger(String fileName)
            : this(fileName, null)
        {
        }

        /// <summary>
        /// Constructs a PartitionLogger that writes XML output
        /// to the specified file with the specified settings.
        /// </summary>
        /// <param name="fileName">The complete name of the file to create.</param>
        /// <param name="settings">The XmlWriterSettings to use to create the XmlWriter.</param>
        public PartitionLogger(String fileName, XmlWriterSettings settings)
        {
            if (fileName == null)
            {
                throw new ArgumentNullException("fileName");
            }

            CreateWriter(fileName, settings);
            CreateStack();
            InitValidWriteStatesForFieldsArray();
        }

        /// <summary>
        /// Constructs a PartitionLogger that write XML output
        /// to the specified Stream with default settings.
        /// </summary>
        /// <param name="output">The Stream to which to write the the XML output.</param>
        public PartitionLogger(Stream output)
            : this(output, null)
        {
        }

        /// <summary>
        /// Constructs a PartitionLogger that write XML output
        /// to the specified Stream with the specified settings.
        /// </summary>
        /// <param name="output">The Stream to which to write the the XML output.</param>
        /// <param name="settings">The XmlWriterSettings object used to create the XmlWriter instance.</param>
        public PartitionLogger(Stream output, XmlWriterSettings settings)
        {
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            CreateWriter(output, settings);
            CreateStack();
            InitValidWriteStatesForFieldsArray();
        }

        /// <summary>
        /// Gets the current logger state which identifies which 
        /// WriteXXX operations are valid at the time of retrieval.
        /// </summary>
        public WriteState WriteState
        {
            get
            {
                Debug.Assert(contextStack.Count > 0);

                // The Start context stays at the bottom until Close. After Close the stack is
                // empty, Peek throws InvalidOperationException, and every WriteXXX call fails.
                return contextStack.Peek().WriteState;
            }
        }

        /// <summary>
        /// Writes the start of a partition structure.
        /// </summary>
        /// <param name="name">The name to give to the partition.</param>
        /// <param name="offset">The offset of the partition within an image.</param>
        /// <param name="id">The id number of the partition</param>
        /// <remarks>
        /// This method must be called only from the Start state, indicating the
        /// logger is at the beginning of the log.
        /// The corresponding WriteEndPartition must match ths method call.
        /// </remarks>
        public void WriteStartPartition(string name, long offset, int id)
        {
            ValidateExpectedWriteState(WriteState.Start);

            // The Start context has offset 0, so a partition's offset attribute is its absolute
            // position in the image.
            WriteStartElement("Partition", name, offset, this.WriteEndPartition, WriteState.Partition, WriteState.Start);
            // Attributes are written straight after the start element, because XmlWriter accepts
            // attributes only before any child content.
            writer.WriteStartAttribute("id");
            writer.WriteValue(id);
            writer.WriteEndAttribute();
        }

        /// <summary>
        /// Writes the end of a partition structure started by a prior and corresponding
        /// call to WriteStartPartition.
        /// </summary>
        /// <remarks>
        /// This method must be called only from the Partition state, after first
        /// writing the end of any structures or items contained within the current partition.
        /// 
        /// Calling this method places the logger within the Start state, indicating that
        /// the logger is at the end of the log.
        /// 
        /// Typcially, a call to Close will follow immediately to close the logger.
        /// </remarks>
        public void WriteEndPartition()
        {
            WriteEndElement(WriteState.Partition, WriteState.Start);
        }

        /// <summary>
        /// Writes the start of an item structure.
        /// </summary>
        /// <param name="name">The name to give to the item.</param>
        /// <param name="offset">The offset of the item within an image.</param>
        /// <param name="size">The length of the item in bytes.</param>
        /// <remarks>
        /// This method must be called only from the Partition state, indicating the
        /// logger is within a partition.
        /// The corresponding WriteEndItem must match ths method call.
        /// </remarks>
        public void WriteStartItem(string name, long offset, int size)
        {
            WriteStartElement("Item", name, offset, this.WriteEndItem, WriteState.Item, WriteState.Partition);

            // Write size as a custom attribute to aid in debugging size errors within the target XML schema.
            writer.WriteStartAttribute("size");
            writer.WriteValue(size);
            writer.WriteEndAttribute();
        }

        /// <summary>
        /// Writes the end of an item structure started by a prior and corresponding
        /// call to WriteStartItem.
        /// </summary>
        /// <remarks>
        /// This method must be called only from the Item state, after first
        /// writing the end of any structures or items contained within the current item.
        /// 
        /// Calling this method places the logger within the Partition state, indicating that
        /// the logger is within a partition.
        /// 
        /// </remarks>
        public void WriteEndItem()
        {
            WriteEndElement(WriteState.Item, WriteState.Partition);
        }

        /// <summary>
        /// Writes the start of a data structure (i.e., the data structure contained
        /// within an item structure).
        /// </summary>
        /// <param name="offset">The offset of the start of the data structure within an image.</param>
        /// <param name="size">The size of the data structure in bytes.</param>
        /// <remarks>
        /// This method must be called only from the Item state, indicating the
        /// logger is within an item but before the data structure.
        /// The corresponding WriteEndData must match ths method call.
        /// </remarks>
        public void WriteStartItemData(long offset, int size)
        {
            WriteStartElement("Data", null, offset, this.WriteEndItemData, WriteState.ItemData, WriteState.Item);
            writer.WriteStartAttribute("size");
            writer.WriteValue(size);
            writer.WriteEndAttribute();
        }

        /// <summary>
        /// Writes the end of data structure (i.e., the data structure contained
        /// within an item structure) started by a prior and corresponding
        /// call to WriteStartItemData.
        /// </summary>
        /// <remarks>
        /// This method must be called only from the ItemData state, after first
        /// writing the end of any structures or items contained within the data structure.
        /// 
        /// Calling this method places the logger within the Item state, indicating that
        /// the logger is within an item after the data structure.
        /// 
        /// </remarks>
        public void WriteEndItemData()
        {
            WriteEndElement(WriteState.ItemData, WriteState.Item);
        }

        /// <summary>
        /// Writes the start of the header section of a header structure.
        /// </summary>
        /// <param name="offset">The offset of the start of the header section within an image.</param>
        /// <param name="size">The size of the header section in bytes.</param>
        /// <remarks>
        /// This method must be called only from the Item or Structure state, indicating the logger
        /// is within either item data or within a structure.
        /// The corresponding WriteEndHeader must match ths method call.
        /// </remarks>
        public void WriteStartHeader(long offset, int size)
        {
            // Header is valid directly under Item or under Structure. Closing it returns to
            // whichever of the two opened it.
            WriteStartElement("Header", null, offset, WriteEndHeader, WriteState.Header, WriteState.Item, WriteState.Structure);
            writer.WriteStartAttribute("size");
            writer.WriteValue(size);
            writer.WriteEndAttribute();
        }

        /// <summary>
        /// Writes the end of the header section of a header structure started by a prior
        /// and corresponding call to WriteStartHeader.
        /// </summary>
        /// <remarks>
        /// This method must be called only from the Header state, after first writing the end of
        /// any structures or items contained within the header section.
        /// 
        /// Calling this method places the logger within either the Item or Structure state, indicating that
        /// the logger is within some item data or within a structure.
        /// 
        /// </remarks>
        public void WriteEndHeader()
        {
            WriteEndElement(WriteState.Header, WriteState.Item, WriteState.Structure);
        }

        /// <summary>
        /// Writes the start of a structure.
        /// </summary>
        /// <param name="name">The name to give to the structure.</param>
        /// <param name="offset">The offset of the start of the structure within an image.</param>
        /// <param name="size">The size of the structure in bytes.</param>
        /// <param name="type">The type of the structure.</param>
        /// <remarks>
        /// This method must be called only from the ItemData state, indicating that the log
        /// is within the data structure contained within an item.
        /// The corresponding WriteEndStructure must match ths method call.
        /// </remarks>
        public void WriteStartStructure(string name, long offset, int size, string type)
        {
            // A structure opens only inside ItemData, and an area only inside a Structure.
            WriteStartElement("Structure", name, offset, this.WriteEndStructure, WriteState.Structure, WriteState.ItemData);
            writer.WriteStartAttribute("size");
            writer.WriteValue(size);
            writer.WriteEndAttribute();
            writer.WriteAttributeString("type", type);
        }

        /// <summary>
        /// Writes the end of a structure started by a prior and corresponding
        /// call to WriteStartStructure.
        /// </summary>
        /// <remarks>
        /// This method must be called only from the Structure state, after first
        /// writing the end of any structures or items contained within the current structur.
        /// 
        /// Calling this method places the logger within the ItemData state, indicating that
        /// the logger is within the data structure contained within an item.
        /// </remarks>
        public void WriteEndStructure()
        {
            WriteEndElement(WriteState.Structure, WriteState.ItemData);
        }

        /// <summary>
        /// Writes the start of an area structure.
        /// </summary>
        /// <param name="name">The name to give to the area structure.</param>
        /// <param name="offset">The offset of the area within an image.</param>
        /// <remarks>
        /// This method must be called only from the Structure state, indicating the
        /// logger is within a structure.
        /// The corresponding WriteEndArea must match ths method call.
        /// 
        /// Since area structures contain no SizeLength field, the size of the area is
        /// not known until all of its subsequent structures have been read.  As such,
        /// no size attribute may be logged to indicate the size of the area.
        /// </remarks>
        public void WriteStartArea(string name, long offset)
        {
            WriteStartElement("Area", name, offset, this.WriteEndArea, WriteState.Area, WriteState.Structure);
        }

        /// <summary>
        /// Writes the end of area structure started by a prior and corresponding
        /// call to WriteStartArea.
        /// </summary>
        public void WriteEndArea()
        {
            WriteEndElement(WriteState.Area, WriteState.Structure);
        }

        /// <summary>
        /// Writes the start of a list entry structure.
        /// </summary>
        /// <param name="offset">The offset of the entry within an image.</param>
        /// <remarks>
        /// This method must be called only from the Area state, indicating the
        /// logger is within a structure area.
        /// The corresponding WriteEndListEntry must match ths method call.
        /// 
        /// Since list entry structures contain no SizeLength field, the size of the entry is
        /// not known until all of its subsequent structures have been read.  As such,
        /// no size attribute may be logged to indicate the size of the list entry.
        /// </remarks>
        public void WriteStartListEntry(long offset)
        {
            // List entries open only inside an Area. Fields are then valid within the entry.
            WriteStartElement("ListEntry", null, offset, this.WriteEndListEntry, WriteState.ListEntry, WriteState.Area);
        }

        /// <summary>
        /// Writes the end of list entry structure started by a prior and corresponding
        /// call to WriteStartListEntry.
        /// </summary>
        public void WriteEndListEntry()
        {
            WriteEndElement(WriteState.ListEntry, WriteState.Area);
        }

        public void WriteBooleanField(string name, long offset, bool value, int bit, byte mask)
        {
            ValidateOffset(offset);
            ValidateExpectedWriteState(validWriteStatesForFields);

            WriteStateContext context = contextStack.Peek();
            WriteStartFieldElement(value.GetType().Name, name, offset, 1);
            writer.WriteStartAttribute("bit");
            writer.WriteValue(bit);
            writer.WriteEndAttribute();
            writer.WriteStartAttribute("mask");
            // A byte mask goes through the widening in GetBytesForPrimitiveType, so mask 0x04 logs
            // as two bytes, 0400 on a little-endian host.
            byte[] bytes = GetBytesForPrimitiveType(mask, mask.GetType());
            writer.WriteBinHex(bytes, 0, bytes.Length);
            writer.WriteEndAttribute();
            writer.WriteValue(value);
            WriteEndFieldElement();
        }

        /// <summary>
        /// Only the eight integral types are accepted. Bool, char and floating-point values throw
        /// InvalidOperationException without setting the error flag. The size attribute is the byte
        /// width of the boxed type, e.g. a UInt16 value logs size 2.
        /// </summary>
        public void WriteIntegerField(string name, long offset, object value)
        {
            Type valueType = value.GetType();

            if (!IsIntegerType(valueType))
            {
                throw new InvalidOperationException();
            }

            WriteStartFieldElement(valueType.Name, name, offset, GetPrimitiveTypeSize(valueType));
            writer.WriteValue(value);
            WriteEndFieldElement();
        }

        /// <summary>
        /// Like the plain integer field, plus mask, bitOffset and bits. The size still comes from
        /// the value's type, not from bits, e.g. a 3-bit value boxed as Byte logs size 1.
        /// </summary>
        public void WriteIntegerField(string name, long offset, object value, int bitOffset, int bits, object mask)
        {
            Type valueType = value.GetType();

            if (!IsIntegerType(valueType))
            {
                throw new InvalidOperationException();
            }

            Type maskType = mask.GetType();

            if (!IsIntegerType(maskType))
            {
                throw new InvalidOperationException();
            }

            WriteStartFieldElement(valueType.Name, name, offset, GetPrimitiveTypeSize(valueType));
            writer.WriteStartAttribute("mask");
            // Mask bytes come out in BitConverter order, which follows the host's endianness.
            byte[] bytes = GetBytesForPrimitiveType(mask, maskType);
            writer.WriteBinHex(bytes, 0, bytes.Length);
            writer.WriteEndAttribute();
            writer.WriteStartAttribute("bitOffset");
            writer.WriteValue(bitOffset);
            writer.WriteEndAttribute();
            writer.WriteStartAttribute("bits");
            writer.WriteValue(bits);
            writer.WriteEndAttribute();
            writer.WriteValue(value);
            WriteEndFieldElement();
        }

        public void WriteStringField(string name, long offset, int size, string encoding, char terminator, string value)
        {
            WriteStringField(name, offset, size, encoding, "left", terminator, value);
        }

        public void WriteStringField(string name, long offset, int size, string encoding, string value)
        {
            WriteStringField(name, offset, size, encoding, "right", null, value);
        }

        /// <summary>
        /// Left-justified strings carry a terminator attribute and right-justified ones carry none.
        /// chars counts the UTF-16 code units of the decoded text, while size is the byte length
        /// passed in, e.g. "AB" in a 4-byte field logs chars 2 and size 4.
        /// </summary>
        private void WriteStringField(string name, long offset, int size, string encoding, string justification, char? terminator, string value)
        {
            WriteStartFieldElement(value.GetType().Name, name, offset, size);
            writer.WriteAttributeString("encoding", encoding);
            writer.WriteStartAttribute("chars");
            writer.WriteValue(value.Length);
            writer.WriteEndAttribute();

            Debug.Assert(justification == "left" || justification == "right");
            writer.WriteAttributeString("justification", justification);

            if (justification == "left")
            {
                Debug.Assert(terminator.HasValue);

                // A NUL terminator is written as the two characters backslash and zero, because
                // XmlWriter by default rejects U+0000 in attribute text.
                if (terminator.Value == (char)0)
                {
                    writer.WriteAttributeString("terminator", "\\0");
                }
                else
                {
                    writer.WriteAttributeString("terminator", String.Format(CultureInfo.InvariantCulture,
                        "{0}", terminator.Value));
                }
            }

            // Embedded NULs get the same escape so the text stays valid XML. chars was taken
            // before the escape, so "A\0" logs chars 2 but shows three characters.
            writer.WriteString(value.Replace("\0", "\\0"));

            WriteEndFieldElement();
        }

        public void WriteCharField(string name, long offset, string encoding, char value, byte[] data, int index, int count)
        {
            // Logs the character's numeric code, e.g. 'A' as 65. The size attribute is count, the
            // number of encoded bytes.
            WriteStartFieldElement(value.GetType().Name, name, offset, count);
            writer.WriteAttributeString("encoding", encoding);
            writer.WriteValue(value);
            WriteEndFieldElement();
        }

        public void WriteCharField(string name, long offset, string encoding, char value, byte data, bool upperNibble)
        {
            WriteStartFieldElement("Char", name, offset, 1);
            writer.WriteAttributeString("encoding", encoding);
            writer.WriteStartAttribute("nibble");
            writer.WriteValue(upperNibble ? "upper" : "lower");
            writer.WriteEndAttribute();
            // Logs the numeric code of the hex digit for the chosen nibble, e.g. data 0x3A with
            // upperNibble true gives '3', written as 51.
            writer.WriteValue(GetBinHexValue(data, upperNibble));
            WriteEndFieldElement();
        }

        public void WriteItemReferenceField(string name, long offset, object type, object id)
        {
            Type valueType = type.GetType();

            if (!IsIntegerType(valueType))
            {
                throw new InvalidOperationException();
            }

            Type idType = id.GetType();

            if (!IsIntegerType(idType))
            {
                throw new InvalidOperationException();
            }

            int typeSize = GetPrimitiveTypeSize(valueType);
            int idSize = GetPrimitiveTypeSize(idType);

            // The composite pushes a CompositeField context with no end delegate. That state is in
            // the field list, so the two nested integer fields can be written inside it, with
            // offsets relative to it.
            WriteStartElement("IshItemName", name, offset, null, WriteState.CompositeField, validWriteStatesForFields);
            writer.WriteStartAttribute("size");
            // The size is the sum of both widths, e.g. a UInt16 type and a UInt16 id give 4.
            writer.WriteValue(typeSize + idSize);
            writer.WriteEndAttribute();
            WriteIntegerField("Type", offset, type);
            // Id follows Type directly, so with a UInt16 type it logs at relative offset 2.
            WriteIntegerField("Id", offset + typeSize, id);
            // Closing checks that the stack is back in one of the field states the composite was
            // opened from.
            WriteEndElement(WriteState.CompositeField, validWriteStatesForFields);
        }

        public void WriteIPAddressField(string name, long offset, string addressType, byte[] data, int index, int count)
        {
            WriteStartFieldElement("IPAddress", name, offset, count);
            writer.WriteAttributeString("type", addressType);
            writer.WriteBinHex(data, index, count);
            WriteEndFieldElement();
        }

        public void WriteByteArrayField(string name, long offset, byte[] array)
        {
            WriteStartFieldElement("ByteArray", name, offset, array.Length);
            writer.WriteBinHex(array, 0, array.Length);
            WriteEndFieldElement();
        }

        public void WritePaddingField(long offset, int size, byte padByte)
        {
            WriteStartFieldElement("Array", "Padding", offset, size);
            writer.WriteAttributeString("type", padByte.GetType().Name);
            writer.WriteStartAttribute("count");
            writer.WriteValue(size);
            writer.WriteEndAttribute();

            string padValue = GetBinHexValue(padByte);

            // The pad byte is repeated size times as two hex digits each, e.g. size 3 with 0xFF
            // writes FFFFFF, and size 0 writes an empty element.
            for (int i = 0; i < size; ++i)
            {
                writer.WriteString(padValue);
            }

            WriteEndFieldElement();        
        }

        private char GetBinHexValue(byte value, bool upperNibble)
        {
            const string binHexChars = "0123456789ABCDEF";

            if (upperNibble)
            {
                // value >> 4 is at most 15 for a byte, so both lookups stay inside the
                // 16-character table.
                return binHexChars[value >> 4];
            }
            else
            {
                return binHexChars[value & 0xF];
            }
        }

        private string GetBinHexValue(byte value)
        {
            return String.Format(CultureInfo.InvariantCulture,
                "{0}{1}", GetBinHexValue(value, true), GetBinHexValue(value, false));
        }

        public void Close()
        {
            if (!closed)
            {
                // A rejected WriteXXX call has set error, so Close throws here, leaves closed
                // false and does not flush or close the writer.
                if (error)
                {
                    throw new InvalidOperationException();
                }

                writer.Flush();
                // Unwinds the stack from the top, calling each level's end delegate. Contexts
                // without a delegate, such as Start and composite fields, are only popped.
                while (contextStack.Count > 0)
                {
                    WriteStateContext context = contextStack.Peek();

                    if (context.WriteEndElement != null)
                    {
                        context.WriteEndElement();
                    }

                    contextStack.Pop();
                }

                // closed is set before writer.Close, so a repeated Close does nothing even if
                // writer.Close throws.
                closed = true;
                writer.Close();
            }
        }

        /// <summary>
        /// Byte widths of the boxed primitive types: char is 2 and bool is 1. Any other type code
        /// asserts in debug builds and yields 0.
        /// </summary>
        private int GetPrimitiveTypeSize(TypeCode typeCode)
        {
            int size;

            switch (typeCode)
            {
                case TypeCode.Byte:
                    size = sizeof(byte);
                    break;
                case TypeCode.SByte:
                    size = sizeof(sbyte);
                    break;
                case TypeCode.Int16:
                    size = sizeof(short);
                    break;
                case TypeCode.UInt16:
                    size = sizeof(ushort);
                    break;
                case TypeCode.Int32:
                    size = sizeof(int);
                    break;
                case TypeCode.UInt32:
                    size = sizeof(uint);
                    break;
                case TypeCode.Int64:
                    size = sizeof(long);
                    break;
                case TypeCode.UInt64:
                    size = sizeof(ulong);
                    break;
                case TypeCode.Char:
                    size = sizeof(char);
                    break;
                case TypeCode.Single:
                    size = sizeof(float);
                    break;
                case TypeCode.Double:
                    size = sizeof(double);
                    break;
                case TypeCode.Boolean:
                    size = sizeof(bool);
                    break;
                default:
                    size = 0;
                    Debug.Assert(false);
                    break;
            }

            return size;
        }

        private int GetPrimitiveTypeSize(Type typeObj)
        {
            return GetPrimitiveTypeSize(Type.GetTypeCode(typeObj));
        }

        private bool IsIntegerType(Type typeObj)
        {
            TypeCode dummy;
            return IsIntegerType(typeObj, out dummy);
        }

        /// <summary>
        /// Only the eight integral type codes count. Char and Boolean are excluded even though they
        /// are primitive.
        /// </summary>
        private bool IsIntegerType(Type typeObj, out TypeCode typeCode)
        {
            typeCode = Type.GetTypeCode(typeObj);

            switch (typeCode)
            {
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                    return true;
                default:
                    return false;
            }
        }

        private void WriteMaskElement(object mask, int bitOffset, int bits)
        {
            Type maskType = mask.GetType();

            if (!IsIntegerType(maskType))
            {
                throw new InvalidOperationException();
            }

            writer.WriteStartElement("Mask");
            writer.WriteStartAttribute("bitOffset");
            writer.WriteValue(bitOffset);
            writer.WriteEndAttribute();
            writer.WriteStartAttribute("bits");
            writer.WriteValue(bits);
            writer.WriteEndAttribute();
            byte[] bytes = GetBytesForPrimitiveType(mask, maskType);
            writer.WriteBinHex(bytes, 0, bytes.Length);
            writer.WriteFullEndElement();
        }

        private byte[] GetBytesForPrimitiveType(object value, Type valueType)
        {
            byte[] bytes;

            Debug.Assert(valueType.IsPrimitive);

            // Byte and SByte are widened to short first, so their masks log as two bytes. Types
            // other than Boolean and the integral ones throw NotSupportedException.
            switch (Type.GetTypeCode(valueType))
            {
                case TypeCode.Boolean:
                    bytes = BitConverter.GetBytes((bool)value);
                    break;
                case TypeCode.Byte:
                    bytes = BitConverter.GetBytes((byte)value);
                    break;
                case TypeCode.SByte:
                    bytes = BitConverter.GetBytes((sbyte)value);
                    break;
                case TypeCode.Int16:
                    bytes = BitConverter.GetBytes((short)value);
                    break;
                case TypeCode.UInt16:
                    bytes = BitConverter.GetBytes((ushort)value);
                    break;
                case TypeCode.Int32:
                    bytes = BitConverter.GetBytes((int)value);
                    break;
                case TypeCode.UInt32:
                    bytes = BitConverter.GetBytes((uint)value);
                    break;
                case TypeCode.Int64:
                    bytes = BitConverter.GetBytes((long)value);
                    break;
                case TypeCode.UInt64:
                    bytes = BitConverter.GetBytes((ulong)value);
                    break;
                default:
                    bytes = null;
                    throw new NotSupportedException();
            }

            Debug.Assert(bytes != null);

            return bytes;
        }

        /// <summary>
        /// Fields may be written only inside these states. Item, Structure and Partition accept
        /// structural elements but not fields directly.
        /// </summary>
        private void InitValidWriteStatesForFieldsArray()
        {
            validWriteStatesForFields = new WriteState[]
            {
                WriteState.Header,
                WriteState.ItemData,
                WriteState.Area,
                WriteState.ListEntry,
                WriteState.CompositeField
            };
        }

        /// <summary>
        /// Used when the caller passes no settings: UTF-8, where Encoding.UTF8 emits a byte order
        /// mark, with an XML declaration and indentation. CloseOutput false leaves a
        /// caller-supplied Stream open after Close, so the caller still owns it.
        /// </summary>
        private XmlWriterSettings CreateDefaultSettings()
        {
            XmlWriterSettings defaults = new XmlWriterSettings();
            defaults.Encoding = Encoding.UTF8;
            defaults.OmitXmlDeclaration = false;
            defaults.Indent = true;
            defaults.CloseOutput = false;

            return defaults;
        }

        private void CreateStack()
        {
            // The bottom Start context has offset 0 and no end delegate. WriteEndPartition pops
            // back to it, so the partition can only be opened again from Start.
            contextStack = new Stack<WriteStateContext>();
            WriteStateContext context = new WriteStateContext(WriteState.Start);
            contextStack.Push(context);
        }

        private void CreateWriter(Stream output, XmlWriterSettings settings)
        {
            Debug.Assert(output != null);

            if (settings != null)
            {
                writer = XmlWriter.Create(output, settings);
            }
            else
            {
                writer = XmlWriter.Create(output, CreateDefaultSettings());
            }
        }

        private void CreateWriter(String fileName, XmlWriterSettings settings)
        {
            Debug.Assert(fileName != null);

            if (settings != null)
            {
                writer = XmlWriter.Create(fileName, settings);
            }
            else
            {
                writer = XmlWriter.Create(fileName, CreateDefaultSettings());
            }
        }

        private void ValidateExpectedWriteState(WriteState validState)
        {
            if (WriteState != validState)
            {
                // Any state mismatch marks the logger as failed before throwing, and from then on
                // Close throws as well.
                error = true;
                throw new InvalidOperationException();
            }
        }

        private void ValidateExpectedWriteState(params WriteState[] validStates)
        {
            Debug.Assert(validStates != null);

            // Get once to ensure consistent results over confirmation
            WriteState actualState = WriteState;
            Debug.Assert(actualState != WriteState.Error);

            foreach (WriteState validState in validStates)
            {
                if (actualState == validState)
                {
                    return;
                }
            }

            error = true;
            throw new InvalidOperationException();
        }

        private void ValidateOffset(long offset)
        {
            // Checked only by Debug.Assert. In release builds an offset before the enclosing
            // element's start is logged as a negative relative offset.
            Debug.Assert(contextStack.Count > 0);
            Debug.Assert(offset >= contextStack.Peek().Offset);
        }

        private void WriteStartElement(string element, string name, long offset, WriteEndElementDelegate writeEndElementDelegate, WriteState newState, params WriteState[] validStates)
        {
            Debug.Assert(newState != WriteState.Field);
            Debug.Assert(validStates != null);

            ValidateOffset(offset);
            ValidateExpectedWriteState(validStates);

            WriteStateContext context = contextStack.Peek();

            writer.WriteStartElement(element);
            // Structural elements always get a name attribute, left empty when no name is given.
            // Field elements omit the attribute instead.
            if (name != null)
            {
                writer.WriteAttributeString("name", name);
            }
            else
            {
                writer.WriteAttributeString("name", string.Empty);
            }

            // Offsets are logged relative to the enclosing element. For example, an item at 100 in
            // a partition at 0 logs 100, and a structure at 112 inside data starting at 106 logs
            // 6.
            writer.WriteStartAttribute("offset");
            writer.WriteValue(offset - context.Offset);
            writer.WriteEndAttribute();

            // The new context keeps the absolute offset, so that children can be logged relative
            // to it. Its delegate is what Close calls to end this level.
            WriteStateContext nextContext = new WriteStateContext(newState, offset, writeEndElementDelegate);
            contextStack.Push(nextContext);
        }

        private void WriteEndElement(WriteState currentWriteState, params WriteState[] validWriteStatesAfterPop)
        {
            ValidateExpectedWriteState(currentWriteState);
            writer.WriteFullEndElement();

            // Popping before the second check means that check tests the parent state. For
            // example, ending an Item must land back in Partition. A mismatch sets the error flag
            // after the element has already been closed.
            contextStack.Pop();

            ValidateExpectedWriteState(validWriteStatesAfterPop);
        }

        private void WriteStartFieldElement(string element, string name, long offset, int size)
        {
            ValidateOffset(offset);
            ValidateExpectedWriteState(validWriteStatesForFields);
            
            WriteStateContext context = contextStack.Peek();

            writer.WriteStartElement(element);
            if (name != null)
            {
                writer.WriteAttributeString("name", name);
            }
            // Fields push no context. Each field offset is therefore relative to the innermost
            // open element, not to the previous field.
            writer.WriteStartAttribute("offset");
            writer.WriteValue(offset - context.Offset);
            writer.WriteEndAttribute();
            writer.WriteStartAttribute("size");
            writer.WriteValue(size);
            writer.WriteEndAttribute();
        }

        private void WriteEndFieldElement()
        {
            ValidateExpectedWriteState(validWriteStatesForFields);
            writer.WriteFullEndElement();
        }
    }
}
