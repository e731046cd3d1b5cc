using System;
using System.Collections;
using System.Collections.Generic;
using BL.Compile.Interface;
using BL.Compile.Interface.CPVisitor;

namespace BL.Compile.Definitions.CPElement
{
    /// <summary>
    /// One block of the CP layout and its records, in record order. DefaultRecord is the template
    /// a new record takes its fields from.
    /// </summary>
    [Serializable]
    public class CPBlockType : AbstractCPElement, ICPBlockType
    {
        private List<ICPRecord> _cpRecords = new List<ICPRecord>();
        private CPRecord _defaultRecord;

        public CPBlockType(ILayout layout, int ishItemType)
        {
            Layout = layout;
            IshItemType = ishItemType;
            _defaultRecord = new CPRecord(this);
            _defaultRecord.Name = layout.Name + "[Default]";
            _defaultRecord.FullName = _defaultRecord.Name;
        }

        public int IshItemType { get; private set; }

        public bool IsListBlk { get; set; }

        /// <summary>
        /// A block whose records other items refer to by position (milshare).
        /// </summary>
        public bool IsSynedRecord { get; set; }

        public ICPRecord DefaultRecord
        {
            get { return _defaultRecord; }
        }

        public List<ICPRecord> CPRecords
        {
            get { return _cpRecords; }
        }

        public ICPRecord this[int index]
        {
            get { return _cpRecords[index]; }
        }

        public override ICPDocument Document
        {
            get { return Parent as ICPDocument; }
        }

        public ICPRecord AppendOneDefaultRecord()
        {
            int count = _cpRecords.Count;
            CPRecord record = new CPRecord(this, null, count);
            record.Name = Name + "[" + count + "]";
            record.FullName = record.Name;
            record.CopyFields(_defaultRecord);
            _cpRecords.Add(record);
            Loger.Debug("Add CP Record : " + record.Name);
            return record;
        }

        public List<ICPRecord> AppendDefaultRecords(int num)
        {
            List<ICPRecord> list = new List<ICPRecord>();
            while (num-- > 0)
            {
                list.Add(AppendOneDefaultRecord());
            }
            return list;
        }

        /// <summary>
        /// The records after the deleted one move up by one.
        /// </summary>
        public void DelCPRecord(ICPRecord record)
        {
            if (!_cpRecords.Remove(record))
            {
                throw new Exception("not found!!");
            }
            for (int i = 0; i < _cpRecords.Count; i++)
            {
                (_cpRecords[i] as CPRecord).ResetIndex(i);
            }
        }

        public override void Accept(CPAVisitor vt, object context)
        {
            object newContext = vt.VisitBlockType(this, context);
            foreach (ICPRecord record in _cpRecords.ToArray())
            {
                record.Accept(vt, newContext);
            }
            vt.EndVisitBlockType(this, newContext);
        }

        /// <summary>
        /// Visits the template record instead of the records.
        /// </summary>
        public override void AcceptDefault(CPAVisitor vt, object context)
        {
            object newContext = vt.VisitBlockType(this, context);
            _defaultRecord.AcceptDefault(vt, newContext);
            vt.EndVisitBlockType(this, newContext);
        }

        public IEnumerator<ICPRecord> GetEnumerator()
        {
            return _cpRecords.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
