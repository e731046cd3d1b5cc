// Stand-in for the Radio Management server (see RMServerService.cs): the data-mining queries that
// clients save, by UUID, and their runs on the radios it keeps, each condition naming a field of
// the radio summary.
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace RMServer
{
    public partial class RMServerService
    {
        private readonly List<QuerySummary> queries = new List<QuerySummary>();

        /// <summary>
        /// For each prefix, as many names of the form prefix and number as asked, none already a
        /// query's name.
        /// </summary>
        public IList<KeyValuePair<string, IList<string>>> GenerateDefaultEntityName(Dictionary<string, KeyValuePair<string, int>> prefixes)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return prefixes.Select(p => new KeyValuePair<string, IList<string>>(p.Key, Enumerable.Range(1, int.MaxValue - 1)
                    .Select(i => p.Value.Key + i).Where(n => !this.queries.Any(q => string.Equals(q.Name, n, StringComparison.OrdinalIgnoreCase))).Take(p.Value.Value).ToList())).ToList();
            }
        }

        public bool IsDataMiningNameDuplicate(string querySummaryName, Guid? queryGroupUuid)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return this.queries.Any(q => string.Equals(q.Name, querySummaryName, StringComparison.OrdinalIgnoreCase));
            }
        }

        /// <summary>
        /// A query sent with an empty UUID is a new one; one with a known UUID replaces the saved one.
        /// </summary>
        public QuerySummary AddDataMiningQuery(QuerySummary queryRawData)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                if (queryRawData.Uuid == Guid.Empty)
                {
                    queryRawData.Uuid = Guid.NewGuid();
                }
                this.queries.RemoveAll(q => q.Uuid == queryRawData.Uuid);
                this.queries.Add(queryRawData);
            }
            return queryRawData;
        }

        public QuerySummary GetDataMiningQuery(Guid queryId)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return this.queries.FirstOrDefault(q => q.Uuid == queryId);
            }
        }

        public int GetQueryCount(Guid? querygGroupUuid)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return this.queries.Count(q => q.QueryGroupUuid == querygGroupUuid);
            }
        }

        public IList<QuerySummary> GetQuerySummaries(int startIndex, int length, Guid? queryGroupId)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return this.queries.Where(q => q.QueryGroupUuid == queryGroupId).Skip(startIndex).Take(length).ToList();
            }
        }

        /// <summary>
        /// The UUIDs of the radios that the query's conditions hold for.
        /// </summary>
        public List<Guid> DataMiningQuery(QuerySummary query)
        {
            this.SignIn();
            QueryNode root = query.QueryNodeData.Deserialize();
            lock (this.syncRoot)
            {
                return this.radios.Where(r => Matches(root, r)).Select(r => r.Uuid).ToList();
            }
        }

        /// <summary>
        /// A group holds when any run of its children joined by And holds; Or starts a new run.
        /// </summary>
        private static bool Matches(QueryNode node, RadioSummary radio)
        {
            if (!node.IsParentNode)
            {
                object field = typeof(RadioSummary).GetProperty(node.FieldDBName)?.GetValue(radio);
                return Compare(Convert.ToString(field) ?? string.Empty, node.Operator, node.Value ?? string.Empty);
            }
            bool found = false;
            bool run = true;
            foreach (QueryNode child in node.ChildNodeList)
            {
                if (child.AndOr == AndOR.Or)
                {
                    found |= run;
                    run = true;
                }
                run = run && Matches(child, radio);
            }
            return found || run;
        }

        private static bool Compare(string field, Operator op, string value)
        {
            double a, b;
            int order = double.TryParse(field, out a) && double.TryParse(value, out b) ? a.CompareTo(b) : string.Compare(field, value, StringComparison.OrdinalIgnoreCase);
            switch (op)
            {
                case Operator.EQ: return order == 0;
                case Operator.NOT: return order != 0;
                case Operator.GT: return order > 0;
                case Operator.GE: return order >= 0;
                case Operator.LT: return order < 0;
                case Operator.LE: return order <= 0;
                case Operator.LIKE: return field.IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0;
                case Operator.NOT_LIKE: return field.IndexOf(value, StringComparison.OrdinalIgnoreCase) < 0;
                case Operator.StartsWith: return field.StartsWith(value, StringComparison.OrdinalIgnoreCase);
                default: return false;
            }
        }
    }
}
