using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Pritatro.Acp.PackUnpack.Ish.Loggers {
	/// <summary>
	/// Writes a packed partition as nested XML elements; a stack of contexts tracks which element
	/// is open so each start and end call can be checked against the allowed nesting.
	/// </summary>
	public class PartitionLogger {
		private XmlWriter writer;
		private Stack<WriteStateContext> contextStack;
		/// <summary>
		/// Set by Close so a second Close does nothing.
		/// </summary>
		private bool closed;
		/// <summary>
		/// Set when a nesting check fails; Close then throws instead of closing the elements still
		/// open, since the stack no longer matches the document.
		/// </summary>
		private bool error;
		/// <summary>
		/// Contexts in which a field element may be written, shared by every field writer and by
		/// the composite field element.
		/// </summary>
		private WriteState[] validWriteStatesForFields;

		internal PartitionLogger(String fileName)
			: this(fileName, null) {
			return;
		}

		internal PartitionLogger(String fileName, XmlWriterSettings settings) {
			if (fileName == null) {
				throw new ArgumentNullException("fileName");
			}
			this.CreateWriter(fileName, settings);
			this.CreateStack();
			InitValidWriteStatesForFieldsArray();
			return;
		}

		internal PartitionLogger(Stream output)
			: this(output, null) {
			return;
		}

		internal PartitionLogger(Stream output, XmlWriterSettings settings) {
			if (output == null) {
				throw new ArgumentNullException("output");
			}
			this.CreateWriter(output, settings);
			this.CreateStack();
			InitValidWriteStatesForFieldsArray();
			return;
		}

		/// <summary>
		/// State of the innermost open element, or Start when none is open.
		/// </summary>
		internal WriteState WriteState {
			get {
				return (this.contextStack.Peek().WriteState);
			}
		}

		/// <summary>
		/// Only one partition may be open, and only at the root.
		/// </summary>
		internal void WriteStartPartition(String name, long offset, int id) {
			this.ValidateExpectedWriteState(WriteState.Start);
			this.WriteStartElement("Partition", name, offset,
				new WriteEndElementDelegate(WriteEndPartition),
				WriteState.Partition, WriteState.Start);
			// The id attribute has to follow the name and offset attributes written by
			// WriteStartElement, before any child content.
			writer.WriteStartAttribute("id");
			writer.WriteValue(id);
			writer.WriteEndAttribute();
			return;
		}

		internal void WriteEndPartition() {
			this.WriteEndElement(WriteState.Partition, WriteState.Start);
			return;
		}

		internal void WriteStartItem(String name, long offset, int size) {
			this.WriteStartElement("Item", name, offset,
				new WriteEndElementDelegate(this.WriteEndItem),
				WriteState.Item, WriteState.Partition);
			writer.WriteStartAttribute("size");
			writer.WriteValue(size);
			writer.WriteEndAttribute();
			return;
		}

		internal void WriteEndItem() {
			this.WriteEndElement(WriteState.Item, WriteState.Partition);
			return;
		}

		internal void WriteStartItemData(long offset, int size) {
			this.WriteStartElement("Data", null, offset,
				new WriteEndElementDelegate(this.WriteEndItemData),
				WriteState.ItemData, WriteState.Item);
			writer.WriteStartAttribute("size");
			writer.WriteValue(size);
			writer.WriteEndAttribute();
			return;
		}

		internal void WriteEndItemData() {
			this.WriteEndElement(WriteState.ItemData, WriteState.Item);
			return;
		}

		/// <summary>
		/// A header may sit directly under an item or under a structure.
		/// </summary>
		internal void WriteStartHeader(long offset, int size) {
			this.WriteStartElement("Header", null, offset,
				new WriteEndElementDelegate(this.WriteEndHeader),
				WriteState.Header, WriteState.Item, WriteState.Structure);
			writer.WriteStartAttribute("size");
			writer.WriteValue(size);
			writer.WriteEndAttribute();
			return;
		}

		internal void WriteEndHeader() {
			this.WriteEndElement(WriteState.Header, WriteState.Item,
				WriteState.Structure);
			return;
		}

		internal void WriteStartStructure(String name, long offset,
			int size, String type) {
			// The name argument is not written; the element always gets an empty name attribute.
			this.WriteStartElement("Structure", null, offset,
				new WriteEndElementDelegate(this.WriteEndStructure),
				WriteState.Structure, WriteState.ItemData);
			writer.WriteStartAttribute("size");
			writer.WriteValue(size);
			writer.WriteEndAttribute();
			writer.WriteAttributeString("type", type);
			return;
		}

		internal void WriteEndStructure() {
			this.WriteEndElement(WriteState.Structure, WriteState.ItemData);
			return;
		}

		internal void WriteStartArea(String name, long offset) {
			this.WriteStartElement("Area", name, offset,
				new WriteEndElementDelegate(this.WriteEndArea),
				WriteState.Area,
				WriteState.Structure);
			return;
		}

		internal void WriteEndArea() {
			this.WriteEndElement(WriteState.Area, WriteState.Structure);
			return;
		}

		internal void WriteStartListEntry(long offset) {
			this.WriteStartElement("ListEntry", null, offset,
				new WriteEndElementDelegate(this.WriteEndListEntry),
				WriteState.ListEntry,
				WriteState.Area);
			return;
		}

		internal void WriteEndListEntry() {
			this.WriteEndElement(WriteState.ListEntry, WriteState.Area);
			return;
		}

		/// <summary>
		/// The mask byte is widened to two bytes before hex encoding, so mask 0x01 is written as
		/// "0100" on a little-endian machine.
		/// </summary>
		internal void WriteBooleanField(String name, long offset,
			bool value, int bit, byte mask) {
			this.ValidateOffset(offset);
			this.ValidateExpectedWriteState(this.validWriteStatesForFields);
			WriteStateContext stateContext = this.contextStack.Peek();
			// The element name comes from the value's runtime type, so it is always Boolean.
			this.WriteStartFieldElement(value.GetType().Name, name,
				offset, 1);
			writer.WriteStartAttribute("bit");
			writer.WriteValue(bit);
			writer.WriteEndAttribute();
			writer.WriteStartAttribute("mask");
			byte[] maskBytes = GetBytesForPrimitiveType(mask, mask.GetType());
			writer.WriteBinHex(maskBytes, 0, maskBytes.Length);
			writer.WriteEndAttribute();
			writer.WriteValue(value);
			this.WriteEndFieldElement();
			return;
		}

		/// <summary>
		/// Size is taken from the boxed value's type, so an Int16 value records size 2 whatever the
		/// layout said.
		/// </summary>
		internal void WriteIntegerField(String name, long offset, object value) {
			// A null value throws here, before any XML is written.
			Type valueType = value.GetType();
			if (IsIntegerType(valueType) == false) {
				throw new InvalidOperationException();
			}
			this.WriteStartFieldElement(valueType.Name, name, offset,
				this.GetPrimitiveTypeSize(valueType));
			writer.WriteValue(value);
			this.WriteEndFieldElement();
			return;
		}

		/// <summary>
		/// The mask may be of a different integer type than the value; each gets its own width.
		/// </summary>
		internal void WriteIntegerField(String name, long offset,
			object value, int bitOffset, int bits, object mask) {
			Type valueType = value.GetType();
			if (IsIntegerType(valueType) == false) {
				throw new InvalidOperationException();
			}
			Type maskType = mask.GetType();
			if (IsIntegerType(maskType) == false) {
				throw new InvalidOperationException();
			}
			this.WriteStartFieldElement(valueType.Name, name, offset,
				this.GetPrimitiveTypeSize(valueType));
			writer.WriteStartAttribute("mask");
			byte[] maskBytes = GetBytesForPrimitiveType(mask, maskType);
			writer.WriteBinHex(maskBytes, 0, maskBytes.Length);
			writer.WriteEndAttribute();
			writer.WriteStartAttribute("bitOffset");
			writer.WriteValue(bitOffset);
			writer.WriteEndAttribute();
			writer.WriteStartAttribute("bits");
			writer.WriteValue(bits);
			writer.WriteEndAttribute();
			writer.WriteValue(value);
			this.WriteEndFieldElement();
			return;
		}

		/// <summary>
		/// A terminated string is written as left-justified with its terminator; the other overload
		/// writes right-justified with none.
		/// </summary>
		internal void WriteStringField(String name, long offset, int size,
			String encoding, char terminator, String value) {
			this.WriteStringField(name, offset, size, encoding, "left",
				(char?)terminator, value);
			return;
		}

		internal void WriteStringField(String name, long offset, int size,
			String encoding, String value) {
			this.WriteStringField(name, offset, size, encoding, "right", null,
				value);
			return;
		}

		private void WriteStringField(String name, long offset, int size,
			String encoding, String justification, char? terminator,
			String value) {
			this.WriteStartFieldElement(value.GetType().Name, name, offset, size);
			writer.WriteAttributeString("encoding", encoding);
			writer.WriteStartAttribute("chars");
			writer.WriteValue(value.Length);
			writer.WriteEndAttribute();
			writer.WriteAttributeString("justification", justification);
			// A NUL terminator is written as the two characters "\0" because XML cannot carry a
			// NUL character.
			if (justification == "left") {
				if (terminator == '\x0000') {
					writer.WriteAttributeString("terminator", "\\0");
				}
				else {
					writer.WriteAttributeString("terminator",
						String.Format("{0}", terminator));
				}
			}
			// Embedded NULs are escaped the same way; a null value throws at GetType above.
			writer.WriteString(value.Replace("\x0000", "\\0"));
			this.WriteEndFieldElement();
			return;
		}

		/// <summary>
		/// The written size is count, the encoded byte length, not the char width; the value is
		/// written as its numeric code point.
		/// </summary>
		internal void WriteCharField(String name, long offset, String encoding,
			char value, byte[] data, int index, int count) {
			this.WriteStartFieldElement(value.GetType().Name, name, offset, count);
			writer.WriteAttributeString("encoding", encoding);
			writer.WriteValue((int)value);
			this.WriteEndFieldElement();
			return;
		}

		/// <summary>
		/// Writes the hex digit of the chosen nibble of the raw byte, for example 0xA7 with
		/// upperNibble gives 'A', written as 65.
		/// </summary>
		internal void WriteCharField(String name, long offset, String encoding,
			char value, byte data, bool upperNibble) {
			this.WriteStartFieldElement("Char", name, offset, 1);
			writer.WriteAttributeString("encoding", encoding);
			writer.WriteStartAttribute("nibble");
			writer.WriteValue((upperNibble ? "upper" : "lower"));
			writer.WriteEndAttribute();
			writer.WriteValue((int)this.GetBinHexValue(data, upperNibble));
			this.WriteEndFieldElement();
			return;
		}

		/// <summary>
		/// Writes a composite element holding two integer fields, with Id placed right after Type;
		/// for an Int16 type and Int32 id the size is 6 and Id sits at offset + 2.
		/// </summary>
		internal void WriteItemReferenceField(String name, long offset,
			object type, object id) {
			Type typeOfType = type.GetType();
			if (IsIntegerType(typeOfType) == false) {
				throw new InvalidOperationException();
			}
			Type typeOfId = id.GetType();
			if (IsIntegerType(typeOfId) == false) {
				throw new InvalidOperationException();
			}
			int sizeOfType = GetPrimitiveTypeSize(typeOfType);
			int sizeOfId = GetPrimitiveTypeSize(typeOfId);
			// No end delegate is given, so Close skips this element if it is still open; it must
			// be ended here.
			this.WriteStartElement("IshItemName", name, offset, null,
				WriteState.CompositeField, this.validWriteStatesForFields);
			writer.WriteStartAttribute("size");
			writer.WriteValue(sizeOfType + sizeOfId);
			writer.WriteEndAttribute();
			this.WriteIntegerField("Type", offset, type);
			this.WriteIntegerField("Id", offset + sizeOfType, id);
			this.WriteEndElement(WriteState.CompositeField,
				this.validWriteStatesForFields);
			return;
		}

		internal void WriteIPAddressField(String name, long offset,
			String addressType, byte[] data, int index, int count) {
			this.WriteStartFieldElement("IPAddress", name, offset, count);
			writer.WriteAttributeString("type", addressType);
			writer.WriteBinHex(data, index, count);
			this.WriteEndFieldElement();
			return;
		}

		/// <summary>
		/// Writes the pad byte's two hex digits once per byte, so size 3 with 0xFF gives "FFFFFF".
		/// </summary>
		internal void WritePaddingField(long offset, int size, byte padByte) {
			this.WriteStartFieldElement("Array", "Padding", offset, size);
			writer.WriteAttributeString("type", padByte.GetType().Name);
			writer.WriteStartAttribute("count");
			writer.WriteValue(size);
			writer.WriteEndAttribute();
			String binHexValue = GetBinHexValue(padByte);
			for (int j = 0; j < size; ++j) {
				writer.WriteString(binHexValue);
			}
			this.WriteEndFieldElement();
			return;
		}

		/// <summary>
		/// value &gt;&gt; 4 is at most 15 for a byte, so both lookups stay in range.
		/// </summary>
		private char GetBinHexValue(byte value, bool upperNibble) {
			if (upperNibble) {
				return ("0123456789ABCDEF"[value >> 4]);
			}
			else {
				return ("0123456789ABCDEF"[value & 0x0f]);
			}
		}

		private String GetBinHexValue(byte value) {
			return (String.Format("{0}{1}", this.GetBinHexValue(value, true),
				this.GetBinHexValue(value, false)));
		}

		/// <summary>
		/// Before closing the writer, ends every open element by calling each context's end
		/// delegate from the innermost outward, then pops it; the root context has no delegate.
		/// </summary>
		internal void Close() {
			if (this.closed) {
				return;
			}
			if (this.error) {
				throw new InvalidOperationException();
			}
			writer.Flush();
			do {
				WriteStateContext stateContext = contextStack.Peek();
				// The end delegate pops the context itself, so popping again here also removes the
				// parent; elements nested two deep are then not ended by this loop.
				if (stateContext.WriteEndElement != null) {
					stateContext.WriteEndElement();
				}
				contextStack.Pop();
			} while (contextStack.Count > 0);
			this.closed = true;
			writer.Close();
			return;
		}

		/// <summary>
		/// Returns 0 for any type not listed, such as Decimal or String.
		/// </summary>
		private int GetPrimitiveTypeSize(TypeCode typeCode) {
			int size;
			switch (typeCode) {
			case TypeCode.Byte:
				size = sizeof(Byte);
				break;
			case TypeCode.SByte:
				size = sizeof(SByte);
				break;
			case TypeCode.Int16:
				size = sizeof(Int16);
				break;
			case TypeCode.UInt16:
				size = sizeof(UInt16);
				break;
			case TypeCode.Int32:
				size = sizeof(Int32);
				break;
			case TypeCode.UInt32:
				size = sizeof(UInt32);
				break;
			case TypeCode.Int64:
				size = sizeof(Int64);
				break;
			case TypeCode.UInt64:
				size = sizeof(UInt64);
				break;
			case TypeCode.Char:
				size = sizeof(Char);
				break;
			case TypeCode.Single:
				size = sizeof(Single);
				break;
			case TypeCode.Double:
				size = sizeof(Double);
				break;
			case TypeCode.Boolean:
				size = sizeof(Boolean);
				break;
			default:
				size = 0;
				break;
			}
			return (size);
		}

		private int GetPrimitiveTypeSize(Type typeObj) {
			return (this.GetPrimitiveTypeSize(Type.GetTypeCode(typeObj)));
		}

		private bool IsIntegerType(Type typeObj) {
			TypeCode typeCode;
			return (this.IsIntegerType(typeObj, out typeCode));
		}

		private bool IsIntegerType(Type typeObj, out TypeCode typeCode) {
			typeCode = Type.GetTypeCode(typeObj);
			switch (typeCode) {
			case TypeCode.SByte:
			case TypeCode.Int16:
			case TypeCode.Int32:
			case TypeCode.Int64:
			case TypeCode.Byte:
			case TypeCode.UInt16:
			case TypeCode.UInt32:
			case TypeCode.UInt64:
				return (true);
			default:
				return (false);
			}
		}

		private void WriteMaskElement(object mask, int bitOffset, int bits) {
			Type maskType = mask.GetType();
			if (this.IsIntegerType(maskType) == false) {
				throw new InvalidOperationException();
			}
			writer.WriteStartElement("Mask");
			writer.WriteStartAttribute("bitOffset");
			writer.WriteValue(bitOffset);
			writer.WriteEndAttribute();
			writer.WriteStartAttribute("bits");
			writer.WriteValue(bits);
			writer.WriteEndAttribute();
			byte[] maskBytes = this.GetBytesForPrimitiveType(mask, maskType);
			writer.WriteBinHex(maskBytes, 0, maskBytes.Length);
			writer.WriteFullEndElement();
			return;
		}

		/// <summary>
		/// Byte and SByte are widened to Int16, so 8-bit masks produce two bytes; byte order
		/// follows BitConverter and so the machine.
		/// </summary>
		private byte[] GetBytesForPrimitiveType(object value, Type valueType) {
			byte[] buffer;
			switch (Type.GetTypeCode(valueType)) {
			case TypeCode.Boolean:
				buffer = BitConverter.GetBytes((Boolean)value);
				break;
			case TypeCode.Byte:
				buffer = BitConverter.GetBytes((Int16)(Byte)value);
				break;
			case TypeCode.SByte:
				buffer = BitConverter.GetBytes((Int16)(SByte)value);
				break;
			case TypeCode.Int16:
				buffer = BitConverter.GetBytes((Int16)value);
				break;
			case TypeCode.UInt16:
				buffer = BitConverter.GetBytes((UInt16)value);
				break;
			case TypeCode.Int32:
				buffer = BitConverter.GetBytes((Int32)value);
				break;
			case TypeCode.UInt32:
				buffer = BitConverter.GetBytes((UInt32)value);
				break;
			case TypeCode.Int64:
				buffer = BitConverter.GetBytes((Int64)value);
				break;
			case TypeCode.UInt64:
				buffer = BitConverter.GetBytes((UInt64)value);
				break;
			default:
				buffer = null;
				throw new NotSupportedException();
			}
			return (buffer);
		}

		private void InitValidWriteStatesForFieldsArray() {
			this.validWriteStatesForFields = new WriteState[] {
				WriteState.Header, WriteState.ItemData, WriteState.Area,
				WriteState.ListEntry, WriteState.CompositeField
			};
		}

		/// <summary>
		/// CloseOutput is false, so a caller's stream stays open after Close.
		/// </summary>
		private XmlWriterSettings CreateDefaultSettings() {
			return (new XmlWriterSettings {
				Encoding = System.Text.Encoding.UTF8,
				OmitXmlDeclaration = false,
				Indent = true,
				CloseOutput = false
			});
		}

		private void CreateStack() {
			contextStack = new Stack<WriteStateContext>();
			WriteStateContext targetRoot = new WriteStateContext(
				WriteState.Start);
			contextStack.Push(targetRoot);
			return;
		}

		private void CreateWriter(Stream output, XmlWriterSettings settings) {
			if (settings != null) {
				writer = XmlWriter.Create(output, settings);
			}
			else {
				writer = XmlWriter.Create(output, this.CreateDefaultSettings());
			}
			return;
		}

		private void CreateWriter(String fileName, XmlWriterSettings settings) {
			if (settings != null) {
				writer = XmlWriter.Create(fileName, settings);
			}
			else {
				writer = XmlWriter.Create(fileName,
					this.CreateDefaultSettings());
			}
			return;
		}

		private void ValidateExpectedWriteState(WriteState validState) {
			if (this.WriteState != validState) {
				this.error = true;
				throw new InvalidOperationException();
			}
			return;
		}

		private void ValidateExpectedWriteState(params WriteState[] validStates) {
			WriteState state = this.WriteState;
			foreach (WriteState validState in validStates) {
				if (state == validState) {
					return;
				}
			}
			this.error = true;
			throw new InvalidOperationException();
		}

		/// <summary>
		/// Performs no check; every offset is accepted.
		/// </summary>
		private void ValidateOffset(long offset) {
			return;
		}

		/// <summary>
		/// Offsets are written relative to the enclosing element's offset, for example a field at
		/// 0x130 inside an item at 0x100 shows offset 304 - 256 = 48. The new context keeps the
		/// absolute offset for its children.
		/// </summary>
		private void WriteStartElement(String element, String name,
			long offset, WriteEndElementDelegate writeEndElementDelegate,
			WriteState newState, params WriteState[] validStates) {
			this.ValidateOffset(offset);
			this.ValidateExpectedWriteState(validStates);
			WriteStateContext stateContext = contextStack.Peek();
			writer.WriteStartElement(element);
			if (name != null) {
				writer.WriteAttributeString("name", name);
			}
			else {
				writer.WriteAttributeString("name", String.Empty);
			}
			writer.WriteStartAttribute("offset");
			writer.WriteValue(offset - stateContext.Offset);
			writer.WriteEndAttribute();
			WriteStateContext partitionContext = new WriteStateContext(newState,
				offset, writeEndElementDelegate);
			contextStack.Push(partitionContext);
			return;
		}

		/// <summary>
		/// Checks the element being closed, pops it, then checks that the parent is one the element
		/// may live in.
		/// </summary>
		private void WriteEndElement(WriteState currentWriteState,
			params WriteState[] validWriteStatesAfterPop) {
			this.ValidateExpectedWriteState(currentWriteState);
			writer.WriteFullEndElement();
			contextStack.Pop();
			this.ValidateExpectedWriteState(validWriteStatesAfterPop);
			return;
		}

		private void WriteStartFieldElement(String element, String name,
			long offset, int size) {
			this.ValidateOffset(offset);
			this.ValidateExpectedWriteState(this.validWriteStatesForFields);
			WriteStateContext stateContext = contextStack.Peek();
			writer.WriteStartElement(element);
			if (name != null) {
				writer.WriteAttributeString("name", name);
			}
			writer.WriteStartAttribute("offset");
			writer.WriteValue(offset - stateContext.Offset);
			writer.WriteEndAttribute();
			writer.WriteStartAttribute("size");
			writer.WriteValue(size);
			writer.WriteEndAttribute();
			return;
		}

		/// <summary>
		/// Field elements push no context, so the top of the stack is still the field's container.
		/// </summary>
		private void WriteEndFieldElement() {
			this.ValidateExpectedWriteState(this.validWriteStatesForFields);
			writer.WriteFullEndElement();
			return;
		}

		private delegate void WriteEndElementDelegate();

		private struct WriteStateContext {
			private WriteState writeState;
			private long offset;
			private WriteEndElementDelegate writeEndElement;

			public WriteStateContext(WriteState writeState)
				: this(writeState, 0, null) {
				return;
			}

			public WriteStateContext(WriteState writeState, long offset)
				: this(writeState, offset, null) {
				return;
			}

			public WriteStateContext(WriteState writeState, long offset,
				WriteEndElementDelegate writeEndElement) {
				this.writeState = writeState;
				this.offset = offset;
				this.writeEndElement = writeEndElement;
				return;
			}

			public WriteState WriteState {
				get {
					return (this.writeState);
				}
			}

			public long Offset {
				get {
					return (this.offset);
				}
			}

			public WriteEndElementDelegate WriteEndElement {
				get {
					return (this.writeEndElement);
				}
			}
		}
	}
}
