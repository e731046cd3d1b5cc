namespace Pritatro.CommonCPS.RadioManagement.MasterDetailJob
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Windows.Input;

    using Pritatro.CommonCPS.RadioManagement.Infrastructure.ViewModels;

    /// <summary>
    /// Contract for the detail-jobs screen state bound by the view and driven by
    /// DetailJobViewModel.
    /// </summary>
    public interface IDetailJobContext : IContext
    {
        /// <summary>
        /// Gets or sets the item source.
        /// </summary>
        /// <value>
        /// The item source.
        /// </value>
        List<DetailJob> ItemsSource { get; set; }

        #region Data Action

        BatchJob BatchJob { get; set; }

        /// <summary>
        /// Formatted device count for the header.
        /// </summary>
        string ResultCountInfo { get; }

        /// <summary>
        /// Gets the collection of all the 'sections' on the breadcrumbs.
        /// </summary>
        ObservableCollection<string> Sections { get; }

        // define collectionview 
        ICollectionView ItemsSourceCollectionView { get; }

        void LoadData();

        void ClearData();

        /// <summary>
        /// Function of Search, called by search command
        /// </summary>
        /// <param name="inputString">string;The string used to search</param>
        void Search(string inputString);
        #endregion

        ICommand NavigationCommand { get; set; }

        ICommand CloseCommand { get; set; }
    }
}
