using System;
using Pritatro.CommonCPS.Server.CommonDBConstants;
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

        private QueryGroup _curGroup;

        private QuerySummary Summary
        {
            get { return Entity; }
        }

        public QuerySummary GetRawObject()
        {
            return Entity;
        }

        public override Guid? ID
        {
            get { return Summary.Uuid; }
            set { Summary.Uuid = value ?? Guid.Empty; }
        }

        public string Name
        {
            get { return Summary.Name; }
            set
            {
                if (value != Summary.Name)
                {
                    Summary.Name = value;
                    RaisePropertyChanged(() => Name);
                }
            }
        }

        /// <summary>
        /// The query group the query is in; a query in no group has a group whose ID is null.
        /// </summary>
        public QueryGroup CurentGroup
        {
            get
            {
                if (_curGroup == null || _curGroup.ID != Summary.QueryGroupUuid)
                {
                    _curGroup = new QueryGroup { ID = Summary.QueryGroupUuid };
                }

                return _curGroup;
            }
            set
            {
                _curGroup = value;
                Summary.QueryGroupUuid = value != null ? value.ID : null;
                RaisePropertyChanged(() => CurentGroup);
            }
        }

        public Guid? CurentGroupID
        {
            get { return Summary.QueryGroupUuid; }
        }

        /// <summary>
        /// What the query searches, chosen when it is made.
        /// </summary>
        public DataMiningQueryType QueryType
        {
            get { return Summary.QueryType; }
            set
            {
                if (value != Summary.QueryType)
                {
                    Summary.QueryType = value;
                    RaisePropertyChanged(() => QueryType);
                }
            }
        }

        /// <summary>
        /// Whether the query is open in the query editor.
        /// </summary>
        public bool IsOpening { get; set; }
    }
}
