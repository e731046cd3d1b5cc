using System;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Select Set dialog of the query editor: the condition whose value is
    /// chosen, and the set under which a further selection is made.
    /// </summary>
    public class SelectSetForDataMiningContext : SelectSetContext
    {
        public QueryCondition SelectedQueryCondition { get; set; }

        public Guid? ParentID { get; set; }
    }
}
