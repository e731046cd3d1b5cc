using System;
using BL.Compile.Interface;
using BL.Compile.Core.Ish.Layouts;
using BL.Compile.Core.Ish.Fields;

namespace BL.Compile.Core.Ish
{
	/// <summary>
	/// Represents a single listlet of a map ISH item.
	/// </summary>
	/// <seealso cref="ListListletType"/>
	/// <seealso cref="ListHeaderItem"/>
	public class ListListletItem : IshItem, IListNode, IDisposable
	{
		/// <summary>
		/// The size of the standard fields in bytes (when not part of the Data Area).
		/// </summary>
		private const int StandardFieldsSize = 4;

		private int listletCount;
		private DataArea dataArea;
		private IshItemName nextListletName;

		private bool disposed = false;

		public ListListletItem(ListListletType ishType, int id, int listletCount,
			ByteBufferStream dataArea, IshItemName nextListletName,
			ListLayout layout)
			: base(ishType, id, layout)
		{
			// The count must be positive and a data area is required, so Length and Entries never
			// meet a null area.
			if (listletCount <= 0)
				throw new ArgumentOutOfRangeException("capacity");
			if (dataArea == null)
				throw new ArgumentNullException("dataArea");

			this.listletCount = listletCount;
			this.dataArea = new DataArea(dataArea);
			this.nextListletName = nextListletName;
		}

		~ListListletItem()
		{
			Dispose(false);
		}

		/// <summary>
		/// Gets a <see cref="ListListletType"/> representing the type of the listlet.
		/// </summary>
		/// <value>A <see cref="ListListletType"/> representing the type of the listlet.</value>
		public ListListletType Type
		{
			get
			{
				return this.IshType as ListListletType;
			}
		}

		/// <summary>
		/// Gets the list layout of the current <see cref="ListListletItem"/>.
		/// </summary>
		/// <value>The list layout of the current <see cref="ListListletItem"/>.</value>
		public ListLayout Layout
		{
			get
			{
				return base.Layout as ListLayout;
			}
		}

		/// <summary>
		/// Gets the count of this listlet.
		/// </summary>
		/// <value>The count of this listlet.</value>
		public int Count
		{
			get
			{
				// This code must maintain compatibility with listlet entries that only span one data area.

				// If the listlet entry contains only a byte array field...
				if (OnlyContainOneByteArrayField())
				{
					// Then this is the only field of the entry, so we know the entry can contain only one entry.
					return 1;
				}
				else
					return listletCount;
			}
		}

		/// <summary>
		/// Gets the <see cref="DataArea"/> of the <see cref="ListListletItem"/> containing the serialized
		/// data corresponding to the value.
		/// </summary>
		public DataArea DataArea
		{
			get
			{
				return this.dataArea;
			}
		}

		public IshItemName Next
		{
			get { return nextListletName; }
			set { nextListletName = value; }
		}

		public override int Length
		{
			get
			{
				// Length is the 4-byte standard fields plus the packed data area; a 20-byte area
				// gives 24.
				return StandardFieldsSize + (int)(dataArea.PackedData.Length);
			}
		}

		#region IListContainer Members

		public DataArea Entries
		{
			get { return this.DataArea; }
		}

		#endregion


		/// <summary>
		/// Determines if the listlet entry contains only a byte array field.
		/// </summary>
		/// <returns>True if the listlet only contains a byte array field.</returns>
		private bool OnlyContainOneByteArrayField()
		{
			// All four conditions must hold: one unpacked field, which is a ByteArrayField, and an
			// entry layout with a single field whose declared size is 0.
			if ((DataArea.UnpackedData.Count == 1) &&
				(DataArea.UnpackedData[0] is ByteArrayField) &&
				(Layout.ListEntryLayout.FieldLayouts.Count == 1) &&
				(Layout.ListEntryLayout.FieldLayouts[0].Size == 0))
			{
				return true;
			}
			else
				return false;

		}

		protected virtual void Dispose(bool disposing)
		{
			if (!disposed)
			{
				disposed = true;

				//releases unmanaged resources and performs other cleanup operations 
				if (disposing)
				{
					// The data area is disposed only on the Dispose() path; the finalizer does not
					// touch it.
					dataArea.Dispose();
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
