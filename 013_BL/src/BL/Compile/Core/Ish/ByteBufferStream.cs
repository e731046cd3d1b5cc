/*
 * Provides a seekable stream over one byte array: either an array it allocates itself and grows on
 * demand, or a caller-supplied array or slice of fixed size. All reads and writes work through
 * four absolute indices into that array: origin, position, length and capacity. The public Length,
 * Position and Capacity subtract origin, so callers see the slice as starting at zero. Writing
 * past the current length extends it, growing the array through EnsureCapacity and the Capacity
 * setter where allowed, and zero-filling any gap left by seeking past the end. Internal readers
 * decode little-endian integers straight from the array, and after Dispose the members that check
 * isOpen throw IOException.
 */
using System;
using System.IO;

namespace BL.Compile.Core.Ish
{
	/// <summary>
	/// Stream working on a byte buffer.
	/// </summary>
	public class ByteBufferStream: Stream
	{
		#region Local Data
		/// <summary>
		/// Backing array; the stream never reads or writes the bytes below origin.
		/// </summary>
		private	byte[]	buffer;
		/// <summary>
		/// Absolute index one past the last usable byte; it equals buffer.Length except for slices,
		/// where it is index + count.
		/// </summary>
		private	int		capacity;
		/// <summary>
		/// Only the capacity constructors set this, so only an internally allocated array may be
		/// replaced by a larger one.
		/// </summary>
		private	bool		expandable;
		/// <summary>
		/// Governs GetBuffer: true for the capacity constructors, and for slices only when
		/// requested.
		/// </summary>
		private	bool		exposable;
		private	bool		isOpen;
		/// <summary>
		/// Absolute index one past the last byte of data; Length reports length - origin.
		/// </summary>
		private	int		length;
		/// <summary>
		/// Absolute index of the stream's byte zero: the index passed to the slice constructor,
		/// otherwise 0.
		/// </summary>
		private	int		origin;
		/// <summary>
		/// Absolute index of the next read or write; after a seek it may exceed length, in which
		/// case reads return nothing and the next write zero-fills the gap.
		/// </summary>
		private	int		position;
		private	bool		writable;

		/// <summary>
		/// int.MaxValue, the bound that lets offsets and lengths be cast to int.
		/// </summary>
		private	const long	ByteBufferStreamMaxLength = 2147483647;
		#endregion


		#region Constructors

		public ByteBufferStream() :this(0)
		{
		}

		public ByteBufferStream(int capacity)
		{
			if(capacity < 0)
				throw new ArgumentOutOfRangeException("capacity");

			// A zero capacity gives an empty array; the first write then grows it to at least 256
			// bytes through EnsureCapacity.
			buffer = new byte[capacity];

			this.capacity = capacity;
			expandable = true;
			writable = true;
			exposable = true;
			origin = 0;

			isOpen = true;
		}

		public ByteBufferStream(byte[] buffer) :this(buffer, true)
		{
		}

		public ByteBufferStream(byte[] buffer, bool writable)
		{
			if(buffer == null)
				throw new ArgumentNullException("buffer");

			this.buffer = buffer;
			// The whole array counts as existing data, so reading starts at its first byte and
			// writing overwrites it in place; it cannot grow.
			this.length = buffer.Length;
			this.capacity = buffer.Length;
			expandable = false;
			this.writable = writable;
			this.exposable = false;

			origin = 0;

			isOpen = true;
		}

		public ByteBufferStream(byte[] buffer, int index, int count) :this(buffer,index, count, true, false)
		{
		}

		public ByteBufferStream(byte[] buffer, int index, int count, bool writable): this(buffer,index, count, writable, false)
		{
		}

		public ByteBufferStream(byte[] buffer, int index, int count, bool writable, bool exposable)
		{
			if(buffer == null)
				throw new ArgumentNullException("buffer");

			if (index < 0)
				throw new ArgumentOutOfRangeException("index");

			if(count < 0)
				throw new ArgumentOutOfRangeException("count");

			// Written as a subtraction so the check that the slice fits cannot overflow on index +
			// count.
			if(buffer.Length - index < count)
				throw new ArgumentException("Invalid Offset Lenght");

			this.buffer = buffer;
			origin = position = index;
			// Length and capacity both end at the slice end, so writes may overwrite the slice but
			// not pass it. Example: index 10 and count 20 give origin 10, length 30 and a public
			// Length of 20.
			this.length = this.capacity = index + count;
			this.writable = writable;
			this.exposable = exposable;
			expandable = false;

			isOpen = true;
		}

		#endregion

		#region Methods

		#region protected override void Dispose(bool disposing)

		protected override void Dispose(bool disposing)
		{
			try 
			{
				if(disposing)
				{
					// Clearing these makes every member that checks isOpen throw, and turns off
					// writing and growth.
					isOpen	 = false;
					writable = false;
					expandable = false;
				}
			}
			finally
			{
				base.Dispose (disposing);
			}
			
		}

		#endregion
		#region private bool EnsureCapacity(int value)

		private bool EnsureCapacity(int value)
		{
			// A negative request comes from an int sum that overflowed, such as position + count
			// in Write.
			if(value < 0)
				throw new IOException("Stream Too Long");

			if(value <= capacity)
				return false;

			// The new size is the largest of the request, 256 and twice the current capacity.
			// Example: capacity 300 and a request of 301 give 600; capacity 0 and a request of 10
			// give 256.
			int newCapacity = value;

			if(newCapacity < 256)
				newCapacity = 256;

			if(newCapacity < (capacity*2))
				newCapacity = capacity*2;

			// Going through the property makes fixed buffers throw here; the true result tells
			// callers that the new array arrived already zeroed.
			this.Capacity = newCapacity;

			return(true);
		}

		#endregion
		public override void Flush()
		{
			return;
		}


		/// <summary>
		/// Hands out the live array, which starts at absolute index 0, not at origin.
		/// </summary>
		public virtual byte[] GetBuffer()
		{
			if (!this.exposable)
				throw new UnauthorizedAccessException("Unauthorized access to stram buffer");

			return buffer;
		}

		#region internal int 	InternalEmulateRead(int count)

		/// <summary>
		/// Skips up to count bytes as Read would but copies nothing, and returns the number
		/// skipped; if position is already past length it returns 0 and leaves position unchanged.
		/// </summary>
		internal int	InternalEmulateRead(int count)
		{
			if(!isOpen)
				throw new IOException("Stream is closed");

			int n = length - position;

			if(n > count)
				n = count;

			if(n < 0)
				n = 0;

			position += n;

			return n;
		}

		#endregion
		#region internal byte[] InternalGetBuffer()

		internal byte[] InternalGetBuffer()
		{
			return(buffer);
		}

		#endregion
		#region internal void InternalGetOrigin(out int origin)

		internal void	InternalGetOrigin(out int origin)
		{
			if(!isOpen)
				throw new IOException("Stream is closed");

			origin = this.origin;
		}

		#endregion
		#region internal void InternalGetOriginAndLength(out int origin, out int length)

		internal void	InternalGetOriginAndLength(out int origin, out int length)
		{
			if(!isOpen)
				throw new IOException("Stream is closed");

			origin = this.origin;
			length = this.length;
		}

		#endregion

		#region internal int 	InternalGetPosition()

		internal int	InternalGetPosition()
		{
			if(!isOpen)
				throw new IOException("Stream is closed");

			return(position);
		}

		#endregion


		#region internal int InternalReadInt32()

		internal Int32 InternalReadInt32()
		{
			if(!isOpen)
				throw new IOException("Stream is closed");

			// Position moves first so that the bound is checked against the end of the value; on
			// failure it is left at length.
			int pos = position += 4;

			if(pos > length)
			{
				position = length;
				throw new System.IO.IOException("End of stream was reached");
			}

			// Little-endian: the bytes 0x01 0x02 0x00 0x00 give 0x0201, that is 513.
			return (buffer[pos - 4] << 0) |
                        (buffer[pos - 3] << 8) |
                        (buffer[pos - 2] << 16) |
                        (buffer[pos - 1] << 24);
		}

		#endregion
		#region internal	uint	InternalReadUInt32()

		internal UInt32 InternalReadUInt32()
		{
			if(!isOpen)
				throw new IOException("Stream is closed");

			// Same layout as InternalReadInt32, but reading past the end returns 0 with position
			// at length instead of throwing.
			int pos = position += 4;

			if(pos > length)
			{
				position = length;
				return	0;
			}
				
			return	(uint)((buffer[pos-4] << 0)|
						 (buffer[pos-3] << 8)|
						 (buffer[pos-2] << 16)|
						 (buffer[pos-1] << 24));
		}

		#endregion

		#region internal int InternalReadInt16()

		internal Int32 InternalReadInt16()
		{
			if(!isOpen)
				throw new IOException("Stream is closed");

			int pos = position += 2;

			if(pos > length)
			{
				position = length;
				throw new System.IO.IOException("End of stream was reached");
			}
					
			return (buffer[pos - 2] << 16) |
                        (buffer[pos - 1] << 24);
		}

		#endregion
		#region internal ushort	InternalReadUInt16()

		internal UInt16 InternalReadUInt16()
		{
			if(!isOpen)
				throw new IOException("Stream is closed");

			int pos = position += 2;

			if(pos > length)
			{
				position = length;
				throw new System.IO.IOException("End of stream was reached");
			}
				
			// Little-endian: the bytes 0x34 0x12 give 0x1234.
			return (ushort)((buffer[pos-2] << 0)|
						 (buffer[pos-1] << 8));
		}

		#endregion

		public override int Read(byte[] buffer, int offset, int count)
		{
			if(!isOpen)
				throw new IOException("Stream is closed");

			if(buffer == null)
				throw new ArgumentNullException("buffer");

			if(offset < 0)
				throw new ArgumentOutOfRangeException("offset");

			if(count < 0)
				throw new ArgumentOutOfRangeException("count");

			if(buffer.Length - offset < count)
				throw new ArgumentException("Invalid offset length");


			// Only the bytes between position and length are readable; a position at or past
			// length returns 0 below.
			int remainingPos = length - position;
			if (remainingPos > count) 
				remainingPos = count;
			
			if(remainingPos <= 0)
				return 0;

			// Runs of up to eight bytes are copied one at a time from last to first; larger runs
			// use Buffer.BlockCopy.
			if(remainingPos <= 8)
			{
				int	bufferLenMinus1 = remainingPos-1;
				int	bufferIndex;

				while((bufferIndex = bufferLenMinus1--) >= 0)
					buffer[offset+bufferIndex] = this.buffer[position+bufferIndex];
			}
			else	
				System.Buffer.BlockCopy(	this.buffer, position,
				                       		buffer, offset, remainingPos); 
			position += remainingPos;
			return remainingPos;
		}

		public override int ReadByte()
		{
			if(!isOpen)
				throw new IOException("Stream is closed");

			if (position >= length) 
				return -1;
			
			return buffer[position++];
		}

		public override long Seek(long offset, SeekOrigin loc)
		{
			if(!isOpen)
				throw new IOException("Stream is closed");
			
			if(offset > ByteBufferStreamMaxLength)
				throw new ArgumentOutOfRangeException("offset");

			switch(loc)
			{
				case SeekOrigin.Begin:
					if(offset < 0)
						throw new IOException("Seek before begin");
					// Offsets are relative to origin, so Begin 0 on a slice lands on its first
					// byte. No case checks the upper end, so position may end up past length.
					position = origin + (int)offset;
					break;
				case SeekOrigin.Current:
					// Only a move below origin is rejected.
					if(offset + position < origin)
						throw new IOException("Seek before begin");
					position += (int)offset;
					break;
				case SeekOrigin.End:
					if(length + offset < origin)
						throw new IOException("Seek before begin");
					position = length + (int)offset;
					break;
				default: throw new ArgumentException("loc");
			}
			return position;
		}

		public override void SetLength(long value)
		{
			if(!writable)
				throw new IOException("Write not supported");

			if (value > ByteBufferStreamMaxLength)
				throw new ArgumentOutOfRangeException("value");
			
			if (value < 0 || value > ByteBufferStreamMaxLength - origin)
				throw new ArgumentOutOfRangeException("value");

			// value is relative to origin; newLength is absolute.
			int newLength = origin+(int)value;
			bool allocatedBuffer = EnsureCapacity(newLength);

			// A reused array may still hold old bytes past length from an earlier shrink, so they
			// are zeroed; a freshly allocated array is already zero.
			if (!allocatedBuffer && (newLength > length))
				Array.Clear(buffer,length,(newLength - length));

			this.length = newLength;
			// Shrinking below the position pulls the position back to the new end.
			if (position > newLength)
				position = newLength;

		}

		public virtual byte[] ToArray()
		{
			// Copies only origin..length, so neither the bytes before a slice nor spare capacity
			// appear in the result.
			byte[] newArray = new byte[length - origin];
			System.Buffer.BlockCopy(buffer, origin, newArray, 0, length - origin);
			return newArray;
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			if(!isOpen)
				throw new IOException("Stream is closed");

			if(!this.writable)
				throw new IOException("Write not supported");

			if(buffer == null)
				throw new ArgumentNullException("buffer");

			if(offset < 0)
				throw new ArgumentOutOfRangeException("offset");

			if(count < 0)
				throw new ArgumentOutOfRangeException("count");

			if(buffer.Length - offset < count)
				throw new ArgumentException("Invalid offset length");

			// Absolute end of the write; a negative value means position + count overflowed int.
			int reserved = position+count;

			if (reserved < 0) 
				throw new IOException("Stream too long");
			
			if (reserved > length) 
			{
				// If a seek left position past length, the bytes between length and position were
				// never written and must read back as zero.
				bool clearBuffer = position > length;

				if (reserved > this.capacity) 
				{
					// A new array is already zeroed, so clearing is skipped; for fixed buffers
					// this call throws instead.
					bool allocatedBuffer = EnsureCapacity(reserved);
					if(allocatedBuffer == true)
						clearBuffer = false;
				}

				// Clears from the old length up to the write end. Example: length 4, position 6
				// and count 2 clear indices 4 to 7, and the copy then fills 6 and 7.
				if(clearBuffer)
					Array.Clear(this.buffer, length, (reserved - length));

				this.length = reserved;
			}

			if(count <= 8 )
			{
				int	bufferLenMinus1 = count-1;
				int	bufferIndex;

				while((bufferIndex = bufferLenMinus1--) >= 0)
					this.buffer[position+bufferIndex] = buffer[offset+bufferIndex];
			}
			else
				System.Buffer.BlockCopy(buffer, offset, this.buffer, position, count); 

			position = reserved;
		}


		public override void WriteByte(byte value)
		{
			if(!isOpen)
				throw new IOException("Stream is closed");

			if(!this.writable)
				throw new IOException("Write not supported");

			if(this.position >= this.length)
			{
				int	reserved = this.position+1;
				bool clearBuffer = this.position > this.length;

				// When reserved equals capacity, EnsureCapacity returns false without growing, and
				// the single byte still fits.
				if (reserved >= this.capacity) 
				{
					bool allocatedBuffer = EnsureCapacity(reserved);
					if(allocatedBuffer == true)
						clearBuffer = false;
				}

				// Only the gap from length up to position is cleared, because the next line fills
				// position itself.
				if(clearBuffer)
					Array.Clear(this.buffer, length, (position - length));

				this.length = reserved;
			}
			this.buffer[this.position++] = value;
		}

		#endregion

		public virtual void WriteTo(Stream stream)
		{
			if(!isOpen)
				throw new IOException("Stream is closed");

			if(stream == null)
				throw new ArgumentNullException("stream");

			// Writes only origin..length and ignores spare capacity.
			stream.Write(this.buffer, this.origin, (this.length - this.origin));
		}

		#region Properties

		public override bool CanRead
		{
			get 
			{
				// Reading and seeking are available until Dispose; writing depends on writable.
				return isOpen;
			}
		}

		public override bool CanSeek
		{
			get 
			{
				return isOpen;
			}
		}

		public override bool CanWrite
		{
			get 
			{
				return writable;
			}
		}


		public virtual int Capacity
		{
			get 
			{
				if(!isOpen)
					throw new IOException("Stream is closed");

				// Reported relative to origin; for a slice this is the count given to the
				// constructor.
				return capacity - origin;
			}
			set 
			{
				// MemoryStrean is working with an origin index.
				// It starts on the origin index and has a length.
				// It's not working below the origin index so the capacity is relative to the
				// origin and not to the real buffer first index

				if(!isOpen)
					throw new IOException("Stream is closed");

				// Streams that can grow have origin 0, so for them the absolute and the reported
				// capacity agree.
				if(value == this.capacity) return;

				if(!expandable)
					throw new IOException("Memory stream not expandable");

				// Capacity may shrink down to the current data length but never below it, so no
				// data is dropped.
				if(value < this.length)
					throw new ArgumentOutOfRangeException("value");

				
				if (value > 0) 
				{
					// The new array has exactly the requested size; bytes 0..length are carried
					// over and the rest start as zero.
					byte[] newBuffer = new byte[value];
					if (this.length > 0) 
						System.Buffer.BlockCopy(buffer, 0, newBuffer, 0, this.length);
					
					this.buffer = newBuffer;
				} 
				else
					buffer = null;

				this.capacity = value;
			}
		}

		public override long Length
		{
			get 
			{
				if(!isOpen)
					throw new IOException("Stream is closed");
				
				return length - origin;
			}
		}

		public override long Position
		{
			get 
			{
				if(!isOpen)
					throw new IOException("Stream is closed");
				return position - origin;
			}
			set 
			{
				if(!isOpen)
					throw new IOException("Stream is closed");

				if(value < 0)
					throw new ArgumentOutOfRangeException("value");
				
				if(value > ByteBufferStreamMaxLength)
					throw new ArgumentOutOfRangeException("value");

				// As with Seek from Begin, the value is relative to origin and may point past
				// length.
				position = origin + (int)value;
			}
		}
		#endregion
	}
}
