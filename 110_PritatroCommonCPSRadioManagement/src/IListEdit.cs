namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    using System.Collections.ObjectModel;

    /// <summary>
    /// Defines the property of list editor
    /// </summary>
    public interface IListEdit
    {
        /// <summary>
        /// Gets the items.
        /// </summary>
        /// <value>
        /// The items.
        /// </value>
        ObservableCollection<ListFieldItem> Items { get; }

        /// <summary>
        /// Gets or sets the selected index.
        /// </summary>
        /// <value>
        /// The selected index.
        /// </value>
        int SelectedIndex { get; set; }

        /// <summary>
        /// Gets a value indicating whether this instance is refer field.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is refer field; otherwise, <c>false</c>.
        /// </value>
        bool IsReferField { get; }

        /// <summary>
        /// Gets or sets a value indicating whether [sorted default value].
        /// </summary>
        /// <value>
        /// <c>true</c> if [sorted default value] is enable; otherwise, <c>false</c>.
        /// </value>
        bool SortedDefaultValue { get; }

        /// <summary>
        /// Refreshes the choices.
        /// </summary>
        /// <param name="isSortRequired">if set to <c>true</c> [is sort required].</param>
        void RefreshChoices(bool isSortRequired);
    }
}
