using System;
using BL.Compile.Core.Ish.Collections;
using BL.Compile.Interface;
using BL.Compile.Core.Ish.Layouts;
using BL.Compile.Definitions;

namespace BL.Compile.Core.Ish
{
	/// <summary>
	/// Represents the head of an ISH list (such as a map or multi-segment list).
	/// </summary>
	public class ListHeaderItem : IshItem, IListNode, IDisposable
	{
		/// <summary>
		/// The size of the header (the first 18 bytes), without the header data area.
		/// </summary>
		private const int HeaderSize = 18;

		private int listCapacity;
		private int headerCapacity;
		private int listletCapacity;
		private int listEntrySize;
		private DataArea headerDataArea;
		private int headerCount;
		private DataArea headerListEntries;
		private BL.Compile.Interface.IshItemName firstListletName;

		/// <summary>
		/// This overload has no header data area, so HeaderDataAreaSize is 0 and Length leaves it
		/// out.
		/// </summary>
		public ListHeaderItem(ListHeaderType ishType, int id,
			int listCapacity, int headerCapacity, int listletCapacity, int headerCount,
			ByteBufferStream listEntriesStream, int listEntrySize,
			BL.Compile.Interface.IshItemName firstListletName, ListLayout layout)
			: this(ishType, id, listCapacity, headerCapacity, listletCapacity, null,
			headerCount, listEntriesStream, listEntrySize, firstListletName, layout)
		{
		}

		~ListHeaderItem()
		{
			Dispose(false);
		}

		private bool disposed = false;

		public ListHeaderItem(ListHeaderType ishType, int id,
			int listCapacity, int headerCapacity, int listletCapacity,
			ByteBufferStream dataAreaStream, int headerCount,
			ByteBufferStream listEntriesStream, int listEntrySize,
			BL.Compile.Interface.IshItemName firstListletName, ListLayout layout)
			: base(ishType, id, layout)
		{
			// listCapacity and listEntrySize must be positive. The header capacity, listlet
			// capacity and count may be zero.
			if (listCapacity <= 0)
				throw new ArgumentOutOfRangeException("listCapacity");
			if (headerCapacity < 0)
				throw new ArgumentOutOfRangeException("headerCapacity");
			if (listletCapacity < 0)
				throw new ArgumentOutOfRangeException("listletCapacity");
			if (listEntrySize <= 0)
				throw new ArgumentOutOfRangeException("listEntrySize");
			if (headerCount < 0)
				throw new ArgumentOutOfRangeException("headerCount");

			if (headerCount > 0)
			{
				if (listEntriesStream == null)
					throw new ArgumentNullException("listEntriesStream");

				// The entries stream must hold exactly headerCount entries. For example, 3 entries
				// of 8 bytes need a 24-byte stream.
				if (headerCount * listEntrySize != listEntriesStream.Length)
					throw new ArgumentOutOfRangeException("headerCount");

				int remainder;
				int wholeListEntries = Math.DivRem((int)listEntriesStream.Length, listEntrySize, out remainder);
				if (remainder != 0)
					throw new System.IO.InvalidDataException("headerCount");

				headerListEntries = new DataArea(listEntriesStream);
			}
			else
			{
				// With a count of zero any stream is rejected, so HeaderListEntries is null
				// exactly when Count is 0.
				if (listEntriesStream != null)
					throw new ArgumentException("listEntriesStream");

				headerListEntries = null;
			}

			if (dataAreaStream != null)
			{
				headerDataArea = new DataArea(dataAreaStream);
			}
			else
			{
				headerDataArea = null;
			}

			this.listCapacity = listCapacity;
			this.headerCapacity = headerCapacity;
			this.listletCapacity = listletCapacity;
			this.headerCount = headerCount;
			this.listEntrySize = listEntrySize;
			this.firstListletName = firstListletName;
		}

		/// <summary>
		/// Gets the list layout of the current <see cref="ListHeaderItem"/>.
		/// </summary>
		/// <value>The list layout of the current <see cref="ListHeaderItem"/>.</value>
		public ListLayout Layout
		{
			get
			{
				return base.Layout as ListLayout;
			}
		}

		/// <summary>
		/// Gets a <see cref="ListHeaderType"/> representing the list head type (i.e. map or multi-segment).
		/// </summary>
		/// <value>The list head type.</value>
		public ListHeaderType Type
		{
			get
			{
				return this.IshType as ListHeaderType;
			}
		}

		/// <summary>
		/// Gets the list capacity.
		/// </summary>
		public int ListCapacity { get { return listCapacity; } }

		/// <summary>
		/// Gets the capacity of the map to contain listlets.
		/// </summary>
		public int ListletCapacity { get { return listletCapacity; } }

		/// <summary>
		/// Gets the maximum number of <see cref="IshItemName">item names</see> that can fit in the header
		/// data area.
		/// </summary>
		public int HeaderCapacity { get { return headerCapacity; } }

		/// <summary>
		/// Gets the number of entries in the map.
		/// </summary>
		public int Count { get { return headerCount; } }

		/// <summary>
		/// Gets the number of bytes in the header data area
		/// </summary>
		public int HeaderDataAreaSize
		{
			get
			{
				if (headerDataArea == null)
					return 0;
				return (int)(headerDataArea.PackedData.Length);
			}
		}

		/// <summary>
		/// Gets the length, in bytes, of each list entry in the header list entries.
		/// </summary>
		public int ListEntrySize { get { return listEntrySize; } }

		/// <summary>
		/// Gets the <see cref="DataArea">data area</see> of the header.  The header data area contains
		/// metadata about the map in an <see cref="Engine.IIFactItem"/> format per the <see
		/// cref="Engine.MapHeaderDataAreaDefinition"/>.
		/// </summary>
		/// <value>The header data area.</value>
		public DataArea HeaderDataArea { get { return headerDataArea; } }
		public DataArea HeaderListEntries { get { return headerListEntries; } }

		/// <summary>
		/// Next names the first listlet of the chain. ListItemReader treats an IsNull name as a
		/// list with no listlets.
		/// </summary>
		public BL.Compile.Interface.IshItemName Next
		{
			get { return firstListletName; }
			set { firstListletName = value; }
		}

		public override int Length
		{
			get
			{
				// Length is the 18-byte fixed header plus both data areas. A 10-byte data area and
				// two 8-byte entries give 18 + 10 + 16 = 44.
				long ret = HeaderSize;
				if (headerDataArea != null)
				{
					ret += headerDataArea.PackedData.Length;
				}
				if (headerListEntries != null)
				{
					ret += headerListEntries.PackedData.Length;
				}

				return (int)ret;
			}
		}


		#region IListContainer Members

		public DataArea Entries
		{
			get { return HeaderListEntries; }
		}

		#endregion


		protected virtual void Dispose(bool disposing)
		{
			if (!disposed)
			{
				// The flag is set first, so any repeated call does nothing.
				disposed = true;

				//releases unmanaged resources and performs other cleanup operations 
				if (disposing)
				{
					// The data areas are disposed only on the Dispose() path; the finalizer path
					// touches no other objects.
					if (headerDataArea != null)
						headerDataArea.Dispose();
					if (headerListEntries != null)
						headerListEntries.Dispose();
					if (Entries != null)
						Entries.Dispose();
				}
			}
		}

		#region IDisposable Members

		public void Dispose()
		{
			Dispose(true);

			GC.SuppressFinalize(this);
		}

		#endregion
	}
}
