/*
 * Collects every record a traversal visits into AllRecords, in visiting order.
 */
namespace BL.Core.Visitors
{
    using System.Collections.Generic;
    using BL.Core.Interface;

    using Pritatro.Common.CustomException;

    public class ListAllRecordVisitor : Visitor
    {
        /// <summary>
        /// get all records
        /// </summary>
        /// <value>All records.</value>
        public List<IRecord> AllRecords
        {
            get
            {
                return allRecords;
            }
        }



        public override void VisitRecord(IRecord record)
        {
                // Appends without checking, so a record visited twice appears twice, and the list
                // keeps growing across traversals that reuse this visitor.
                allRecords.Add(record);
        }

        /// <summary>
        /// The records
        /// </summary>
        private List<IRecord> allRecords = new List<IRecord>();
    }
}
