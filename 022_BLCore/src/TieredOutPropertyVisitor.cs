namespace BL.Core
{
    using BL.Core.Interface;

    /// <summary>
    /// Once set, the flag is never cleared, so any tiered-out ancestor makes the whole result true.
    /// </summary>
    internal class TieredOutPropertyVisitor : Visitor
    {
        private bool _tieredOut = false;

        /// <summary>
        /// Gets the result.
        /// </summary>
        /// <value>The result.</value>
        public bool Result
        {
            get
            {
                return this._tieredOut;
            }
        }

        /// <summary>
        /// Visits the record set.
        /// </summary>
        /// <param name="set">The set.</param>
        public override void VisitRecSet(IRecSet set)
        {
            // Single sets never count as tiered out, whatever their own flag says.
            if (set.RecSetType == SetType.SingleSet)
            {
                return;
            }

            if (set.TieredOut)
            {
                this._tieredOut = true;
            }
        }

        /// <summary>
        /// Visits the BL rec set field.
        /// </summary>
        /// <param name="set">The set.</param>
        public override void VisitRecord(IRecord set)
        {
            if (set.TieredOut)
            {
                this._tieredOut = true;
            }
        }
    }
}
