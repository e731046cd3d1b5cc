/*
 * Turns bytes of packed binary-coded digits into characters, two per byte with the high nibble
 * first, mapping each nibble through the table "0123456789ABCDEF". GetCharCount walks and
 * validates the same nibbles that GetChars writes, so a caller can size the char array before
 * decoding. When StartNibble is Right, the first byte gives only its low nibble. With BchDecode
 * false, any nibble above 9 raises EncoderFallbackException; when true, every nibble value from 0
 * to 15 is accepted.
 */
using System;
using System.Text;
using BL.Compile.Core.Ish.Layouts;

namespace BL.Compile.Core.Encodings
{
	public class BinaryCodedCharDecoder : Decoder
	{
		private Nibble startNibble;
		private bool bchDecode;

		public BinaryCodedCharDecoder( bool bchDecode )
		{
			this.bchDecode = bchDecode;
		}

		public Nibble StartNibble
		{
			get { return this.startNibble; }
			set { this.startNibble = value; }
		}

		public bool BchDecode
		{
			get { return this.bchDecode; }
		}

		public override int GetCharCount(
			byte[] bytes, int index, int count )
		{
			// check params.
			if( bytes == null )
			{
				throw new ArgumentNullException( "bytes" );
			}

			// The index must point inside bytes, so an empty array always throws here.
			if( index < 0 || index > bytes.Length - 1 )
			{
				throw new ArgumentOutOfRangeException( "index" );
			}

			if( count > bytes.Length - index )
			{
				throw new ArgumentOutOfRangeException( "count" );
			}

			// do the work.
			int charCount = 0;
			byte nibbleByte;
			int byteIndex = index;

			// convert last nibble from byte at index when defined.
			if( this.startNibble == Nibble.Right )
			{
				// The first byte counts toward count, so with index 0 and count 3 the result is 1
				// from byte 0's low nibble plus 2 each from bytes 1 and 2, giving 5.
				nibbleByte = GetNibble( bytes[byteIndex], Nibble.Right );

				// This first nibble is checked by the same rule as the others.
				Validate( nibbleByte );

				charCount += 1;
				byteIndex += 1;
			}

			// convert nibbles from each byte.
			for( int i = index + count - 1; byteIndex <= i; byteIndex++ )
			{
				// The high nibble is taken before the low one, so the byte 0x47 yields 4 then 7.
				nibbleByte = GetNibble(
					bytes[byteIndex], Nibble.Left );
				Validate( nibbleByte );
				charCount += 1;

				nibbleByte = GetNibble(
					bytes[byteIndex], Nibble.Right );
				Validate( nibbleByte );
				charCount += 1;
			}

			return charCount;
		}

		public override int GetChars( byte[] bytes, int byteIndex,
			int byteCount, char[] chars, int charIndex )
		{
			// check params.
			if( bytes == null )
			{
				throw new ArgumentNullException( "bytes" );
			}

			if( byteIndex < 0 || byteIndex > bytes.Length - 1 )
			{
				throw new ArgumentOutOfRangeException( "byteIndex" );
			}

			if( chars == null )
			{
				throw new ArgumentNullException( "chars" );
			}

			if( charIndex < 0 || charIndex > chars.Length - 1 )
			{
				throw new ArgumentOutOfRangeException( "charIndex" );
			}

			// do the work.
			int charsGenerated = 0;
			byte nibbleByte;
			int currentByteIndex = byteIndex;
			int currentCharIndex = charIndex;

			// convert last nibble from byte at byteIndex when defined.
			if( this.startNibble == Nibble.Right )
			{
				nibbleByte = GetNibble(
					bytes[currentByteIndex], Nibble.Right );

				chars[currentCharIndex] = GetBinaryCodedChar( nibbleByte );

				charsGenerated += 1;
				currentCharIndex += 1;
				currentByteIndex += 1;
			}

			// convert nibbles from each byte.
			int maxByteIndex = byteIndex + byteCount - 1;

			while( currentByteIndex <= maxByteIndex )
			{
				nibbleByte = GetNibble(
					bytes[currentByteIndex], Nibble.Left );
				chars[currentCharIndex] = GetBinaryCodedChar( nibbleByte );
				charsGenerated += 1;
				currentCharIndex += 1;

				nibbleByte = GetNibble(
					bytes[currentByteIndex], Nibble.Right );
				chars[currentCharIndex] = GetBinaryCodedChar( nibbleByte );
				charsGenerated += 1;
				currentCharIndex += 1;

				currentByteIndex += 1;
			}

			return charsGenerated;
		}

		private char GetBinaryCodedChar( byte byteValue )
		{
			Validate( byteValue );
			// The nibble indexes the digit table directly: 12 gives 'C', and with BchDecode false
			// Validate has already rejected anything past '9'.
			return "0123456789ABCDEF"[byteValue];
		}

		private byte GetNibble( byte value, Nibble nibble )
		{
			if( nibble == Nibble.Left )
			{
				return (byte)( ( value >> 4 ) & 0x0f );
			}
			else
			{
				return (byte)( value & 0x0f );
			}
		}

		private void Validate( byte byteValue )
		{
			// The allowed range depends on the constructor's flag: up to 15 for BchDecode and up
			// to 9 otherwise.
			if( this.bchDecode )
			{
				if( byteValue > 15 )
				{
					throw new EncoderFallbackException();
				}
			}
			else
			{
				if( byteValue > 9 )
				{
					throw new EncoderFallbackException();
				}
			}
		}
	}
}
