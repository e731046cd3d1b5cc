using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using BL.Compile.Core.Ish.Collections;
using BL.Compile.Core.Ish.Fields;
using BL.Compile.Core.Ish;
using BL.Compile.Core.Utility;
using BL.Compile.Interface.CPValue;
using BL.Compile.Core.Encodings;
using BL.Compile.Engine.Encodings;
using BL.Compile.Definitions;

namespace BL.Compile.Core.Ish.Layouts
{
	/// <summary>
	/// Specifies the layout of an ISH string field.
	/// </summary>
	public class StringFieldLayout : FieldLayout
	{
		#region Constructors
		/// <summary>
		/// Initialize an instance of the <c>StringFieldLayout</c> class with the name, encoding,
		/// offset (relative to a starting point in a larger memory buffer), justification and maximum
		/// length (measured in <see cref="System.Char"/>s). This overload is for <see
		/// cref="Ish.StringEncoding.Unicode"/> encoded strings.
		/// </summary>
		/// <param name="name">The name of the field.</param>
		/// <param name="encoding">The encoding of the field.</param>
		/// <param name="offset">The offset of the field relative to a base address.</param>
		/// <param name="justification">The justification of the field within the containing buffer.</param>
		/// <param name="stringLength">The maximum length of the field.</param>
		public StringFieldLayout(string name, StringEncoding encoding, int offset,
			FieldJustification justification, int stringLength)
			: this(name, encoding, offset, justification, stringLength, '\0')
		{
		}

		/// <summary>
		/// Initialize an instance of the <c>StringFieldLayout</c> class with the name, encoding,
		/// offset (relative to a starting point in a larger memory buffer), justification, maximum length
		/// (measured in <see cref="System.Char"/>s), and terminator. This overload is used for String
		/// Fields of <see cref="Ish.StringEncoding.BinaryCodedChar6Bit"/>, <see
		/// cref="Ish.StringEncoding.BinaryCodedChar4Bit"/>, and <see cref="Ish.StringEncoding.Ascii"/>.
		/// </summary>
		/// <param name="name">The name of the field.</param>
		/// <param name="encoding">The character encoding of the field.</param>
		/// <param name="offset">The offset of the field relative to a base address.</param>
		/// <param name="justification">The justification of the field within the containing buffer.</param>
		/// <param name="stringLength">The maximum length of the field.</param>
		/// <param name="terminator">The terminator character to search for in the field
		/// (if <c>justification</c> is not <see cref="MemoryManipulation.FieldJustification.None"/>)</param>
		/// <exception cref="ArgumentOutOfRangeException"><paramref name="stringLength"/> is less than
		/// zero.</exception>
		/// <exception cref="ArgumentException">Invalid encoding, justification, or terminator.</exception>
		public StringFieldLayout(string name, StringEncoding encoding, int offset, FieldJustification justification,
			int stringLength, char terminator)
			: base(name, TypeCode.String, offset, justification)
		{
			// A zero or negative length is rejected, so every layout ends up with a size of at
			// least one byte.
			if (stringLength <= 0)
				throw new ArgumentOutOfRangeException("stringLength");

			// Compute the appropriate size based on the given encoding
			switch (encoding)
			{
				// Size is the field's byte count in the file. ASCII and UTF-8 take one byte per
				// unit of stringLength, Unicode takes two, and the binary-coded forms pack two
				// characters per byte.
				case StringEncoding.Ascii:
					size = stringLength;
					break;
				case StringEncoding.Unicode:
					size = stringLength * 2;
					break;
				case StringEncoding.BinaryCodedChar4Bit:
				case StringEncoding.BinaryCodedChar6Bit:
					// The cast to double avoids integer division. A length of 5 gives
					// Math.Ceiling(2.5) = 3 bytes, with one nibble of the last byte spare.
					size = (int)(Math.Ceiling((double)stringLength / 2));
					break;
				case StringEncoding.Utf8:
					size = stringLength;
					break;
				default:
					throw new ArgumentException("encoding");
			}

			// Validation runs after the size switch, so an unknown encoding is reported as an
			// encoding error before justification is looked at.
			ValidateJustification(justification, encoding);

			// Justified fields skip the terminator check, yet the stored terminator is still what
			// UnpackString trims from their start.
			if (justification == FieldJustification.None)
				ValidateTerminator(encoding, terminator);

			this.encoding = encoding;
			this.stringLength = stringLength;
			this.terminator = terminator;
		}
		#endregion Constructors

		#region Helper methods
		/// <summary>
		/// Validate the relationship between justification and encoding.
		/// </summary>
		/// <param name="justification">Justification used with given encoding.</param>
		/// <param name="encoding">Encoding used with given justification.</param>
		/// <exception cref="ArgumentException">Unsupported combination of justification and encoding.
		/// </exception>
		private void ValidateJustification(FieldJustification justification, StringEncoding encoding)
		{
			// ASCII and Unicode fields may only be unjustified. UTF-8 and binary-coded fields pass
			// this check with any justification.
			if (((encoding == StringEncoding.Ascii) || (encoding == StringEncoding.Unicode))
				&& (justification != FieldJustification.None))
			{
				throw new ArgumentException("justification");
			}
		}

		/// <summary>
		/// Validate the relationship between terminator and encoding.
		/// </summary>
		/// <param name="encoding">Encoding used with given justification.</param>
		/// <param name="terminator">Terminator character used with given encoding.</param>
		/// <exception cref="ArgumentException">Unsupported combination of terminator character and
		/// encoding.</exception>
		private void ValidateTerminator(StringEncoding encoding, char terminator)
		{
			// The byte-oriented encodings accept only the null terminator; any other character
			// throws.
			if (((encoding == StringEncoding.Ascii) || (encoding == StringEncoding.Unicode) || (encoding == StringEncoding.Utf8))
				&& terminator.CompareTo('\0') != 0)
			{
				throw new ArgumentException("terminator");
			}
			else if ((encoding == StringEncoding.Ascii) || (encoding == StringEncoding.Unicode) || (encoding == StringEncoding.Utf8))
			{
			}
			else if (((encoding == StringEncoding.BinaryCodedChar6Bit)
				|| (encoding == StringEncoding.BinaryCodedChar4Bit)))
			{
				// Zero through nine or A through F
				if (terminator.CompareTo('0') < 0)		// char < zero
				{
					// A binary-coded terminator must be a digit '0' to '9' or 'A' to 'F', the same
					// characters UnpackBinaryCodedCharString produces from a nibble.
					throw new ArgumentException("terminator");
				}
				else if (terminator.CompareTo('9') > 0)	// char > nine
				{
					// Characters between '9' and 'A', above 'F', and lowercase hex letters are all
					// rejected.
					if ((terminator.CompareTo('A') < 0) || (terminator.CompareTo('F') > 0))// char < A or char > F
					{
						throw new ArgumentException("terminator");
					}
				}
			}
			else
			{
				throw new ArgumentException("encoding");
			}
		}
		#endregion Helper methods

		/// <summary>
		/// Gets the size of the field as it exists in the ISH or partition file.
		/// </summary>
		/// <value>The field size.</value>
		public override int Size
		{
			get
			{
				return size;
			}
		}

		/// <summary>
		/// Gets the <see cref="StringEncoding"/> of the field.
		/// </summary>
		/// <value>The character encoding.</value>
		public StringEncoding Encoding { get { return encoding; } }

		/// <summary>
		/// Gets the terminator character for the <see cref="StringFieldLayout"/>.
		/// </summary>
		/// <value>The terminator character.</value>
		public char Terminator { get { return terminator; } }

		/// <summary>
		/// Gets the maximum string length of the <see cref="StringFieldLayout"/>, measured in
		/// <see cref="System.Char"/>s.
		/// </summary>
		/// <value>The maximum length of the field, measured in <see cref="System.Char"/>s.</value>
		public int StringLength { get { return stringLength; } }

		/// <summary>
		/// Packs the given <c>value</c> into the <see cref="ByteBufferStream"/> using the given offset
		/// based on the character encoding and justification.
		/// </summary>
		/// <param name="ioProvider">The <see cref="PartitionIOProvider"/> that we're using to create the
		/// item.</param>
		/// <param name="logHelper"> helper class for logging </param>
		/// <param name="value">The value to pack into the buffer.</param>
		/// <param name="dataAreaBaseOffset"> The offset to the current item data area </param>
		public override void Pack(PartitionIOProvider ioProvider, LogHelper logHelper, object value, long dataAreaBaseOffset)
		{
			// The encoders come from the shared EncodingFactory instance. PackStringField sets
			// StartNibble on the binary-coded encoder before each use.
			PackStringField(ioProvider, logHelper, this, EncodingFactory.Instance.SupportedEncodings,
				value, dataAreaBaseOffset);
		}

		/// <summary>
		/// Unpacks a <see cref="StringField"/> from the given <paramref name="buffer"/> at the
		/// given offset of the field.
		/// </summary>
		/// <param name="reader">A <see cref="ByteBufferStreamReader"/>.</param>
		/// <param name="unpackedFields">The <see cref="FieldCollection"/> to add the
		/// unpacked field to if we're successful.</param>
		/// <param name="baseOffset">The offset relative to the base address.</param>
		public override void Unpack(ByteBufferStreamReader reader,
			FieldCollection unpackedFields, int baseOffset)
		{
			// The layout offset is relative to the item, so baseOffset is added to get an absolute
			// stream position.
			UnpackStringField(reader, this, unpackedFields, baseOffset + this.Offset);
		}

		#region Helper methods
		/// <summary>
		/// Packs a <see cref="StringField"/> into the buffer.
		/// </summary>
		/// <param name="buffer">The buffer to pack the data into.</param>
		/// <param name="encodings">The <see cref="Encoders"/> to encode <c>value</c> with.</param>
		/// <param name="value">The data to process.</param>
		/// <param name="dataAreaBaseOffset"> The offset to the current item data area </param>
		private void PackStringField(PartitionIOProvider ioProvider, LogHelper logHelper, StringFieldLayout layout, Dictionary<StringEncoding, Encoding> encodings,
			object value, long dataAreaBaseOffset)
		{
			// If the field exists, get the string
			string fieldString;
			// Null, CPValue.NotExist and CPValue.NullValue all pack as an empty string, which is
			// then padded to the full field.
			if (value != null && value != CPValue.NotExist && value != CPValue.NullValue)
			{
				// InvariantCulture keeps converted numbers and dates formatted the same on every
				// machine.
				fieldString = Convert.ChangeType(value, TypeCode.String, CultureInfo.InvariantCulture) as string;
			}
			else // Defualt to an empty string
				fieldString = string.Empty;

			// This check counts characters, so a UTF-8 string can pass it and still be too long in
			// bytes. The size check after encoding throws in that case.
			if ((fieldString.Length) > layout.StringLength)
				throw new ArgumentOutOfRangeException("value");

			int numPaddingChars = 0;
			int totalChars = layout.stringLength;

			if (layout.Encoding == StringEncoding.Utf8)
			{
				// extra special handling for count bytes not characters
				int byteCount = encodings[StringEncoding.Utf8].GetByteCount(fieldString);
				// For UTF-8, padding is measured in bytes. With stringLength 10 and "ab€" (3
				// chars, 5 bytes), there are 5 padding chars and totalChars is 8. Because the
				// terminator must be '\0', each padding char is one byte, so the result encodes to
				// 10 bytes.
				numPaddingChars = layout.stringLength - byteCount;
				// Updated to total number of chars, not bytes
				totalChars = fieldString.Length + numPaddingChars;
			}
			else
			{
				// The other encodings pad by characters, and each character then encodes to a
				// fixed width.
				numPaddingChars = layout.stringLength - fieldString.Length;
			}
			string paddedString;

			if (numPaddingChars > 0)
			{
				// Pad according to justification
				if (layout.Justification == FieldJustification.None)
				{
					// Unjustified fields are right-padded with the terminator, so unpacking stops
					// at the first terminator it finds.
					paddedString = fieldString.PadRight(totalChars, layout.Terminator);
				}
				else
				{
					switch (layout.Encoding)
					{
						case StringEncoding.BinaryCodedChar6Bit: // Fall through
						case StringEncoding.BinaryCodedChar4Bit:
							// Justified binary-coded fields are left-padded with '0' digits, like
							// a number.
							paddedString = fieldString.PadLeft(layout.StringLength, '0');
							break;

						case StringEncoding.Unicode:            // Fall through
						case StringEncoding.Ascii:
							paddedString = fieldString.PadLeft(layout.StringLength, '\0');
							break;

						default:
							// A justified UTF-8 field that needs padding throws here.
							throw new NotSupportedException();
					}
				}
			}
			else
			{
				paddedString = fieldString;
			}

			// convert string to octets (len size) to be written
			Encoding enc = encodings[layout.Encoding];

			// StartNibble is set on the shared encoder every time, so each field starts at the
			// high nibble. This matches the high-then-low order used when unpacking.
			if (layout.Encoding == StringEncoding.BinaryCodedChar6Bit ||
				layout.Encoding == StringEncoding.BinaryCodedChar4Bit)
			{
				((BinaryCodedCharEncoding)enc).StartNibble = Nibble.High;
			}
			else if (layout.Encoding == StringEncoding.Unicode)
			{
				// Big-endian UTF-16 is used unless the writer is little-endian, mirroring the
				// reader's choice in UnpackUnicodeString.
				if (!ioProvider.Writer.IsBigEndian)
				{
					enc = encodings[StringEncoding.UnicodeLittleEndian];
				}
			}

			byte[] asciiBytes = enc.GetBytes(paddedString);
			// Any mismatch between the encoded length and Size throws before anything is written,
			// for example an overlong UTF-8 string.
			if (asciiBytes.Length != layout.Size)
				throw new Exception("value");

			// Move the stream pointer to position of our field
			ioProvider.Writer.BaseStream.Position = dataAreaBaseOffset + layout.Offset;

			// Logging happens after positioning, so the recorded position is where the field
			// starts.
			logHelper.LogStringField(ioProvider.Logger, layout.Name, ioProvider.Writer.BaseStream.Position,
				enc, layout, paddedString);

			// Write the bytes for our field
			ioProvider.Writer.BaseStream.Write(asciiBytes, 0, asciiBytes.Length);
		}

		/// <summary>
		/// Unpacks a <see cref="StringField"/> from the given <see cref="PartitionBufferStream"/> at the
		/// given offset of the field.
		/// </summary>
		/// <param name="buffer">The buffer to unpack from.</param>
		/// <param name="layout">The <see cref="StringFieldLayout"/>.</param>
		/// <param name="unpackedFields">The <see cref="UpackedFieldCollection"/> to add the
		/// unpacked field to if we're successful.</param>
		/// <param name="offset">The offset of the field.</param>
		private void UnpackStringField(ByteBufferStreamReader reader,
			StringFieldLayout layout, FieldCollection unpackedFields, int offset)
		{
			string unpackedString;

			switch (layout.Encoding)
			{
				case StringEncoding.Unicode:
					unpackedString = UnpackUnicodeString(reader, layout, offset);
					break;

				case StringEncoding.Ascii:
					unpackedString = UnpackAsciiString(reader, layout, offset);
					break;

				case StringEncoding.BinaryCodedChar4Bit:
				case StringEncoding.BinaryCodedChar6Bit:
					unpackedString = UnpackBinaryCodedCharString(reader, layout, offset);
					break;
				case StringEncoding.Utf8:
					unpackedString = UnpackUTF8String(reader, layout, offset);
					break;

				default:
					throw new NotSupportedException();
			}
			// The field is added only after the whole string has decoded, so a failed read leaves
			// unpackedFields unchanged.
			StringField field = new StringField(layout, unpackedString);
			unpackedFields.Add(field);
		}

		/// <summary>
		/// Unpacks an <see cref="Ish.StringEncoding.Ascii"/> encoded string field from the buffer.
		/// </summary>
		/// <param name="reader">A <see cref="ByteBufferStreamReader"/>.</param>
		/// <param name="layout">The <see cref="StringFieldLayout"/>.</param>
		/// <param name="offset">The offset of the field.</param>
		/// <returns>The unpacked string.</returns>
		private string UnpackAsciiString(ByteBufferStreamReader reader,
			StringFieldLayout layout, int offset)
		{
			return UnpackString(reader, layout, System.Text.Encoding.ASCII, offset);
		}

		/// <summary>
		/// Unpacks a <see cref="Ish.StringEncoding.Unicode"/> encoded string field from the buffer.
		/// </summary>
		/// <param name="reader">A <see cref="ByteBufferStreamReader"/>.</param>
		/// <param name="layout">The <see cref="StringFieldLayout"/>.</param>
		/// <param name="offset">The offset of the field.</param>
		/// <returns>The unpacked string.</returns>
		private string UnpackUnicodeString(ByteBufferStreamReader reader,
			StringFieldLayout layout, int offset)
		{
			if (reader.BigEndian)
			{
				return UnpackString(reader, layout, System.Text.Encoding.BigEndianUnicode, offset);
			}
			else
				return UnpackString(reader, layout, System.Text.Encoding.Unicode, offset);
		}

		private string UnpackUTF8String(ByteBufferStreamReader reader, StringFieldLayout layout, int offset)
		{
			if (reader.BigEndian)
			{
				return UnpackString(reader, layout, System.Text.Encoding.UTF8, offset);
			}
			else
				return UnpackString(reader, layout, System.Text.Encoding.UTF8, offset);
		}

		/// <summary>
		/// Unpacks a string encoded in <see cref="Ish.StringEncoding.BinaryCodedChar6Bit"/> or <
		/// see cref="Ish.StringEncoding.BinaryCodedChar4Bit"/>.
		/// </summary>
		/// <param name="reader">A <see cref="ByteBufferStreamReader"/>.</param>
		/// <param name="layout">The <see cref="StringFieldLayout"/>.</param>
		/// <param name="offset">The offset of the field.</param>
		/// <returns>The unpacked string.</returns>
		private string UnpackBinaryCodedCharString(ByteBufferStreamReader reader,
			StringFieldLayout layout, int offset)
		{
			// The position is absolute, because the caller has already added the field offset.
			reader.BaseStream.Position = offset;
			byte[] buffer = reader.ReadBytes(layout.Size);
			// A short read at the end of the stream throws rather than decoding a partial field.
			if (buffer.Length != layout.Size)
				throw new IOException();

			byte currentByte;
			byte bcdCharValue;
			bool terminatorFound = false;
			StringBuilder stringBuilder = new StringBuilder(layout.Size);
			for (int i = 0; i < layout.Size; i++)
			{
				currentByte = buffer[i];

				// Process the high nibble, then the low nibble of each byte.
				int numNibblesIterator = 2;
				// Each byte yields two characters, high nibble first, and a field returns at most
				// StringLength characters.
				while (numNibblesIterator > 0 && stringBuilder.Length < layout.StringLength)
				{
					// get first 4 bits
					if (numNibblesIterator == 2)
					{
						bcdCharValue = (byte)((currentByte >> 4) & 0x0F); // MSN
					}
					// get last 4 bits
					else
					{
						bcdCharValue = (byte)(currentByte & 0x0F); // LSN
					}

					// Catch bogus characters
					if (layout.Encoding == StringEncoding.BinaryCodedChar4Bit && bcdCharValue > 9)
					{
						string sTmp = string.Format(CultureInfo.InvariantCulture,
							"Invalid BCD character {0} for field {1}", bcdCharValue, layout.Name);
						Loger.Debug(sTmp);
					}

					// Convert from BCD to user-readable 0,1,...,A,B,...,F
					char workingStringCharacter = "0123456789ABCDEF"[bcdCharValue];// 0,9 -> 0,9, A,F -> A,F

					// Break when we hit the terminator
					if ((layout.Justification == FieldJustification.None) && (workingStringCharacter == layout.Terminator))
					{
						terminatorFound = true;
						// This break only leaves the nibble loop; terminatorFound ends the byte
						// loop as well.
						break;
					}
					else
					{
						stringBuilder.Append(workingStringCharacter);
					}
					numNibblesIterator--;
				}
				if (terminatorFound)
					break;
			}
			return stringBuilder.ToString();
		}
		private string UnpackString(ByteBufferStreamReader reader,
			StringFieldLayout layout, Encoding enc, int offset)
		{
			reader.BaseStream.Position = offset;
			byte[] buffer = reader.ReadBytes(layout.Size);
			if (buffer.Length != layout.Size && layout.Name != "STRING_ASTRO_SYS_PATH_SOFT_ID_USER_NAME")
				throw new IOException();
			string ret = enc.GetString(buffer);
			// Unjustified fields are cut at the first terminator, and one with no terminator
			// returns everything decoded. Justified fields instead have leading terminator
			// characters trimmed.
			if (layout.Justification == FieldJustification.None)
			{
				if (ret.IndexOf(layout.Terminator) > -1)
				{
					return ret.Substring(0, ret.IndexOf(layout.Terminator));
				}
				return ret;
			}
			else
				return ret.TrimStart(layout.Terminator);
		}
		#endregion Helper methods

		#region Fields
		private StringEncoding encoding;
		private int size;
		private int stringLength;
		private char terminator;
		#endregion Fields
	}
}
