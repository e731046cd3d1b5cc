/*
 * View model for a popup that picks radio pairs to receive a template and then applies it. The
 * selection lives in the shared context's SelectedRadioPairs. FieldCheckChangedCommand changes it
 * one pair at a time, and SelectedAllCheckChangedCommand replaces or clears it wholesale. Any
 * change to that collection or to another context property clears the shown error and asks the
 * command handler again whether the apply command can run. Applying hands the context to the
 * handler's ApplyTemplatetoRelatedRadiosCommand and closes the popup on success, or leaves it open
 * with the error text on failure.
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Template
{
    public class ApplyTemplatetoRelatedRadiosViewModel : PopoupViewModelBase
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="eventAggregator">Event aggregator.</param>
        /// <param name="commandHandler">Command handler.</param>
        public ApplyTemplatetoRelatedRadiosViewModel(IEventAggregator eventAggregator,
            ICommandHandler commandHandler,
            ApplyTemplatetoRelatedRadiosContext applyTemplatetoRelatedRadiosContext
            )
            : base(eventAggregator, commandHandler)
        {
            // The same context object is what the command handler receives whole, both when
            // checking and when applying.
            this.ApplyTemplatetoRelatedRadiosContext = applyTemplatetoRelatedRadiosContext;
            this.ApplyTemplatetoRelatedRadiosContext.SelectedRadioPairs.CollectionChanged += SelectedRadioPairs_CollectionChanged;

            // 注册各种 DelegateCommand
            FieldCheckChangedCommand = new DelegateCommand<object[]>(this.FieldCheckChanged);
            // CanSelectRelatedRadios is queried again only when RaiseCanExecuteChanged is called,
            // which both event handlers below do on each relevant change.
            SelectRelatedRadiosCommand = new DelegateCommand(this.SelecteRelatedRadios, this.CanSelectRelatedRadios);
            this.SelectedAllCheckChangedCommand = new DelegateCommand<object>(this.SelectedAllCheckChanged);

            this.ApplyTemplatetoRelatedRadiosContext.PropertyChanged += ApplyTemplatetoRelatedRadiosContext_PropertyChanged;
        }

        #region 外部参数
        public ApplyTemplatetoRelatedRadiosContext ApplyTemplatetoRelatedRadiosContext { get; set; }
        #endregion
        #region DelegateCommand

        /// <summary>
        /// Template选择/未选择的命令
        /// </summary>
        public DelegateCommand<object[]> FieldCheckChangedCommand { get; private set; }
        public DelegateCommand SelectRelatedRadiosCommand { get; private set; }
        public DelegateCommand<object> SelectedAllCheckChangedCommand { get; private set; }
        #endregion

        #region Event Handler

        void SelectedRadioPairs_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // A change in the selection makes any earlier error stale.
            this.ApplyTemplatetoRelatedRadiosContext.ExceptionMessage = string.Empty;
            this.SelectRelatedRadiosCommand.RaiseCanExecuteChanged();
        }

        void ApplyTemplatetoRelatedRadiosContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Setting ExceptionMessage below raises this event again; returning here stops that
            // loop and keeps a freshly set error from being wiped at once.
            if (e.PropertyName == "ExceptionMessage")
            {
                return;
            }
            this.ApplyTemplatetoRelatedRadiosContext.ExceptionMessage = string.Empty;
            this.SelectRelatedRadiosCommand.RaiseCanExecuteChanged();
        }


        #endregion
        private void FieldCheckChanged(object[] paras)
        {
            // paras holds the pair and a check flag; a true flag removes the pair, false adds it,
            // and no check for an existing entry is made here.
            var newRadioGroup = paras[0] as TemplateRadioPair;

            if ((bool)paras[1])
            {
                this.ApplyTemplatetoRelatedRadiosContext.SelectedRadioPairs.Remove(newRadioGroup);
            }
            else
            {
                this.ApplyTemplatetoRelatedRadiosContext.SelectedRadioPairs.Add(newRadioGroup);
            }
        }

        /// <summary>
        /// Selects the relatedRadios.
        /// </summary>
        private void SelecteRelatedRadios()
        {
            try
            {
                // The handler gets the context wrapped in a one-element array, the same shape
                // CanSelectRelatedRadios passes.
                this.CommandHandler.ApplyTemplatetoRelatedRadiosCommand.Execute(new object[] { this.ApplyTemplatetoRelatedRadiosContext });
                // Reached only if Execute did not throw, so a failed apply leaves the popup open.
                this.CloseCommand.Execute();
            }
            catch (Exception exception)
            {
                // Because the PropertyChanged handler ignores ExceptionMessage, this text stays
                // visible until some other change clears it.
                this.ApplyTemplatetoRelatedRadiosContext.ExceptionMessage = ExceptionHandler.Receive(exception, false, false);
            }
        }

        private void SelectedAllCheckChanged(object parameters)
        {
            // Accepts either a bare nullable flag, as the view sends, or an array of a flag and a
            // list of items.
            var paras = parameters as object[];
            if (paras == null)
            {
                // A null parameter or null flag reads as false and clears the selection; true adds
                // every pair in RadioPairs on top of whatever is already selected.
                if (((bool?)parameters).GetValueOrDefault())
                {
                    foreach (var c in this.ApplyTemplatetoRelatedRadiosContext.RadioPairs)
                    {
                        this.ApplyTemplatetoRelatedRadiosContext.SelectedRadioPairs.Add(c);
                    }
                }
                else
                {
                    this.ApplyTemplatetoRelatedRadiosContext.SelectedRadioPairs.Clear();
                }
            }
            else
            {
                bool? operationStatus = (bool?)paras[0];
                List<UIModelBase> packages = paras[1] as List<UIModelBase>;
                // A null status also falls through to clearing.
                if (operationStatus.GetValueOrDefault())
                {
                    // When the collection is an ObservableCollectionFast, the list replaces its
                    // content in one Reset call; otherwise items are appended one by one to the
                    // existing selection.
                    var selectedRadioPairs = this.ApplyTemplatetoRelatedRadiosContext.SelectedRadioPairs as ObservableCollectionFast<TemplateRadioPair>;
                    if (selectedRadioPairs == null)
                    {
                        foreach (var m in packages)
                        {
                            this.ApplyTemplatetoRelatedRadiosContext.SelectedRadioPairs.Add(m as TemplateRadioPair);
                        }
                    }
                    else
                    {
                        List<TemplateRadioPair> lstSelecteds = new List<TemplateRadioPair>();
                        foreach (var m in packages)
                        {
                            lstSelecteds.Add(m as TemplateRadioPair);
                        }
                        selectedRadioPairs.Reset(lstSelecteds);
                    }
                }
                else
                {
                    this.ApplyTemplatetoRelatedRadiosContext.SelectedRadioPairs.Clear();
                }
            }
        }

        private bool CanSelectRelatedRadios()
        {
            try
            {
                // Exceptions are reported and turned into false, so a failing check disables the
                // command instead of escaping from the can-execute query.
                return this.CommandHandler.ApplyTemplatetoRelatedRadiosCommand.CanExecute(new object[] { this.ApplyTemplatetoRelatedRadiosContext });
            }
            catch (Exception exception)
            {
                ExceptionHandler.Receive(exception, false, false);
                return false;
            }
        }

    }
}
