namespace BL.Core
{
    using BL.Core.Interface;

    /// <summary>
    /// Because the walk goes leaf to top, the last record kept is the topmost one not held by a
    /// service-element pack.
    /// </summary>
    internal class TopRecordPropertyVisitor : Visitor
    {
        private IRecord _result = null;

        /// <summary>
        /// Gets the result.
        /// </summary>
        /// <value>The result.</value>
        public IRecord Result
        {
            get
            {
                return _result;
            }
        }

        /// <summary>
        /// Visits the record.
        /// </summary>
        /// <param name="set">The record.</param>
        public override void VisitRecord(IRecord set)
        {
            // only root record is not nessesary to be set.
            if (set != null)
            {
                // Root records have no parent and are skipped; the parent is assumed to be a
                // record set.
                if (set.Parent != null)
                {
                    if ((set.Parent as IRecSet).RecSetType != SetType.ServiceElementPack)
                    {
                        _result = set;
                    }
                }
            }
        }
    }
}
