using System.ComponentModel;
using System.Windows.Data;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The one context of the spell-check pane: the results found, the progress of the run and
    /// the count text shown.
    /// </summary>
    public class SpellCheckSummariesContext : ContextBase
    {
        static SpellCheckSummariesContext instance;

        public static SpellCheckSummariesContext GetInstance()
        {
            return instance ?? (instance = new SpellCheckSummariesContext());
        }

        private SpellCheckSummariesContext()
        {
            SpellCheckResults = new ListCollectionView(new ObservableCollectionMT<SpellCheckResultItem>());
        }

        public ICollectionView SpellCheckResults { get; private set; }

        private double progress;
        public double Progress
        {
            get { return progress; }
            set
            {
                progress = value;
                this.RaisePropertyChanged(() => this.Progress);
            }
        }

        private string countText;
        public string CountText
        {
            get { return countText; }
            set
            {
                countText = value;
                this.RaisePropertyChanged(() => this.CountText);
            }
        }

        private string searchText;

        /// <summary>
        /// The text the results are searched for, kept for a search asked with none.
        /// </summary>
        public string SearchText
        {
            get { return searchText; }
            set
            {
                searchText = value;
                this.RaisePropertyChanged(() => this.SearchText);
            }
        }

        private SpellCheckResultsFilterOption filterOption;

        /// <summary>
        /// Which results the search keeps: all, errors, warnings or successes.
        /// </summary>
        public SpellCheckResultsFilterOption FilterOption
        {
            get { return filterOption; }
            set
            {
                filterOption = value;
                this.RaisePropertyChanged(() => this.FilterOption);
            }
        }
    }
}
