/*
 * Holds the detail jobs of one batch job and filters them for display. The constructor hands
 * PopulateJobs to the job service as its Populate callback, so whenever the service delivers a
 * batch and its details, the context stores both, resets the breadcrumb list and wraps the list in
 * the default WPF collection view kept by CommonFilter. SearchingFilter is installed as that
 * filter's item test and reads the filter's SearchStrings. Each term must match, or with a leading
 * '-' must not match, one of several text fields. LoadData asks the service to reload the current
 * batch.
 */
namespace Pritatro.CommonCPS.RadioManagement.MasterDetailJob
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.Threading;
    using System.Windows.Data;
    using System.Windows.Input;

    using Pritatro.CommonCPS.RadioManagement.Infrastructure;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure.ViewModels;

    using RadioManagement.Infrastructure;
    using RMC = Pritatro.CommonCPS.ResourceRepository;

    [Export(typeof(IDetailJobContext))]
    public class DetailJobContext : ContextBase, IDetailJobContext
    {
        /// <summary>
        /// Batch whose details are shown, set by PopulateJobs and nulled by ClearData; its JobCount
        /// feeds ResultCountInfo and LoadData reloads it.
        /// </summary>
        private BatchJob batchJob;

        /// <summary>
        /// Detail jobs of batchJob; PopulateJobs makes it the source of the filter's collection
        /// view.
        /// </summary>
        private List<DetailJob> itemSource;

        /// <summary>
        /// The collection of all the 'sections' on the breadcrumbs.
        /// </summary>
        private ObservableCollection<string> sections = new ObservableCollection<string>();

        // define collectionview 
        private CommonFilter comFilter;

        private string filterString;

        /// <summary>
        /// Assigned from outside (the view model sets a DelegateCommand); PopulateJobs re-raises
        /// its change notification so bindings pick it up.
        /// </summary>
        private ICommand navigationCommand;

        [ImportingConstructor]
        public DetailJobContext(
            IBatchJobService jobService,
            CommandProxy commandProxy)
            : base(jobService, commandProxy)
        {
            // From here on, data the service passes to Populate lands in PopulateJobs; if the
            // delegate is replaced elsewhere, this context stops receiving data.
            jobService.Populate = PopulateJobs;

            // initial the field of collectionview
            this.comFilter = new CommonFilter();
            // Installs SearchingFilter as the item test, so filtering depends on the SearchStrings
            // held by comFilter.
            this.comFilter.FilterHandlerDelegate = SearchingFilter;
        }

        public List<DetailJob> ItemsSource
        {
            get
            {
                return this.itemSource;
            }

            set
            {
                #region Safety Check
                // Null is ignored, so this setter never resets the list to null and the previous
                // list stays.
                if (null == value)
                {
                    return;
                }
                #endregion

                // Reference comparison: assigning the same list instance again raises no
                // notification, even if its contents changed.
                if (!(this.itemSource == value))
                {
                    this.itemSource = value;

                    this.RaisePropertyChanged(() => this.ItemsSource);
                }
            }
        }

        /// <summary>
        /// Gets the collection of all the 'sections' on the breadcrumbs.
        /// </summary>
        public ObservableCollection<string> Sections
        {
            get
            {
                return this.sections;
            }
        }

        public ICollectionView ItemsSourceCollectionView
        {
            get
            {
                return this.comFilter != null ? this.comFilter.DataCollectionView : null;
            }
        }

        public CommonFilter ComFilter
        {
            get
            {
                return this.comFilter;
            }
        }

        public string ResultCountInfo
        {
            get
            {
                var count = 0;

                // Stays 0 when there is no batch or its JobCount is null.
                if (this.batchJob != null
                    && this.batchJob.JobCount != null)
                {
                    count = this.batchJob.JobCount.Value;
                }

                // Shows the batch's JobCount, not the rows left after filtering; a JobCount of 12
                // gives "  12 " followed by the Device_View resource text.
                return string.Format("  {0} " + RMC.Resources.Device_View, count);
            }
        }

        public BatchJob BatchJob
        {
            get
            {
                return this.batchJob;
            }

            set
            {
                // Notifies only when a different instance is assigned.
                if (!(this.batchJob == value))
                {
                    this.batchJob = value;
                    this.RaisePropertyChanged(() => this.BatchJob);
                }
            }
        }

        public ICommand NavigationCommand
        {
            get
            {
                return this.navigationCommand;
            }

            set
            {
                if (value != this.navigationCommand)
                {
                    this.navigationCommand = value;
                    this.RaisePropertyChanged(() => this.NavigationCommand);
                }
            }
        }

        public ICommand CloseCommand { get; set; }

        /// <summary>
        /// Order matters: BatchJob is set before the breadcrumbs read its JobName, and ItemsSource
        /// is set before the view is built from it. A null jobs list is ignored by the setter, so
        /// the previous list is wrapped again.
        /// </summary>
        private void PopulateJobs(BatchJob batchJob, List<DetailJob> jobs)
        {
            this.BatchJob = batchJob;

            this.ItemsSource = jobs;

            // The breadcrumbs become exactly two entries, Job_View text then the batch name; the
            // view model's Navigate compares a clicked entry with Job_View.
            this.sections.Clear();
            this.sections.Add(RMC.Resources.Job_View);
            this.sections.Add(this.BatchJob.JobName);

            // Initial field of comfilter
            this.ComFilter.DataCollectionView = CollectionViewSource.GetDefaultView(this.ItemsSource);

            // Raised after all data is in place, so bindings re-read the count, view, breadcrumbs
            // and command together.
            this.RaisePropertyChanged(() => this.ResultCountInfo);
            this.RaisePropertyChanged(() => this.ItemsSourceCollectionView);
            this.RaisePropertyChanged(() => this.Sections);
            this.RaisePropertyChanged(() => this.NavigationCommand);
        }

        #region Filter

        public string FilterString
        {
            get
            {
                return this.filterString;
            }

            set
            {
                // Assigning null throws here because Equals is called on the new value; the
                // comparison is ordinal and case-sensitive.
                if (!value.Equals(this.filterString))
                {
                    this.filterString = value;
                    this.RaisePropertyChanged(() => this.FilterString);
                }
            }
        }

        private bool SearchingFilter(object item)
        {
            // With no search terms, every item passes.
            if (this.comFilter.SearchStrings.Count == 0)
            {
                return true;
            }

            var itemBehindData = item as DetailJob;

            // A null item throws here; a non-null item that is not a DetailJob passes this check
            // and throws in IsFilter instead.
            if (item == null)
            {
                throw new ArgumentNullException();
            }

            return this.IsFilter(itemBehindData, this.comFilter.SearchStrings);
        }

        private bool IsFilter(DetailJob data, IList<string> searchStrings)
        {
            if (data == null)
            {
                throw new ArgumentNullException();
            }

            // Terms are combined with AND: one failing term hides the item. With "radio" and
            // "-error", an item must contain "radio" in some field and "error" in none.
            foreach (var searchString in searchStrings)
            {
                if (searchString != null &&
                    this.FilterSingleString(searchString, data) == false)
                {
                    return false;
                }
            }

            return true;
        }

        private bool FilterSingleString(string input, DetailJob data)
        {
            // An empty term passes every item.
            if (string.IsNullOrEmpty(input))
            {
                return true;
            }

            var result = true;

            // A leading '-' inverts the term; a lone "-" has length 1, so it is searched for
            // literally.
            if (input.Length > 1 && input[0] == '-')
            {
                result = false;
                input = input.Substring(1);
            }

            // Fields are tried in order and the first hit returns result (true for a plain term,
            // false for a negated one); if no field hits, the method returns !result.
            var fieldInputString = data.ModelNumer;
            if (this.IsFind(input, fieldInputString))
            {
                return result;
            }

            fieldInputString = data.Alias;
            if (this.IsFind(input, fieldInputString))
            {
                return result;
            }

            fieldInputString = data.Template;
            if (this.IsFind(input, fieldInputString))
            {
                return result;
            }

            fieldInputString = data.SN;
            if (this.IsFind(input, fieldInputString))
            {
                return result;
            }

            fieldInputString = data.JobCruncherStatus;
            if (this.IsFind(input, fieldInputString))
            {
                return result;
            }

            if (data.ExecutedDate != null)
            {
                // The 'u' pattern gives yyyy-MM-dd HH:mm:ssZ; dropping the last four characters
                // removes ":ssZ", so a term matches the local time at minute precision.
                var localExecutedDate = data.ExecutedDate.Value.ToLocalTime();

                fieldInputString = localExecutedDate.GetDateTimeFormats('u')[0];
                
                fieldInputString = fieldInputString.Remove(fieldInputString.Length - 4);

                if (this.IsFind(input, fieldInputString))
                {
                    return result;
                }
            }

            fieldInputString = data.ErrorCode;
            if (this.IsFind(input, fieldInputString))
            {
                return result;
            }

            return !result;
        }

        private bool IsFind(string filterString, string fieldString)
        {
            // Case-insensitive ordinal substring test; a null or empty field never matches.
            return !string.IsNullOrEmpty(fieldString) && fieldString.IndexOf(filterString, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// Function of Search, called by search command
        /// </summary>
        /// <param name="inputString">string;The string used to search</param>
        public void Search(string inputString)
        {
            // Empty text clears filtering; any other text, including whitespace, goes to the
            // filter.
            if (inputString.Length > 0)
            {
                this.comFilter.Filter(inputString);
            }
            else
            {
                this.comFilter.ClearFilter();
            }

            this.RaisePropertyChanged(() => this.ResultCountInfo);
        }

        #endregion

        #region Data Action

        public void LoadData()
        {
            // Asks the service to reload the current BatchJob; this context changes only when the
            // service calls Populate.
            var jobService = this.Service as IBatchJobService;
            jobService.LoadDetail(this.BatchJob);
        }

        public void ClearData()
        {
            // Empties the list in place, so the collection view keeps wrapping the same instance;
            // no change notifications are raised.
            this.batchJob = null;
            this.itemSource.Clear();
        }

        #endregion
    }
}
