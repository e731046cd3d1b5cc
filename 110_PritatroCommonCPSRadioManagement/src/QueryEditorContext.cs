using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the query editor and its naming and copy dialogs.
    /// </summary>
    public class QueryEditorContext : ContextBase
    {
        private string tempQueryName;

        public QueryEditorContext()
        {
            this.SelectedQueryConditions = new ObservableCollection<QueryCondition>();
        }

        public Query Query { get; set; }

        /// <summary>
        /// The root of the query's condition tree; its children are the conditions and groups.
        /// </summary>
        public QueryCondition RootQueryCondition { get; set; }

        public ObservableCollection<QueryCondition> SelectedQueryConditions { get; private set; }

        /// <summary>
        /// The name typed in the set-query-name dialog, before it is given to the query.
        /// </summary>
        public string TempQueryName
        {
            get { return this.tempQueryName; }
            set
            {
                if (value != this.tempQueryName)
                {
                    this.tempQueryName = value;
                    this.RaisePropertyChanged(() => this.TempQueryName);
                }
            }
        }

        public bool SetQuerynameSuccess { get; set; }

        public bool IsNewQuery { get; set; }

        public bool IsQueryTypeChose { get; set; }

        /// <summary>
        /// Whether the query has unsaved changes, as its root condition records them.
        /// </summary>
        public bool DirtyFlag
        {
            get { return this.RootQueryCondition != null && this.RootQueryCondition.DirtyFlag; }
        }

        private ObservableCollection<RadioBase> radios;
        private ObservableCollection<Configuration> configurations;
        private ObservableCollection<Set> sets;

        /// <summary>
        /// What the last run of the query found, by the query's type: radios, configurations or
        /// sets.
        /// </summary>
        public ObservableCollection<RadioBase> Radios
        {
            get { return this.radios; }
            set
            {
                this.radios = value;
                this.RaisePropertyChanged(() => this.Radios);
            }
        }

        public ObservableCollection<Configuration> Configurations
        {
            get { return this.configurations; }
            set
            {
                this.configurations = value;
                this.RaisePropertyChanged(() => this.Configurations);
            }
        }

        public ObservableCollection<Set> Sets
        {
            get { return this.sets; }
            set
            {
                this.sets = value;
                this.RaisePropertyChanged(() => this.Sets);
            }
        }
    }
}
