using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The sets that copying sets from another configuration rejected.
    /// </summary>
    public class ShowRejectedSet_CopySetFrom_Context : ContextBase
    {
        public ShowRejectedSet_CopySetFrom_Context(IList<Set> rejectedSets, bool noAcceptedSet)
        {
            RejectedSets = rejectedSets;
            NoAcceptedSet = noAcceptedSet;
        }

        public IList<Set> RejectedSets { get; private set; }

        /// <summary>
        /// No set was accepted, so there are no others to go on with.
        /// </summary>
        public bool NoAcceptedSet { get; private set; }

        /// <summary>
        /// Starts false, so a dialog closed without an answer stops the copy.
        /// </summary>
        public bool ConfirmedContinueOthers { get; set; }
    }
}
