namespace BL.Core
{
    using BL.Core.Interface;

    /// <summary>
    /// Keeps the last set header whose name matches, or null if none matches.
    /// </summary>
    class FindRecsetVisitor : Visitor
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FindRecsetVisitor"/> class.
        /// </summary>
        /// <param name="recsetName">Name of the recset.</param>
        public FindRecsetVisitor(string recsetName)
        {
            _recsetName = recsetName;
        }

        string _recsetName;

        public IRecSet FoundRecset
        {
            get
            {
                return foundRecset;
            }
        }

        private IRecSet foundRecset = null;

        public override void VisitRecSetHeader(IRecSet set)
        {
            if (set.Name == _recsetName)
            {
                foundRecset = set;
            }
        }
    }
}
