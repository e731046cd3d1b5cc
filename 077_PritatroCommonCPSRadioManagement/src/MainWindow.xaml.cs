using System;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    using System.ComponentModel.Composition;
    using System.Globalization;
    using System.Windows;
    using Microsoft.Practices.Prism.Regions;
    using Pritatro.CommonCPS.RadioManagement.Controls;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.ResourceRepository;

    public partial class MainViewModel : ViewModelBase
    {
        #region Methods

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            // define export command delegation. export command is been invoked in product menu bar
            this.CommandProxy.ExportConfigurationCommand = new Microsoft.Practices.Prism.Commands.DelegateCommand(this.ExportConfiguration, this.CanExportConfiguration);

            // Called after the export command is assigned, so the base navigation logic already
            // sees the new command.
            base.OnNavigatedTo(navigationContext);

            // Null when the navigation request carries no "ConfigurationID" parameter; that is
            // what selects the load-by-radio path below.
            string configurationID = navigationContext.Parameters["ConfigurationID"];
            try
            {
                if (configurationID == null)
                {
                    // we use radio to load configuration if there is no configuration id
                    this.Configuration = this.ServiceProxy.ConfigEditorService.LoadConfigurationByRadioID(navigationContext.Parameters["RadioID"]);
                }
                else
                {
                    // otherwise using configuration id to load configuration
                    this.Configuration = this.ServiceProxy.ConfigEditorService.LoadConfigurationByID(configurationID);
                }

                // Reads the backing field, which the property setter above is expected to have
                // filled. A configuration without an ID has no radio count to query, so no status
                // message is shown.
                if (this.configuration != null && this.configuration.ID.HasValue)
                {
                    int radioCount = this.ServiceProxy.ConfigEditorService.GetConfigurationRadioCount(this.configuration.ID.ToString());
                    string message = Resources.RMC_Status_RadioCount + radioCount.ToString(CultureInfo.CurrentCulture);

                    this.ReportInformation(message);
                }
            }
            catch (Exception ex)
            {
                // Any load or count failure is reported and leaves the screen with no
                // configuration, so the setup block below is skipped.
                ExceptionHandler.Receive(ex, true);
                this.Configuration = null;
            }

            // Runs after the try block so it sees either the loaded configuration or null after a
            // failure, never a half-handled state.
            if (this.configuration != null)
            {
                // Handlers are added on every navigation to this view. If the same configuration
                // instance comes back, it would be subscribed more than once.
                this.configuration.ActiveSetCategoryChanging += this.configuration_ActiveSetCategoryChanging;
                this.configuration.PropertyChanged += this.configuration_PropertyChanged;

                // if user navigated away from configuration view and back, we will always see selected first set category
                this.configuration.ActiveSetCategory = this.configuration.TopSetCategories.FirstOrDefault(x => x.Name == "Root");

                // fire an event to update for changelist pane tab header quantity
                this.EventAggregator.GetEvent<Events.NeedUpdateValidationPaneTagRequestedEvent>().Publish(DockPanelNames.ChangeList);
            }
        }

        private static readonly string ConfigurationSection = System.Guid.NewGuid().ToString();

        private static readonly string RootSection = System.Guid.NewGuid().ToString();
        #endregion Methods
    }

    /// <summary>
    /// Defines the <see cref="ModuleConfigurationEditor" />.
    /// </summary>
    public class ModuleConfigurationEditor
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ModuleConfigurationEditor"/> class.
        /// </summary>
        public ModuleConfigurationEditor()
        {
        }

        #endregion Constructors
    }
}
