/*
 * A name-keyed set of fields backed by a dictionary, enumerated in the dictionary's value order. A
 * lookup by an unknown name returns a NullField instead of throwing, and the shared Null
 * collection returns FieldBase.Null for any name.
 */
using System.Collections.Generic;
using System.Collections;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class FieldCollection : IEnumerable<FieldBase>
    {
        public static FieldCollection Null
        {
            get
            {
                return theNull;
            }
        }

        /// <summary>
        /// A single instance, shared by every caller of FieldCollection.Null.
        /// </summary>
        private static readonly FieldCollection theNull = new NullFieldCollection();

        private class NullFieldCollection : FieldCollection
        {
            public override FieldBase this[string fieldName]
            {
                get
                {
                    return FieldBase.Null;
                }
            }
        }

        private Dictionary<string, FieldBase> dic = new Dictionary<string, FieldBase>();

        public int Count
        {
            get { return dic.Count; }
        }

        public virtual FieldBase this[string fieldName]
        {
            get
            {
                // Each miss returns a new NullField rather than null, so callers can chain
                // property reads. Use ContainsFieldName to tell a miss apart from a hit.
                if (!dic.ContainsKey(fieldName))
                {
                    return new NullField();
                }
                return dic[fieldName];
            }
        }

        /// <summary>
        /// Add field to fieldcollection
        /// </summary>
        /// <param name="fieldBase"></param>
        /// <summary>
        /// The fields in the order they were added; the first is a set's key field.
        /// </summary>
        public FieldBase this[int index]
        {
            // Walks the values on each call, so the cost grows with the index. An index out of
            // range throws ArgumentOutOfRangeException.
            get { return dic.Values.ElementAt(index); }
        }

        public void Add(FieldBase fieldBase)
        {
            // Null fields, NullFields and unnamed fields are silently skipped. A field whose name
            // already exists replaces the earlier one, so Count stays the same.
            if (fieldBase == null || fieldBase is NullField || string.IsNullOrEmpty(fieldBase.Name))
            {
                return;
            }
            if (dic.ContainsKey(fieldBase.Name))
            {
                dic[fieldBase.Name] = fieldBase;
            }
            else
            {
                dic.Add(fieldBase.Name, fieldBase);
            }
        }

        /// <summary>
        /// Remove the field by name
        /// </summary>
        /// <param name="name"></param>
        public void Remove(string name)
        {
            // An unknown name is ignored; a null name throws ArgumentNullException.
            dic.Remove(name);
        }

        public virtual bool ContainsFieldName(string fieldName)
        {
            return dic.ContainsKey(fieldName);
        }

        public IEnumerator<FieldBase> GetEnumerator()
        {
            return dic.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return dic.Values.GetEnumerator();
        }
    }
}
