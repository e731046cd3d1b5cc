using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    public class SaveAsConfigurationViewModel : PopoupViewModelBase
    {
        #region Constructor

        /// <summary>
        /// Save as a single configuration
        /// </summary>
        /// <param name="eventAggregator"></param>
        /// <param name="serviceProxy"></param>
        /// <param name="saveAsConfigurationContext"></param>
        public SaveAsConfigurationViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy,
           SaveAsConfigurationContext saveAsConfigurationContext)
            : base(eventAggregator, serviceProxy)
        {
            SaveAsConfigurationContext = saveAsConfigurationContext;

            this.FieldCheckChangedCommand = new DelegateCommand<object[]>(this.FieldCheckChanged);
            this.SaveAsConfigurationCommand = new DelegateCommand(this.SaveAsConfiguration, this.CanSaveAsConfiguraion);
            SelectedAllCheckChangedCommand = new DelegateCommand<object>(this.SelectedAllCheckChanged);
            this.SaveAsConfigurationContext.PropertyChanged += new PropertyChangedEventHandler(this.SaveAsConfigurationContext_PropertyChanged);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the configuration contexts that will be saved as a configuration.
        /// </summary>
        /// <value>
        /// The configuration contexts.
        /// </value>
        public SaveAsConfigurationContext SaveAsConfigurationContext { get; set; }

        /// <summary>
        /// Gets the changed field.
        /// </summary>
        /// <value>
        /// The changed field.
        /// </value>
        public DelegateCommand<object[]> FieldCheckChangedCommand { get; private set; }

        /// <summary>
        /// Gets or sets the save configuration command.
        /// </summary>
        /// <value>
        /// The save configuration command.
        /// </value>
        public DelegateCommand SaveAsConfigurationCommand { get; set; }

        public DelegateCommand<object> SelectedAllCheckChangedCommand { get; set; }

        #endregion

        #region Private method

        /// <summary>
        /// Fields changed.
        /// </summary>
        /// <param name="paras">The paras.</param>
        private void FieldCheckChanged(object[] paras)
        {
            // paras holds the radio first and then its previous checked state, so true means it
            // was checked and is now being removed.
            var radio = (RadioBase)paras[0];
            if ((bool)paras[1])
            {
                this.SaveAsConfigurationContext.SelectedRadios.Remove(radio);
            }
            else
            {
                this.SaveAsConfigurationContext.SelectedRadios.Add(radio);
            }
        }

        /// <summary>
        /// Saves as configuration.
        /// </summary>
        public void SaveAsConfiguration()
        {
            try
            {
                // The dialog closes before the save runs; on failure the context is published
                // again so the dialog reopens with the same entries.
                this.CloseCommand.Execute();
                bool result = (bool)this.ServiceProxy.CommandHandler.SaveAsConfigurationCommand.Execute(new object[] { this.SaveAsConfigurationContext });
                if (result)
                {
                    // Only a successful save clears the cancelled flag, so callers can tell
                    // whether anything was saved.
                    this.SaveAsConfigurationContext.IsCanclled = false;
                }
                else
                {
                    this.EventAggregator.GetEvent<ShowSaveAsConfigurationDialogRequestedEvent>().Publish(this.SaveAsConfigurationContext);
                }
            }
            catch (Exception ex)
            {
                // The message combines the handled exception text with a fixed resource line,
                // separated by a CRLF.
                this.SaveAsConfigurationContext.ExceptionMessage = string.Format(CultureInfo.CurrentCulture, "{0}\r\n{1}",
                        ExceptionHandler.Receive(ex), Resources.RMC_Views_SaveAsConfiguration_ExportConfiguration);
                this.EventAggregator.GetEvent<ShowSaveAsConfigurationDialogRequestedEvent>().Publish(this.SaveAsConfigurationContext);
            }
        }

        #endregion

        #region helper

        /// <summary>
        /// Selecteds the all check changed.
        /// </summary>
        /// <param name="parameters">The select all check, optionally with the records to select.</param>
        private void SelectedAllCheckChanged(object parameters)
        {
            // Takes either a bare bool? or an object array of { bool?, List<UIModelBase> } that
            // limits selection to the given records.
            object[] paras = parameters as object[];
            bool? selectAllCheck;
            List<UIModelBase> records;
            if (paras == null)
            {
                selectAllCheck = (bool?)parameters;
                // A null (mixed) state counts as unchecked and clears the whole selection.
                if (selectAllCheck ?? false)
                {
                    foreach (var radio in this.SaveAsConfigurationContext.Radios)
                    {
                        // Adds every radio without clearing first, so any radio already selected
                        // is added again unless SelectedRadios ignores duplicates.
                        this.SaveAsConfigurationContext.SelectedRadios.Add(radio);
                    }
                }
                else
                {
                    this.SaveAsConfigurationContext.SelectedRadios.Clear();
                }
            }
            else
            {
                selectAllCheck = (bool?)paras[0];
                records = paras[1] as List<UIModelBase>;
                if (selectAllCheck ?? false)
                {
                    foreach (var record in records)
                    {
                        // Records that are not RadioBase are added as null.
                        this.SaveAsConfigurationContext.SelectedRadios.Add(record as RadioBase);
                    }
                }
                else
                {
                    this.SaveAsConfigurationContext.SelectedRadios.Clear();
                }
            }
        }

        /// <summary>
        /// Determines whether this instance [can save as configuration].
        /// </summary>
        /// <returns>If can save as configuration, it will return true, else return false</returns>
        public bool CanSaveAsConfiguraion()
        {
            try
            {
                // Whether OK is enabled is decided by the shared command handler from the whole
                // context, not by this dialog.
                return this.ServiceProxy.CommandHandler.SaveAsConfigurationCommand.CanExecute(new object[] { this.SaveAsConfigurationContext });
            }
            catch (Exception ex)
            {
                // Any exception while checking disables OK instead of breaking the binding.
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        /// <summary>
        /// Handles the PropertyChanged event of the SaveAsConfigurationContext control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs" /> instance containing the event data.</param>
        private void SaveAsConfigurationContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Skipping this property stops clearing the message from raising this handler again
            // for itself.
            if (e.PropertyName == "ExceptionMessage")
            {
                return;
            }
            // Any other edit clears the previous error and asks the OK button to re-evaluate
            // whether it is enabled.
            this.SaveAsConfigurationContext.ExceptionMessage = string.Empty;
            this.SaveAsConfigurationCommand.RaiseCanExecuteChanged();
        }

        #endregion

    }
}
