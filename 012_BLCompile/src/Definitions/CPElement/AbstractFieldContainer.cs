using System;
using System.Collections;
using System.Collections.Generic;
using BL.Compile.Interface;
using BL.Core.Interface;

namespace BL.Compile.Definitions.CPElement
{
    /// <summary>
    /// Fields of a record or list entry, by name and in the order they were added. Setting a field
    /// by name makes this container its parent.
    /// </summary>
    [Serializable]
    public abstract class AbstractFieldContainer : AbstractCPElement, ICPFieldContainer
    {
        protected int _idx = -1;
        protected bool isMarked = false;
        protected Dictionary<string, ICPField> _dictCPField = new Dictionary<string, ICPField>();
        private List<ICPField> _cpFields = new List<ICPField>();
        private List<IRecord> _mappedBLRecords = new List<IRecord>();

        public int Index
        {
            get { return _idx; }
        }

        public ICPField this[string fieldName]
        {
            get
            {
                ICPField field;
                _dictCPField.TryGetValue(fieldName, out field);
                return field;
            }
            set
            {
                ICPField old;
                if (_dictCPField.TryGetValue(fieldName, out old))
                {
                    _cpFields[_cpFields.IndexOf(old)] = value;
                }
                else
                {
                    _cpFields.Add(value);
                }
                _dictCPField[fieldName] = value;
                value.Parent = this;
            }
        }

        public List<ICPField> CPFields
        {
            get { return _cpFields; }
        }

        public IIshItemName IshItem { get; set; }

        public List<IRecord> MappedBLRecords
        {
            get { return _mappedBLRecords; }
        }

        public abstract bool Marked { get; set; }

        public abstract ICPFieldContainer Previous();

        public abstract ICPFieldContainer Next();

        public IEnumerator<ICPField> GetEnumerator()
        {
            return _cpFields.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
