/*
 * Extends the master/slave reference multi-selection list with an IDs property that reads a string
 * from the record set's document. All list behavior comes from the base class, whose constructor
 * stores the display reference chain.
 */
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class MultiSelectionList_CapacityPlustVoice : MultiSelectionList_MasterRefField
    {
        /// <summary>
        /// constructor for acknowledge switch
        /// </summary>
        /// <param name="recSetNode"></param>
        /// <param name="isTeleport"></param>
        /// <param name="masterRefFieldName"></param>
        /// <param name="slaveRefFieldName"></param>
        /// <param name="displayReferFieldChain"></param>
        public MultiSelectionList_CapacityPlustVoice(BL.Core.Interface.IRecSet recSetNode, bool isTeleport, string masterRefFieldName, string slaveRefFieldName, List<string> displayReferFieldChain)
            : base(recSetNode, isTeleport, masterRefFieldName, slaveRefFieldName, displayReferFieldChain)
        {
        }

        /// <summary>
        /// Recomputed on every get with no caching, so it follows the current document.
        /// </summary>
        public string IDs
        {
            get
            {
                string _ids = ConfigSpecialOperation.GetIDs(RecSet.Document);
                return _ids;
            }
        }

    }
}
