using System;
using System.Collections.Generic;
using System.Globalization;
using BL.Compile.Core.Ish.Collections;
using BL.Compile.Definitions;

namespace BL.Compile.Core.Ish
{
	/// <summary>
	/// Reads all of the map items from an intermediate file as a <see cref="ListItemCollection"/>.
	/// </summary>
	public class ListItemReader : IDisposable
	{
		public ListItemReader(IshItemCollection items)
		{
			if (items == null)
				throw new ArgumentNullException("items");

			headers = items.ListHeaders;
			// A collection with no list headers is rejected, so a reader always has at least one
			// list to return.
			if (headers.Count == 0)
				throw new ArgumentOutOfRangeException("items");

			listlets = items.ListListlets;
			listletFinder = items.ListListletFinder;

			headersEnumerator = headers.GetEnumerator();

			listletsProcessed = 0;

			listItems = null;

			disposed = false;
		}

		~ListItemReader()
		{
			//releases unmanaged resources and performs other cleanup operations 
			Dispose(false);
		}

		/// <summary>
		/// Gets the current entry of the map as a <see cref="ListItemCollection"/>.
		/// </summary>
		public ListItemCollection List
		{
			get
			{
				if (listItems == null)
					throw new InvalidOperationException("There are no list items to process");

				return listItems;
			}
		}

		public ICollection<ListHeaderItem> Headers
		{
			get
			{
				return headers;
			}
		}

		public ICollection<ListListletItem> Listlets
		{
			get
			{
				return listlets;
			}
		}

		/// <summary>
		/// Gets whether or not the end of the stream has been reached.
		/// </summary>
		/// <value><c>true</c> if the end of the stream has been reached, otherwise <c>false</c>.</value>
		public bool EOS
		{
			get
			{
				return readState == ReadState.EndOfStream;
			}
		}

		/// <summary>
		/// Gets the state of the map reader.
		/// </summary>
		public ReadState ReadState { get { return readState; } protected set { readState = value; } }

		/// <summary>
		/// Reads the next entry in the ISH file and stores it as a <see cref="ListItemCollection"/>,
		/// accessible by <see cref="ListItemReader.List"/>.
		/// </summary>
		/// <returns><c>true</c> if a map entry was successfully read, otherwise <c>false</c> upon error or
		/// reaching the end of the file.</returns>
		public bool Read()
		{
			// Only Initial and Interactive allow reading. Error, Closed and EndOfStream all return
			// false.
			if ((readState != ReadState.Initial) && (readState != ReadState.Interactive))
				return false;

			if (EOS)
				return false;

			try
			{
				// This is the primary logic to transform the input data into the output structure. I.e.,
				// we do this go to all of the listlets linked to a given list.

				if (headersEnumerator.MoveNext())
				{
					listItems = new ListItemCollection();
					ListHeaderItem header = headersEnumerator.Current;
					listItems.Add(header);

					BL.Compile.Interface.IshItemName currentNextName = header.Next;
					// Next links are followed from the header through each listlet until a null
					// name, or a name that cannot be found.
					while (!currentNextName.IsNull)
					{
						ListListletItem listContent = listletFinder.Find(currentNextName);
						// A missing listlet is treated as a non-fatal problem in the input data.

						if (listContent == null)
						{
							// Everything collected before the missing listlet is still returned as
							// this list.
							string sTmp = String.Format(CultureInfo.InvariantCulture,
								"Unable to find ISH item type {0}, id {1}", currentNextName.Type, currentNextName.Id);
							Loger.Debug("Read List: " + sTmp);
							// exit loop so partition generation can continue
							break;
						}
						listItems.Add(listContent);
						listletsProcessed++;
						currentNextName = listContent.Next;
					}

					readState = ReadState.Interactive;
				}
				else
				{
					readState = ReadState.EndOfStream;
				}
			}
			catch
			{
				// On any exception the partial list is dropped and the state becomes Error, so
				// later Read calls return false.
				if (listItems != null)
				{
					listItems.Clear();
					listItems = null;
				}
				readState = ReadState.Error;
				throw;
			}

			if (readState == ReadState.Interactive)
				return true;
			else
				return false;
		}

		public void Close()
		{
			if ((readState != ReadState.Initial) && (readState != ReadState.Interactive))
				return;

			((IDisposable)this).Dispose();
			// Close only applies while reading is still possible; a finished or failed reader
			// keeps its state.
			readState = Ish.ReadState.Closed;
		}

		private bool disposed;

		public void Dispose()
		{
			if (disposed)
				return;

			//releases unmanaged resources and performs other cleanup operations 
			Dispose(true);

			// Only references are dropped here; the header and listlet items themselves are not
			// disposed.
			headers = null;
			listlets = null;

			disposed = true;
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
		}

		private ICollection<ListHeaderItem> headers;
		private ICollection<ListListletItem> listlets;
		private IEnumerator<ListHeaderItem> headersEnumerator;
		private Collections.IIshItemCollectionFind<ListListletItem, ListListletType> listletFinder;
		private ListItemCollection listItems;
		private int listletsProcessed;
		private Ish.ReadState readState;
	}
}
