using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Move Query dialog: the queries to move, the query groups offered and the
    /// group chosen.
    /// </summary>
    public class MoveQueryContext : ContextBase
    {
        private QueryGroup selectedQueryGroup;

        public IList<Query> Queries { get; set; }

        public ObservableCollection<QueryGroup> QueryGroups { get; set; }

        public QueryGroup SelectedQueryGroup
        {
            get { return this.selectedQueryGroup; }
            set
            {
                if (value != this.selectedQueryGroup)
                {
                    this.selectedQueryGroup = value;
                    this.RaisePropertyChanged(() => this.SelectedQueryGroup);
                }
            }
        }
    }
}
