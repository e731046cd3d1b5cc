/*
 * Holds an item's data in two forms: a ByteBufferStream of packed bytes and a FieldCollection of
 * unpacked fields, which always starts empty. Dispose releases the packed stream.
 */
using System;
using BL.Compile.Core.Ish.Collections;

namespace BL.Compile.Core.Ish
{
	public class DataArea : IDisposable
	{
		private ByteBufferStream packedData;
		private FieldCollection unpackedData;
		private bool disposed = false;

		public DataArea()
		{
			this.packedData = new ByteBufferStream();
			this.unpackedData = new FieldCollection(); 
		}

		public DataArea( ByteBufferStream packedData )
		{
			if( packedData == null )
			{
				throw new ArgumentNullException( "packedData" );
			}

			// A stream passed in here is disposed along with this DataArea.
			this.packedData = packedData;
			this.unpackedData = new FieldCollection(); 
		}

		~DataArea()
		{
			Dispose( false );
		}

		public ByteBufferStream PackedData
		{
			get { return this.packedData; }
		}

		protected virtual void Dispose( bool disposing )
		{
			if( !this.disposed )
			{
				if( disposing )
				{
					packedData.Dispose();
					// Once disposed, PackedData returns null.
					packedData = null;
				}
			}
		}

		public FieldCollection UnpackedData
		{
			get { return this.unpackedData; }
		}

		public void Dispose()
		{
			Dispose( true );
			this.disposed = true;
			GC.SuppressFinalize( this );
		}
	}
}
