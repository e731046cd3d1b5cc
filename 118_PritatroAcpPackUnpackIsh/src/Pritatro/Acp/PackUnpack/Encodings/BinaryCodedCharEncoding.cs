/*
 * Converts between text of decimal or hexadecimal digits and bytes that pack two digits each,
 * upper half-byte first. The decoder and encoder mirror each other. A flag set at construction
 * decides whether only 0-9 or also A-F are accepted (the encoder also takes a-f). A StartNibble of
 * Lower gives the first digit a byte of its own, in its low half, so that odd-length digit strings
 * line up to the right. The count methods walk the input with the same pairing rules as the
 * conversion methods, so their results agree, and invalid digits raise EncoderFallbackException in
 * both directions.
 */
using System;
using Pritatro.Acp.PackUnpack;
using Pritatro.Acp.PackUnpack.Ish.Layouts;

namespace Pritatro.Acp.PackUnpack.Encodings
{
	/// <summary>
	/// Implements decoding of binary coded characters
	/// </summary>
	public class BinaryCodedCharDecoder: System.Text.Decoder
	{
		/// <summary>
		/// When Lower, the first byte contributes only its low half-byte; otherwise every byte
		/// gives two digits.
		/// </summary>
		private Nibble		startNibble;
		/// <summary>
		/// True allows the digits A-F; false restricts output to 0-9.
		/// </summary>
		private bool		bchDecode;

		internal BinaryCodedCharDecoder(bool bchDecode)
		{
			this.bchDecode = bchDecode;
		}

		#region Property StartNibble

		internal Nibble StartNibble
		{
			get
			{
				return(this.startNibble);
			}
			set
			{
				this.startNibble = value;
			}
		}

		#endregion
		#region Property BchDecode
		internal bool BchDecode
		{
			get 
			{
				return this.bchDecode;
			}
		}
		#endregion

		#region override public int GetCharCount(byte[] bytes, int index, int count)

		public override int GetCharCount(byte[] bytes, int index, int count)
		{
			if(bytes == null)
				throw new ArgumentNullException("bytes");

			// index must point into the array, so an empty array is rejected even when count is 0.
			if(index < 0 || index > bytes.Length - 1)
				throw new ArgumentOutOfRangeException("index");

			if(count > (bytes.Length - index))
				throw new	ArgumentOutOfRangeException("count");
			
			int	charCount = 0;
			byte	value;

			int	byteIndex = index;

			// With a Lower start, the first byte yields one digit and the loop begins at the next
			// byte. Example: two bytes with a Lower start give 1 + 2 = 3 characters.
			if(this.startNibble == Nibble.Lower)
			{
				value = this.GetNibble(bytes[byteIndex], Nibble.Lower);
				// This first half-byte is checked by Validate, like the ones in the loop.
				this.Validate(value);
				charCount++;
				byteIndex++;
			}

			for(int lastPosition = index+count-1, position = byteIndex;position <= lastPosition;position++)
			{
				value = this.GetNibble(bytes[position], Nibble.Upper);
				// Counting validates as well, so an invalid half-byte fails here before GetChars
				// is called.
				this.Validate(value);
				charCount++;

				value = this.GetNibble(bytes[position], Nibble.Lower);
				this.Validate(value);
				charCount++;
			}
			return(charCount);
		}

		#endregion
		#region override public int GetChars(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex)

		public override int GetChars(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex)
		{
			if(bytes == null)
				throw new ArgumentNullException("chars");

			if(byteIndex < 0 || byteIndex > bytes.Length - 1)
				throw new ArgumentOutOfRangeException("charIndex");

			if(chars == null)
				throw new ArgumentNullException("chars");

			if(charIndex < 0 || charIndex > chars.Length - 1)
				throw new ArgumentOutOfRangeException("charIndex");

			int		charCount = 0;
			byte		value;

			int		bytePos = byteIndex;
			int		charPos = charIndex;


			// Example: the bytes 0x05 0x12 with a Lower start produce '5', '1', '2' and return 3.
			if(this.startNibble == Nibble.Lower)
			{
				value = this.GetNibble(bytes[bytePos], Nibble.Lower);
				chars[charPos] = this.GetBinaryCodedChar(value);
				charCount++;
				charPos++;
				bytePos++;
			}

			for(int lastPosition = byteIndex+byteCount-1; bytePos <= lastPosition;bytePos++)
			{
				value = this.GetNibble(bytes[bytePos], Nibble.Upper);
				chars[charPos] = this.GetBinaryCodedChar(value);
				charCount++;
				charPos++;

				value = this.GetNibble(bytes[bytePos], Nibble.Lower);
				chars[charPos] = this.GetBinaryCodedChar(value);
				charCount++;
				charPos++;
			}
			return charCount;
		}

		#endregion

		private char GetBinaryCodedChar(byte byteValue)
		{
			this.Validate(byteValue);
			// The table index is the half-byte value, 0 to 15.
			return("0123456789ABCDEF"[byteValue]);
		}

		private	byte GetNibble(byte value, Nibble nibble)
		{
			if(nibble == Nibble.Upper)
				return((byte)((value >> 4) & (0x0f)));
			else
				return((byte)(value & (0x0f)));
		}

		private	void Validate(byte byteValue)
		{
			if(this.bchDecode)
			{
				// A half-byte from GetNibble is at most 0xF, so in this mode the check passes;
				// only the decimal mode rejects the values A to F.
				if(byteValue > 0xf)
					throw new System.Text.EncoderFallbackException();
			}
			else
			{
				if(byteValue > 0x9)
					throw new System.Text.EncoderFallbackException();
			}
		}

	}

	/// <summary>
	/// Implements encoding using binary coded characters
	/// </summary>
	public class BinaryCodedCharEncoder : System.Text.Encoder
	{
		private Nibble		startNibble;
		private bool		bchEncode;

		internal BinaryCodedCharEncoder(bool bchEncode)
		{
			this.bchEncode = bchEncode;
		}

		#region Property StartNibble
		internal Nibble StartNibble
		{
			get 
			{
				return this.startNibble;
			}
			set
			{
				this.startNibble = value;
			}
		}
		#endregion
		#region Property BchEncode
		internal bool BchEncode
		{
			get 
			{
				return this.bchEncode;
			}
		}
		#endregion

		#region override public int GetByteCount(char[] chars, int index, int count, bool flush)

		public override int GetByteCount(char[] chars, int index, int count, bool flush)
		{
			if(chars == null)
				throw new ArgumentNullException("chars");

			if(index < 0 || index > chars.Length - 1)
				throw new ArgumentOutOfRangeException("index");

			if(count > (chars.Length - index))
				throw new	ArgumentOutOfRangeException("count");

			int	byteCount = 0;
			// Tracks whether the next paired character starts a new byte.
			bool	isUpper = true;

			// A leading Lower character takes a whole byte, then pairing starts on an upper half-byte.
			for(int charIndex = index; charIndex < index + count; charIndex++)
			{
				this.Validate(chars[charIndex]);
				if(this.startNibble == Nibble.Lower && charIndex == index)
				{
					byteCount++;
					continue;
				}
				// Only a character placed in an upper half-byte adds a byte. Example: three
				// characters give 2 bytes with an Upper start, and also 1 + 1 = 2 with a Lower
				// start.
				if(isUpper)
					byteCount++;
				isUpper = !isUpper;
			}
			return byteCount;
		}

		#endregion
		#region override public int GetBytes(char[] chars, int charIndex, int charCount, byte[] bytes, int byteIndex, bool flush)

		public override int GetBytes(char[] chars, int charIndex, int charCount, byte[] bytes, int byteIndex, bool flush)
		{
			if(chars == null)
				throw new ArgumentNullException("chars");

			if(charIndex < 0 || charIndex > chars.Length - 1)
				throw new ArgumentOutOfRangeException("charIndex");

			if(charCount > (chars.Length - charIndex))
				throw new	ArgumentOutOfRangeException("count");

			if(bytes == null)
				throw new ArgumentNullException("chars");

			if(byteIndex < 0 || byteIndex > bytes.Length - 1)
				throw new ArgumentOutOfRangeException("charIndex");
				
			int		byteCount = 0;
			byte		value;
			byte		packedByte = 0;

			int		bytePos = byteIndex;
			int		charPos = charIndex;

			if(this.startNibble == Nibble.Lower)
			{
				value = this.GetBinaryCodedValue(chars[charPos]);
				// The value lands in the low half of the byte, with the high half zero.
				bytes[bytePos] = value;
				byteCount++;
				charPos++;
				bytePos++;
			}

			bool		isUpper = true;
			int		lastPos = charIndex+charCount-1;

			while(charPos <= lastPos)
			{
				value = this.GetBinaryCodedValue(chars[charPos]);
				if(isUpper)
				{
					// A trailing odd character is written here with a zero low half; bytePos is
					// not advanced, but the byte is counted. Example: '1', '2', '3' with an Upper
					// start write 0x12 and 0x30 and return 2.
					packedByte = (byte)(value<<4);
					bytes[bytePos] = packedByte;
					byteCount++;
				}
				else
				{
					// packedByte still holds the shifted upper half from the previous pass and is
					// combined with the low half here.
					packedByte = (byte)(packedByte|value);
					bytes[bytePos] = packedByte;
					bytePos++;
				}
				charPos++;
				isUpper = !isUpper;
			}
			return(byteCount);
		}
		#endregion
		

		/// <summary>
		/// Maps one digit to its value 0 to 15; letters in either case are accepted only when
		/// bchEncode is true.
		/// </summary>
		private	byte GetBinaryCodedValue(char charValue)
		{
			if(charValue >= '0' && charValue <= '9')
				return((byte)(charValue-'0'));
			else
			if (charValue >= 'a' && charValue <= 'f')
			{
				if(!this.bchEncode)
					throw new System.Text.EncoderFallbackException();
				return((byte)(charValue+10-'a'));
			}
			else
			if (charValue >= 'A' && charValue <= 'F')
			{
				if(!this.bchEncode)
					throw new System.Text.EncoderFallbackException();
				return((byte)(charValue+10-'A'));
			}
			throw new System.Text.EncoderFallbackException();
		}

		private	byte GetNibble(byte value, Nibble nibble)
		{
			if(nibble == Nibble.Upper)
				return((byte)((value >> 4) & (0x0f)));
			else
				return((byte)(value & (0x0f)));
		}

		/// <summary>
		/// Applies the same acceptance rules as GetBinaryCodedValue without computing a value;
		/// GetByteCount uses it.
		/// </summary>
		void Validate(char charValue)
		{
			if(charValue >= '0' && charValue <= '9')
				return;
			else
			if (charValue >= 'a' && charValue <= 'f')
			{
				if(!this.bchEncode)
					throw new System.Text.EncoderFallbackException();
			}
			else
			if (charValue >= 'A' && charValue <= 'F')
			{
				if(!this.bchEncode)
					throw new System.Text.EncoderFallbackException();
			}
			else
				throw new System.Text.EncoderFallbackException();;
		}
	}
}
