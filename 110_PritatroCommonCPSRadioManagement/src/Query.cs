using System;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A saved data mining query.
    /// </summary>
    public class Query : EntityWrapper<QuerySummary>
    {
        public Query()
            : this(new QuerySummary())
        {
        }

        /// <summary>
        /// A null summary is replaced by an empty one, so the wrapped summary is never null.
        /// </summary>
        public Query(QuerySummary summary)
            : base(summary ?? new QuerySummary())
        {
        }

        private QuerySummary Summary
        {
            get { return Entity; }
        }

        public QuerySummary GetRawObject()
        {
            return Entity;
        }
    }
}
