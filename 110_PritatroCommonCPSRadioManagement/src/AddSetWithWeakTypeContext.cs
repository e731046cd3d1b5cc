using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Choose Set Type dialog: the type field (SetKey), the display names of
    /// the types offered, the one chosen, and the key each display name stands for.
    /// </summary>
    public class AddSetWithWeakTypeContext : AddSetsContext
    {
        public string SetKey { get; set; }

        public IList<string> SetTypes { get; set; }

        public string SelectedSetType { get; set; }

        public IDictionary<string, string> DisplayNameToKeyMapList { get; set; }

        /// <summary>
        /// How many sets of the chosen type to add.
        /// </summary>
        public int SetCount { get; set; }

        public bool isHandled { get; set; }
    }
}
