/*
 * Holds fields in insertion order in a private list and searches it in two ways: by caller
 * predicate for public use, or by layout id within an index window for code in this assembly. Null
 * items and null predicates throw before the list is touched.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Pritatro.Acp.PackUnpack.Ish.Fields;
using Pritatro.Acp.PackUnpack.Ish.Layouts;

namespace Pritatro.Acp.PackUnpack.Ish.Collections
{
	public class FieldCollection :
		ICollection<Field>,
		ICollectionFind<Field>
	{
		private List<Field> list;

		internal FieldCollection()
		{
			this.list = new List<Field>();
		}

		#region ICollection<Field> Members

		public void Add(Field item)
		{
			if (item == null)
			{
				throw new ArgumentNullException("item");
			}

			this.list.Add(item);
		}

		public void Clear()
		{
			this.list.Clear();
		}

		public bool Contains(Field item)
		{
			if (item == null)
			{
				throw new ArgumentNullException("item");
			}

			return this.list.Contains(item);
		}

		public void CopyTo(Field[] array, int arrayIndex)
		{
			this.list.CopyTo(array, arrayIndex);
		}

		public int Count
		{
			get { return this.list.Count; }
		}

		public bool IsReadOnly
		{
			get { return false; }
		}

		public bool Remove(Field item)
		{
			if (item == null)
			{
				throw new ArgumentNullException("item");
			}

			return this.list.Remove(item);
		}

		public Field Find(Predicate<Field> match)
		{
			if (match == null)
			{
				throw new ArgumentNullException("match");
			}

			// Scans from the front and stops at the first hit, so with duplicates the earlier
			// field wins; null means nothing matched.
			foreach (Field field in this.list)
			{
				if (match(field) == true)
				{
					return field;
				}
			}

			return null;
		}

		public ICollection<Field> FindAll(Predicate<Field> match)
		{
			if (match == null)
			{
				throw new ArgumentNullException("match");
			}

			// List.FindAll builds a new List, so later Add or Remove calls do not change the
			// returned result.
			return this.list.FindAll(match);
		}

		#endregion

		internal Field Find(FieldLayout fieldLayout)
		{
			return Find(fieldLayout, 0, this.list.Count);
		}

		internal Field this[int index]
		{
			get { return this.list[index]; }
		}

		internal Field Find(FieldLayout fieldLayout, int startIndex)
		{
			// Count is what remains after startIndex: with 5 fields and startIndex 2 it is 3,
			// covering indexes 2 to 4; startIndex 7 gives count -2, which is rejected.
			return Find(fieldLayout, startIndex, this.list.Count - startIndex);
		}

		internal Field Find(
			FieldLayout fieldLayout,
			int startIndex,
			int count)
		{
			if (fieldLayout == null)
			{
				throw new ArgumentNullException("fieldLayout");
			}

			if (startIndex < 0)
			{
				throw new ArgumentOutOfRangeException("startIndex");
			}

			if (count < 0)
			{
				throw new ArgumentOutOfRangeException("count");
			}

			// Keeps the window inside the list: with 5 fields, startIndex 3 and count 3 end at 6
			// and throw, while startIndex 5 with count 0 returns null.
			if (startIndex + count > this.list.Count)
			{
				throw new ArgumentOutOfRangeException("count");
			}

			Field field;
			for (int i = startIndex; i < startIndex + count; i++)
			{
				field = this.list[i];

				// Matches on layout Id rather than reference, so any layout object with the same
				// Id finds the field.
				if (field.Layout.Id == fieldLayout.Id)
				{
					return field;
				}
			}

			return null;
		}

		/// <summary>
		/// Walks the live list lazily, so changing the fields mid-enumeration makes the list
		/// enumerator throw.
		/// </summary>
		public IEnumerator<Field> GetEnumerator()
		{
			foreach (Field item in this.list)
			{
				yield return item;
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
