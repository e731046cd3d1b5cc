using System;
using System.Text;
using BL.Compile.Core.Ish.Layouts;

namespace BL.Compile.Core.Encodings
{
	/// <summary>
	/// Packs digit characters two per byte, high nibble first; the first character goes to the
	/// low nibble of the first byte when StartNibble is Right. With BchEncode the characters
	/// 0-9 and A-F are taken and a spare nibble at the end is filled with F; otherwise only 0-9
	/// and the spare nibble is 0. <see cref="BinaryCodedCharDecoder"/> reads them back.
	/// </summary>
	public class BinaryCodedCharEncoding : Encoding
	{
		private bool bchEncode;

		public BinaryCodedCharEncoding( bool bchEncode )
		{
			this.bchEncode = bchEncode;
		}

		public Nibble StartNibble { get; set; }

		public override int GetByteCount( char[] chars, int index, int count )
		{
			return GetMaxByteCount( count );
		}

		public override int GetBytes( char[] chars, int charIndex, int charCount,
			byte[] bytes, int byteIndex )
		{
			int byteCount = GetMaxByteCount( charCount );
			int nibble = ( this.StartNibble == Nibble.Right ) ? 1 : 0;

			for( int i = 0; i < byteCount; i++ )
			{
				bytes[byteIndex + i] = 0;
			}

			for( int i = 0; i < charCount; i++, nibble++ )
			{
				SetNibble( bytes, byteIndex, nibble, GetNibbleValue( chars[charIndex + i] ) );
			}

			// The nibble left over after an odd count is filled.
			if( nibble % 2 == 1 )
			{
				SetNibble( bytes, byteIndex, nibble, (byte)( this.bchEncode ? 0x0F : 0x00 ) );
			}

			return byteCount;
		}

		public override int GetCharCount( byte[] bytes, int index, int count )
		{
			return GetDecoder().GetCharCount( bytes, index, count );
		}

		public override int GetChars( byte[] bytes, int byteIndex, int byteCount,
			char[] chars, int charIndex )
		{
			return GetDecoder().GetChars( bytes, byteIndex, byteCount, chars, charIndex );
		}

		public override int GetMaxByteCount( int charCount )
		{
			int nibbles = charCount + ( ( this.StartNibble == Nibble.Right ) ? 1 : 0 );
			return ( nibbles + 1 ) / 2;
		}

		public override int GetMaxCharCount( int byteCount )
		{
			return byteCount * 2;
		}

		public override Decoder GetDecoder()
		{
			BinaryCodedCharDecoder decoder = new BinaryCodedCharDecoder( this.bchEncode );
			decoder.StartNibble = this.StartNibble;
			return decoder;
		}

		private byte GetNibbleValue( char c )
		{
			int value = "0123456789ABCDEF".IndexOf( char.ToUpperInvariant( c ) );
			if( value < 0 || ( !this.bchEncode && value > 9 ) )
			{
				throw new EncoderFallbackException();
			}

			return (byte)value;
		}

		private static void SetNibble( byte[] bytes, int byteIndex, int nibble, byte value )
		{
			int shift = ( nibble % 2 == 0 ) ? 4 : 0;
			bytes[byteIndex + nibble / 2] |= (byte)( value << shift );
		}
	}
}
