namespace BL.Core
{
    using BL.Core.Interface;

    /// <summary>
    /// Keeps overwriting during the leaf-to-top walk, so it ends with the highest set that is not a
    /// service-element pack.
    /// </summary>
    internal class TopSetPropertyVisitor : Visitor
    {
        private IRecSet _result = null;

        /// <summary>
        /// Gets the result.
        /// </summary>
        /// <value>The result.</value>
        public IRecSet Result
        {
            get
            {
                return _result;
            }
        }

        /// <summary>
        /// Visits the record set.
        /// </summary>
        /// <param name="set">The set.</param>
        public override void VisitRecSet(IRecSet set)
        {
            if (set != null)
            {
                if (set.RecSetType != SetType.ServiceElementPack)
                {
                    _result = set;
                }
            }
        }
    }
}
