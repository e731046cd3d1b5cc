namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    using System.Collections.Generic;
    using System.Windows.Input;

    /// <summary>
    /// Defines the Rx Group List editor
    /// </summary>
    public interface IRxGroupList : IScanList
    {
        /// <summary>
        /// Gets affiliation as UI.
        /// </summary>
        IList<ListFieldItem> AffiliationsUI { get; }

        /// <summary>
        /// Gets the set affiliation command.
        /// </summary>
        ICommand SetAffiliationCommand { get; }
    }
}
