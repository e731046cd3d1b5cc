using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Controls.SetsImportExport
{
    /// <summary>
    /// What the set presenter's export command takes: the set category and its columns, in order
    /// and as their captions.
    /// </summary>
    public class SetExportArgs
    {
        public SetCategory SetCategory { get; set; }

        public IEnumerable<string> OrderdColumnNamesList { get; set; }

        public IEnumerable<string> TranslatedColumnNamesList { get; set; }
    }

    /// <summary>
    /// What the set presenter's import command takes: the set category to import into.
    /// </summary>
    public class SetImportArgs
    {
        public SetCategory SetCategory { get; set; }
    }
}
