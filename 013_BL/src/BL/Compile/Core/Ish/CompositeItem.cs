/*
 * Pairs the IshItem base data (type, id and layout) with a DataArea that holds the item's packed
 * bytes and unpacked fields. Length is the length of the packed stream. The constructors give an
 * empty DataArea, a DataArea over a new zero-filled buffer of the given capacity, or one over a
 * non-empty stream from the caller. Disposing the item disposes its DataArea, while the finalizer
 * path leaves it alone.
 */
using System;

namespace BL.Compile.Core.Ish
{
	public class CompositeItem : IshItem, IDisposable
	{
		private DataArea dataArea;
		private bool disposed = false;

		/// <summary>
		/// Constructor
		/// </summary>
		public CompositeItem( CompositeType ishType, int id,
			Layouts.CompositeLayout layout )
			: base( ishType, id, layout )
		{
			this.dataArea = new DataArea();
		}

		~CompositeItem()
		{
			Dispose( false );
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CompositeItem( CompositeType ishType, int id, int capacity,
			Layouts.CompositeLayout layout )
			: base( ishType, id, layout )
		{
			// check that the capacity is valid.
			if( capacity <= 0 )
			{
				throw new ArgumentOutOfRangeException( "capacity" );
			}

			// create resizeable memory.
			ByteBufferStream stream = null;

			try
			{
				stream = new ByteBufferStream( new byte[capacity], true );
				this.dataArea = new DataArea( stream );

				// Once the DataArea holds the stream it is cleared here, so the finally block
				// closes the stream only if DataArea construction threw.
				stream = null;
			}
			finally
			{
				if( stream != null ) stream.Close();
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CompositeItem( CompositeType ishType, int id,
			ByteBufferStream stream, Layouts.CompositeLayout layout )
			: base( ishType, id, layout )
		{
			// check params.
			if( stream == null )
			{
				throw new ArgumentNullException( "stream" );
			}

			if( stream.Length == 0 )
			{
				throw new ArgumentException( "offset" );
			}

			// save data.
			this.dataArea = new DataArea( stream );
		}

		/// <summary>
		/// Gets the item's type.
		/// </summary>
		/// <returns>The item's type.</returns>
		public new CompositeType Type
		{
			// Yields null when the base type is not a CompositeType.
			get { return IshType as CompositeType; }
		}

		public new Layouts.CompositeLayout Layout
		{
			get { return base.Layout as Layouts.CompositeLayout; }
		}

		public override int Length
		{
			// The stream length is narrowed to int.
			get { return (int)this.dataArea.PackedData.Length; }
		}

		public DataArea DataArea
		{
			get { return this.dataArea; }
		}

		protected virtual void Dispose( bool disposing )
		{
			if( !this.disposed )
			{
				// The flag is set first, so later calls do nothing.
				this.disposed = true;

				if( disposing )
				{
					this.dataArea.Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose( true );
			GC.SuppressFinalize( this );
		}
	}
}
