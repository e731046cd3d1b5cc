using System.Collections.Generic;
using System.Linq;
using BL.Core.Interface;

namespace BL.DBUpgrade
{
    /// <summary>
    /// The change log of a document opened from an upgraded set: every stored record (not virtual,
    /// not radio-specific) is saved again with all its fields, in the latest structure. The set
    /// name, comments and last-modified date are the record's own, not fields of the structure.
    /// </summary>
    internal class DocChangedLogCreator
    {
        private readonly IBLDocument doc;

        public DocChangedLogCreator(IBLDocument doc)
        {
            this.doc = doc;
        }

        public DocChangedLog Execute()
        {
            var log = new DocChangedLog();
            using (var visitor = new AllRecordsVisitor())
            {
                this.doc.Root.Accept(visitor);
                foreach (IRecord record in visitor.Records)
                {
                    log.ValueChangeRecords.Add(record);
                    log.ValueChangedChilds[record] = record.Children.Where(x => x is IField && x.Name != "SetName" && x.Name != "Comments" && x.Name != "LastModifiedDate").ToList();
                }
            }

            return log;
        }

        private class AllRecordsVisitor : Visitor
        {
            public List<IRecord> Records { get; } = new List<IRecord>();

            public override void VisitRecord(IRecord record)
            {
                var set = record.Parent as IRecSet;
                if (set != null && !set.IsVirtual && !set.IsRadioSpecific && !record.IsVirtual)
                {
                    this.Records.Add(record);
                }
            }
        }
    }
}
