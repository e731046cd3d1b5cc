namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    using System.Windows.Input;
    using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;

    /// <summary>
    /// Defines the property of multiple selection list editor
    /// </summary>
    public interface IMultiSelectionListEdit
    {
        /// <summary>
        /// Gets the items.
        /// </summary>
        /// <value>
        /// The items.
        /// </value>
        ObservableCollectionFast<ListFieldItem> Items { get; }

        /// <summary>
        /// Gets the selected items.
        /// </summary>
        ObservableCollectionFast<ListFieldItem> SelectedItems { get; }

        /// <summary>
        /// Gets or sets available item list box selected items.
        /// </summary>
        /// <value>
        /// The selected items of available item list box.
        /// </value>
        ObservableCollectionFast<ListFieldItem> AvailableListBoxSelectedItems { get; }

        /// <summary>
        /// Gets or sets selected item list box selected items.
        /// </summary>
        /// <value>
        /// The selected items of selected item list box.
        /// </value>
        ObservableCollectionFast<ListFieldItem> SelectedListBoxSelctedItems { get; }

        /// <summary>
        /// Gets or sets the selected index.
        /// </summary>
        /// <value>
        /// The selected index.
        /// </value>
        int SelectedIndex { get; set; }

        /// <summary>
        /// Gets a value indicating whether this instance is initialized.
        /// </summary>
        bool IsInitialized { get; }

        /// <summary>
        /// Add the items to the selected list
        /// </summary>
        ICommand AddCommand { get; }

        /// <summary>
        /// Remove the items from the selected list
        /// </summary>
        ICommand RemoveCommand { get; }

        /// <summary>
        /// Add all the items
        /// </summary>
        ICommand AddAllCommand { get; }

        /// <summary>
        /// Remove all items
        /// </summary>
        ICommand RemoveAllCommand { get; }

        /// <summary>
        /// Move the item up
        /// </summary>
        ICommand MoveItemUpCommand { get; }

        /// <summary>
        /// Move the item down
        /// </summary>
        ICommand MoveItemDownCommand { get; }

        /// <summary>
        /// Refresh the item list
        /// </summary>
        /// <param name="isRefreshSelectedListOnly">only refresh selected list box if true</param>
        void RefreshItemList(bool isRefreshSelectedListOnly = false);
    }
}
