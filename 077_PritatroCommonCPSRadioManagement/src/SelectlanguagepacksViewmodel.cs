/*
 * Backs a popup for choosing language packs to add to a set: checkbox commands edit
 * AddLPContext.SelectedLPs, and SelectLanguagePackCommand hands the whole context to the proxy's
 * AddOneSet command. A change to the selection collection clears the error text and re-queries
 * whether AddOneSet can run. Any context property change other than ExceptionMessage does the
 * same. The selection therefore drives the command's enabled state.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    public class SelectLanguagePacksViewModel : PopoupViewModelBase
    {
        private AddLPContext addLPContext;

        public AddLPContext AddLPContext
        {
            get { return addLPContext; }
            set { addLPContext = value; }
        }

        public DelegateCommand<object[]> FieldCheckChangedCommand { get; private set; }

        public DelegateCommand SelectLanguagePackCommand { get; private set; }

        public DelegateCommand<object> SelectedAllCheckChangedCommand { get; private set; }

        public SelectLanguagePacksViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, AddLPContext addLPContext)
            : base(eventAggregator, serviceProxy)
        {
            this.AddLPContext = addLPContext;
            this.AddLPContext.SelectedLPs.CollectionChanged += this.SelectedLanguagePacks_CollectionChanged;
            this.FieldCheckChangedCommand = new DelegateCommand<object[]>(this.FieldCheckChanged);
            this.SelectLanguagePackCommand = new DelegateCommand(this.SelectLanguagePack, this.CanSelectLanguagePack);
            this.SelectedAllCheckChangedCommand = new DelegateCommand<object>(this.SelectedAllCheckChanged);
            this.AddLPContext.PropertyChanged += this.AddLPContext_PropertyChanged;
        }

        private void SelectedLanguagePacks_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.AddLPContext.ExceptionMessage = string.Empty;
            this.SelectLanguagePackCommand.RaiseCanExecuteChanged();
        }

        private void AddLPContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ExceptionMessage")
            {
                return;
            }

            this.AddLPContext.ExceptionMessage = string.Empty;
            this.SelectLanguagePackCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Expects paras[0] as a LanguagePackItems and paras[1] as a bool; a true flag removes the
        /// item from the selection and false adds it, and other shapes throw on the casts.
        /// </summary>
        private void FieldCheckChanged(object[] paras)
        {
            var dataContext = (AddLPContext.LanguagePackItems)paras[0];
            if ((bool)paras[1])
            {
                this.AddLPContext.SelectedLPs.Remove(dataContext);
            }
            else
            {
                this.AddLPContext.SelectedLPs.Add(dataContext);
            }

            this.SelectLanguagePackCommand.RaiseCanExecuteChanged();
        }

        private void SelectLanguagePack()
        {
            try
            {
                // The close command runs before AddOneSet, so an exception from AddOneSet is
                // recorded on the context after CloseCommand has already executed.
                this.CloseCommand.Execute();
                this.ServiceProxy.CommandHandler.AddOneSet.Execute(new object[] { this.AddLPContext });
            }
            catch (Exception ex)
            {
                this.AddLPContext.ExceptionMessage = ExceptionHandler.Receive(ex);
            }
        }

        private void SelectedAllCheckChanged(object parameters)
        {
            // Accepts either a bare nullable bool that applies to all of LPCollection, or an array
            // of the nullable bool and a List<UIModelBase> naming the items to add.
            object[] paras = parameters as object[];
            if (paras == null)
            {
                bool? isChecked = (bool?)parameters;
                // True only when the box is checked; false and the indeterminate null both clear
                // the selection.
                if (isChecked.GetValueOrDefault() && isChecked.HasValue)
                {
                    foreach (var item in AddLPContext.LPCollection)
                    {
                        this.AddLPContext.SelectedLPs.Add(item);
                    }
                }
                else
                {
                    this.AddLPContext.SelectedLPs.Clear();
                }
            }
            else
            {
                // Here too an unchecked state clears the whole SelectedLPs, not only the listed
                // items; each listed item is added through an as cast to LanguagePackItems.
                bool? isChecked = (bool?)paras[0];
                var items = paras[1] as List<UIModelBase>;
                if (isChecked.GetValueOrDefault() && isChecked.HasValue)
                {
                    foreach (var item in items)
                    {
                        this.AddLPContext.SelectedLPs.Add(item as AddLPContext.LanguagePackItems);
                    }
                }
                else
                {
                    this.AddLPContext.SelectedLPs.Clear();
                }
            }
        }

        private bool CanSelectLanguagePack()
        {
            try
            {
                // Any exception while querying AddOneSet is passed to ExceptionHandler and
                // disables the command rather than propagating.
                return this.ServiceProxy.CommandHandler.AddOneSet.CanExecute(new object[] { this.AddLPContext });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }
    }
}
