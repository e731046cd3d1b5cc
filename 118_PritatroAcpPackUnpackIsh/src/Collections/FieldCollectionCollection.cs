/*
 * Keeps an ordered list of field collections on top of Collection<T> and adds predicate searches
 * that walk the stored items in order, returning the first match or every match.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Pritatro.Acp.PackUnpack.Ish.Collections
{
	public class FieldCollectionCollection :
		Collection<FieldCollection>,
		ICollectionFind<FieldCollection>
	{
		internal FieldCollectionCollection()
		{
		}

		/// <summary>
		/// These overrides only forward to the base class, so insertion, replacement, removal and
		/// clearing behave exactly as in Collection&lt;T&gt;, null items included.
		/// </summary>
		protected override void InsertItem(int index, FieldCollection item)
		{
			base.InsertItem(index, item);
		}

		protected override void SetItem(int index, FieldCollection item)
		{
			base.SetItem(index, item);
		}

		protected override void RemoveItem(int index)
		{
			base.RemoveItem(index);
		}

		protected override void ClearItems()
		{
			base.ClearItems();
		}

		#region ICollectionFind<FieldCollection> Members

		public FieldCollection Find(Predicate<FieldCollection> match)
		{
			if (match == null)
			{
				throw new ArgumentNullException("match");
			}

			foreach (FieldCollection item in this.Items)
			{
				if (match(item) == true)
				{
					return item;
				}
			}

			return null;
		}

		public ICollection<FieldCollection> FindAll(Predicate<FieldCollection> match)
		{
			if (match == null)
			{
				throw new ArgumentNullException("match");
			}

			// Matches go into a fresh list, so the returned collection stays the same when this
			// one later changes.
			List<FieldCollection> result = new List<FieldCollection>();
			foreach (FieldCollection item in this.Items)
			{
				if (match(item) == true)
				{
					result.Add(item);
				}
			}

			return result;
		}

		#endregion
	}
}
