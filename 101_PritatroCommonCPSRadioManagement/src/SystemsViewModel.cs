/*
 * Shows the PCR systems of one group as a table and opens a system's details. OnNavigatedTo stores
 * the GroupID navigation parameter, loads that group's systems from the local service into a
 * default collection view, and records SystemsView as the active main view; Refresh reloads with
 * the stored group. ShowDetails passes the group and the chosen system's id, alias and subtype
 * name as parameters to SystemDetailsView.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows.Data;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.PCRSystem
{
    [Export]
    public class SystemsViewModel : TableViewModelBase<PCRSystemInfo>
    {
        /// <summary>
        /// Null until the first navigation; Refresh and ShowDetails reuse whatever group was last
        /// navigated to.
        /// </summary>
        private string groupID;

        /// <summary>
        /// Gets or sets the show details command.
        /// </summary>
        /// <value>The show details command.</value>
        public DelegateCommand<PCRSystemInfo> ShowDetailsCommand { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SystemsViewModel" /> class.
        /// </summary>
        [ImportingConstructor]
        public SystemsViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
            ShowDetailsCommand = new DelegateCommand<PCRSystemInfo>(ShowDetails);
        }

        /// <summary>
        /// Shows the details.
        /// </summary>
        /// <param name="info">The system info.</param>
        private void ShowDetails(PCRSystemInfo info)
        {
            // Enum.GetName returns the member name, or null when SubSystemType matches no
            // PcrSystemSubType member.
            string subSystemType = Enum.GetName(typeof(PcrSystemSubType), info.SubSystemType);
            List<string> parameters = new List<string>();
            parameters.Add("GroupID=" + UrlEncode(groupID));
            parameters.Add("SystemID=" + UrlEncode(info.SystemId));
            parameters.Add("Name=" + UrlEncode(info.DMR3SystemAlias));
            parameters.Add("SubSystemType=" + UrlEncode(subSystemType));
            NavigationHelper.Go("SystemDetailsView", parameters);
        }

        protected override void Refresh()
        {
            LoadSystems();
        }

        protected override void SaveItem(object[] parameters)
        {
        }

        private void LoadSystems()
        {
            try
            {
                // On failure the error goes to ExceptionHandler.Receive and Items keeps its
                // previous view.
                Items = CollectionViewSource.GetDefaultView(ServiceProxy.LocalService.GetPCRSystemInfos(groupID));
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e, true);
            }

        }

        #region IChangeTrackingViewModel Members

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            // The base handling runs first, then the group is read and its systems loaded before
            // SystemsView is recorded as active.
            base.OnNavigatedTo(navigationContext);
            groupID = navigationContext.Parameters["GroupID"];
            LoadSystems();
            RuntimeInfo.ActiveMainView = "SystemsView";
        }

        #endregion
    }
}
