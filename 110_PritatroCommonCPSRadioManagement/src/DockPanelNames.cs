namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
using System.Threading.Tasks;

    /// <summary>
    /// Enumeration for Dockpanel names
    /// </summary>
    public enum DockPanelNames
    {
        /// <summary>
        /// Configuration Invalids View
        /// </summary>
        ConfigurationInvaildsView,

        /// <summary>
        /// Configuration Warnings view
        /// </summary>
        ConfigurationWarningsView,

        /// <summary>
        /// Configuration SearchView
        /// </summary>
        ConfigurationSearchView,

        /// <summary>
        /// Set Invalids View
        /// </summary>
        SetInvaildsView,

        /// <summary>
        /// Set Warnings View
        /// </summary>
        SetWarningsView,

        /// <summary>
        /// Set SearchView
        /// </summary>
        SetSearchView,

        /// <summary>
        /// Spellcheck view
        /// </summary>
        SpellCheckView,

        /// <summary>
        /// Query Editor view
        /// </summary>
        QueryEditorView,

        /// <summary>
        /// Task review view
        /// </summary>
        TaskView,

        /// <summary>
        /// Compare review view
        /// </summary>
        CompareResultView,

        ConfigMessagePanel,

        SetMessagePanel,

        SpellView,

        TPValidation,

        Validation,

        /// <summary>
        /// The detail pane of the job shown, and the pane of the batch operations
        /// </summary>
        DetailViewDockPanel,

        BatchOpManager,

        /// <summary>
        /// The configuration editor's validation, search and change list panes
        /// </summary>
        ValidationPane,

        SearchView,

        ChangeList
    }
}
