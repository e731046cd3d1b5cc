using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.ComponentModel;


namespace Pritatro.CommonCPS.RadioManagement.DataMining
{
    /// <summary>
    /// Choose the type to search to save the query
    /// </summary>
    public class ChooseQueryTypeViewModel : PopoupViewModelBase
    {
        #region Fields

        /// <summary>
        /// Choose query
        /// </summary>
        private DelegateCommand _chooseQueryTypeCommand;

        /// <summary>
        /// Query Editor Context
        /// </summary>
        private QueryEditorContext _queryEditorContext;

        #endregion

        #region Constructor
        /// <summary>
        /// Default Constructor
        /// </summary>
        /// <param name="queryEditorContext"></param>
        /// <param name="eventAggregator"></param>
        /// <param name="serviceProxy"></param>
        public ChooseQueryTypeViewModel(
            IEventAggregator eventAggregator,
            ServiceProxy serviceProxy,
            QueryEditorContext queryEditorContext
        )
            : base(eventAggregator, serviceProxy)
        {
            this.QueryEditorContext = queryEditorContext;
            this.ChooseQueryTypeCommand = new DelegateCommand(this.ChooseQueryType, this.CanChooseQueryType);

            // Subscribes to the Query itself rather than the context, because the chosen type
            // lives on Query.
            this.QueryEditorContext.Query.PropertyChanged += new PropertyChangedEventHandler(Query_PropertyChanged);
        }
        #endregion

        #region Public properties

        /// <summary>
        /// Ok command
        /// </summary>
        public DelegateCommand ChooseQueryTypeCommand
        {
            get { return _chooseQueryTypeCommand; }
            private set { _chooseQueryTypeCommand = value; }
        }

        /// <summary>
        /// Query Editor Context
        /// </summary>
        public QueryEditorContext QueryEditorContext
        {
            get { return _queryEditorContext; }
            private set { _queryEditorContext = value; }
        }
        #endregion

        #region Private methods
        /// <summary>
        /// check if it is OK to choose query type
        /// </summary>
        /// <returns></returns>
        private bool CanChooseQueryType()
        {
            // A type can always be chosen. The re-query on Query changes keeps the button state in
            // step if this rule ever becomes conditional.
            return true;
        }

        /// <summary>
        /// choose the query type
        /// </summary>
        private void ChooseQueryType()
        {
            try
            {
                // Copies the chosen type onto the root condition so the condition tree searches
                // for the same kind of item as the query.
                this.QueryEditorContext.RootQueryCondition.QueryType = this.QueryEditorContext.Query.QueryType;
            }
            catch { }
            // The type is marked as chosen and the popup closes even if the copy above threw.
            this.QueryEditorContext.IsQueryTypeChose = true;
            this.CloseCommand.Execute();
        }

        private void Query_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.ChooseQueryTypeCommand.RaiseCanExecuteChanged();
        }
        #endregion
    }
}
