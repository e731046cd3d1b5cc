/*
 * View model for the spell-check results popup, built around the context returned by
 * SpellCheckSummariesContext.GetInstance. Any property change on that context makes the cancel
 * command check again whether it is enabled. Each command passes its work to the matching command
 * on ServiceProxy.CommandHandler, wrapping its argument in an object array. Exceptions go to
 * ExceptionHandler.Receive instead of propagating. Filtering joins the context's filter option and
 * search text into one string. Help uses SelectedSpellCheckResult, which the view sets from the
 * grid selection.
 */
using System;
using System.Globalization;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Global;
using System.Windows;
using Pritatro.CommonCPS.RadioManagement.LocalService;

namespace Pritatro.CommonCPS.RadioManagement.Common
{
    public class SpellCheckResultsViewModel : PopoupViewModelBase
    {
        #region Constructor
        /// <summary>
        /// Model of the spell check results.
        /// </summary>
        /// <param name="eventAggregator"></param>
        /// <param name="serviceProxy"></param>
        public SpellCheckResultsViewModel(IEventAggregator eventAggregator, Infrastructure.ServiceProxy serviceProxy)
            : base(eventAggregator, serviceProxy)
        {

            SpellCheckSummarysContext = SpellCheckSummariesContext.GetInstance();
            // Any property change, whatever its name, re-queries CanCancelChecking, so the cancel
            // button follows the context's state.
            SpellCheckSummarysContext.PropertyChanged += SpellCheckSummarysContext_PropertyChanged;

            CancelCheckingCommand = new DelegateCommand(CancelChecking, CanCancelChecking);
            FilterResultsCommand = new DelegateCommand(FilterResults);

            FocusOnRadioFeautreFieldCommand = new DelegateCommand<object>(FocusOnRadioFeautreField);
            ResetFieldValueCommand = new DelegateCommand<object>(ResetFieldValue);

            ShowHelpCommand = new DelegateCommand(ShowHelpView);
        }

        #endregion Constructor

        #region Public Property

        public SpellCheckSummariesContext SpellCheckSummarysContext { get; private set; }

        /// <summary>
        /// The view's selection handler writes this property, and ShowHelpView reads it.
        /// </summary>
        public SpellCheckResultItem SelectedSpellCheckResult { get; set; }

        #endregion  Public Property

        #region Command implementation

        /// <summary>
        /// Gets the Cancel Checking Command.
        /// </summary>
        public DelegateCommand CancelCheckingCommand { get; private set; }

        public DelegateCommand FilterResultsCommand { get; private set; }

        public DelegateCommand<object> FocusOnRadioFeautreFieldCommand { get; private set; }

        public DelegateCommand<object> ResetFieldValueCommand { get; private set; }

        public DelegateCommand ShowHelpCommand { get; private set; }

        #endregion 

        #region Private Method
        /// <summary>
        /// <para>
        ///    Filters the spell check results by the filter option and search text.
        /// </para>
        /// </summary>
        /// <param name="para">default parameters</param>
        protected override void Search(object[] para)
        {
            var value = para[0];
            // A null first element means the value comes from the context's SearchText;
            // FilterResults always passes null for it.
            if (value == null)
            {
                value = SpellCheckSummarysContext.SearchText;
            }
            string filter = SpellCheckSummarysContext.FilterOption.ToString();
            // The filter option and the value are joined by a fixed separator literal. For
            // example, an option that renders as "A" and a value of "abc" give "A", then the
            // separator, then "abc".
            string searchText = string.Format(CultureInfo.InvariantCulture, "{0}{1}{2}", filter, "[$%#@**!@#^%$&]", value);
            // The caller's array is overwritten in place, and every later element, such as the
            // result list from FilterResults, passes through unchanged.
            para[0] = searchText;
            var parameters = new System.Collections.ArrayList(para);
            ServiceProxy.CommandHandler.FilterCommand.Execute(parameters.ToArray());
        }

        private void ShowHelpView()
        {
            string fieldname = string.Empty;
            if (SelectedSpellCheckResult != null)
            {
                // The help field name comes from the selected result's ArrayFieldPath. When
                // nothing is selected, the event is still published, with an empty string.
                fieldname = LocalServiceProxy.GetInstance().LocalService.ParseFieldPath(SelectedSpellCheckResult.ArrayFieldPath);
            }
            EventAggregator.GetEvent<ShowHelpWindowRequestedEvent>().Publish(fieldname);
        }

        private void CancelChecking()
        {
           
            try
            {
                this.ServiceProxy.CommandHandler.CancelSpellCheckCommand.Execute(new object[] { SpellCheckSummarysContext });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        private void FilterResults()
        {
            
            try
            {
                // The first slot is left null so that Search falls back to the context's
                // SearchText.
                var objs = new object[] { null, SpellCheckSummarysContext.SpellCheckResults };
                this.Search(objs);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        private void FocusOnRadioFeautreField(object obj)
        {
            try
            {
                // A null item runs no navigation at all.
                if (obj != null)
                {
                    this.ServiceProxy.CommandHandler.NavigateToFieldBySpellCheckCommand.Execute(new object[] { obj });
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        private void ResetFieldValue(object obj)
        {
            
            try
            {
                this.ServiceProxy.CommandHandler.ResetFieldCommand.Execute(new object[] { obj });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex,true);
            }
        }

        private bool CanCancelChecking()
        { 
            try
            {
                // CanExecute gets the same argument that Execute gets in CancelChecking, so the
                // enabled state reflects what the cancel would actually receive. Any exception
                // reports the command as disabled.
                return this.ServiceProxy.CommandHandler.CancelSpellCheckCommand.CanExecute(new object[] { SpellCheckSummarysContext });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private void SpellCheckSummarysContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.CancelCheckingCommand.RaiseCanExecuteChanged();
        }
        #endregion Private Method
    }
}
