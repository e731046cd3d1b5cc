/*
 * Lists job containers filtered by the FilterOption navigation parameter and lets the user delete
 * them or open one. OnNavigatedTo parses the option and reloads through the local service, except
 * on return from a detail view with the same option, where it keeps the current Items and
 * selection. Every load publishes ResetOptionFilterForJobViewEvent with true so that MainViewModel
 * shows the option filter again. Deletion goes through the CommandHandler's
 * DeleteJobContainerCommand with the current selection. That command's can-execute state is
 * re-evaluated on every selection change.
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows.Data;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Job
{
    [Export]
    public class JobsViewModel : TableViewModelBase<JobContainer>
    {
        /// <summary>
        /// Holds the option last loaded; it starts as All, the enum's zero value. OnNavigatedTo
        /// compares it with the incoming option to decide whether to reload.
        /// </summary>
        private FilterOption filterOption;

        #region Init

        [ImportingConstructor]
        public JobsViewModel(IEventAggregator eventAggregator) : base(eventAggregator)
        {
            this.DeleteJobsCommand = new DelegateCommand(DeleteJobs, CanDeleteJobs);
            this.ShowDetailsCommand = new DelegateCommand<JobContainer>(ShowDetails);
        }

        #endregion

        #region Public Properities

        public DelegateCommand DeleteJobsCommand { get; private set; }

        public DelegateCommand<JobContainer> ShowDetailsCommand { get; private set; }

        #endregion

        #region Commands

        private void DeleteJobs()
        {
            try
            {
                // The whole selection is passed unchanged to the shared command. Any failure goes
                // to ExceptionHandler.
                ServiceProxy.CommandHandler.DeleteJobContainerCommand.Execute(base.SelectedItems);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        private void ShowDetails(JobContainer jobContainer)
        {
            List<string> navParameters = new List<string>();
            // Parameters are "key=value" strings. JobDetailsViewModel.OnNavigatedTo reads them
            // back as Parameters["ID"] and Parameters["Name"].
            navParameters.Add("ID=" + jobContainer.ID.ToString());
            navParameters.Add("Name=" + jobContainer.ContainerName);
            // Containers marked ForReadWrite open the programming details view; all others open
            // the operational one.
            if (jobContainer.ForReadWrite)
            {
                NavigationHelper.Go("ProgrammingDetailsView", navParameters);
            }
            else
            {
                NavigationHelper.Go("OperationalDetailsView", navParameters);
            }
        }

        private bool CanDeleteJobs()
        {
            try
            {
                return ServiceProxy.CommandHandler.DeleteJobContainerCommand.CanExecute(base.SelectedItems);
            }
            catch (Exception ex)
            {
                // A failing check disables the command instead of propagating.
                ExceptionHandler.Receive(ex, false);
                return false;
            }
        }

        #endregion

        #region Helpers

        protected override void Refresh()
        {
            LoadJobContainers(filterOption);
        }

        protected override void SaveItem(object[] parameters)
        {

        }

        protected override void OnSelectedItemsCollectionChanged()
        {
            base.OnSelectedItemsCollectionChanged();
            // Keeps the delete command's enabled state in step with the selection.
            this.DeleteJobsCommand.RaiseCanExecuteChanged();
        }

        protected override bool IsGoingToDetail(NavigationContext navigationContext)
        {
            // The match is a case-insensitive prefix match, so a URI carrying a query, such as
            // "ProgrammingDetailsView?ID=...", still counts as going to a detail view.
            string destinationViewId = navigationContext.Uri.ToString();
            if (destinationViewId.StartsWith(
                    "OperationalDetailsView", StringComparison.OrdinalIgnoreCase) ||
                destinationViewId.StartsWith(
                    "ProgrammingDetailsView", StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            return false;
        }

        protected override bool IsComingBackFromDetail(NavigationContext navigationContext)
        {
            // JobDetailsViewModel.OnNavigatedFrom sets this value. The comparison here is exact
            // and case-sensitive.
            string detailId = navigationContext.Parameters["SourceView"];
            if (detailId == "OperationalDetailsView" || detailId == "ProgrammingDetailsView")
            {
                return true;
            }

            return false;
        }

        private void LoadJobContainers(FilterOption filterOption)
        {
            try
            {
                // Operational calls GetJobContainers(false), Programming calls
                // GetJobContainers(true), and All uses the parameterless overload.
                switch(filterOption)
                {
                    case Pritatro.CommonCPS.RadioManagement.Job.FilterOption.Operational:
                        Items = CollectionViewSource.GetDefaultView(
                            ServiceProxy.LocalService.GetJobContainers(false));
                        break;

                    case Pritatro.CommonCPS.RadioManagement.Job.FilterOption.Programming:
                        Items = CollectionViewSource.GetDefaultView(
                            ServiceProxy.LocalService.GetJobContainers(true));
                        break;

                    default:
                        Items = CollectionViewSource.GetDefaultView(
                            ServiceProxy.LocalService.GetJobContainers());
                        break;
                }

                // Publishing true makes the option filter visible again, undoing the false that
                // JobDetailsViewModel publishes.
                EventAggregator.GetEvent<ResetOptionFilterForJobViewEvent>().Publish(true);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);
            // The parameter must be a FilterOption member name such as "Programming"; any other
            // text makes Enum.Parse throw.
            FilterOption option = (FilterOption)Enum.Parse(typeof(FilterOption), navigationContext.Parameters["FilterOption"]);
            if(IsComingBackFromDetail(navigationContext)&&Items!=null)
            {
                // With the same option, for example Operational before and after the detail view,
                // the existing list is rebound and the selection and delete state are refreshed
                // without a service call. A different option, such as All, reloads instead.
                if(filterOption.Equals(option))
                {
                    EventAggregator.GetEvent<ResetOptionFilterForJobViewEvent>().Publish(true);
                    RaisePropertyChanged(() => Items);
                    RaisePropertyChanged(() => SelectedItems);
                    OnSelectedItemsCollectionChanged();

                }
                else
                {
                    filterOption = option;
                    LoadJobContainers(filterOption);
                }
            }
            else
            {
                // This branch runs on a first visit, when Items is still null, or when the
                // previous view was not a detail view.
                filterOption = option;
                LoadJobContainers(filterOption);
            }
        }

        #endregion
    }
}
