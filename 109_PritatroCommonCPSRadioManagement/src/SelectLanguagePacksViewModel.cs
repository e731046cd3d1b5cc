/*
 * Backs a popup for choosing language packs and keeps the choice in the SelectedLanguagePacks
 * collection of a shared SelectPCRLanguagePackContext. Row and select-all commands add to, remove
 * from or clear that collection. Each change to the collection, and each property change on the
 * context other than ExceptionMessage, clears ExceptionMessage and makes the select command
 * re-check CanExecute. Both that CanExecute check and the final execution go to the service
 * proxy's command handler, with the context as the only array element. Exceptions are turned into
 * text through ExceptionHandler.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Template
{
    public class SelectLanguagePacksViewModel : PopoupViewModelBase
    {
        public SelectLanguagePacksViewModel(IEventAggregator eventAggregator
            , ServiceProxy serviceProxy
            , SelectPCRLanguagePackContext selectPCRLanguagePackContext)
            : base(eventAggregator, serviceProxy)
        {
            SelectPCRLanguagePackContext = selectPCRLanguagePackContext;
            // Hooked after the context is stored, so every add, remove or clear re-evaluates
            // SelectLanguagePackCommand and drops a stale error message.
            SelectPCRLanguagePackContext.SelectedLanguagePacks.CollectionChanged += SelectedLanguagePacks_CollectionChanged;
            FieldCheckChangedCommand = new DelegateCommand<object[]>(FieldCheckChanged);
            SelectLanguagePackCommand = new DelegateCommand(SelectLanguagePack, CanSelectLanguagePack);
            SelectedAllCheckChangedCommand = new DelegateCommand<object>(SelectedAllCheckChanged);
            SelectPCRLanguagePackContext.PropertyChanged += SelectPCRLanguagePackContext_PropertyChanged;
        }
        /// <summary>
        /// Expects paras[0] to be the pack and paras[1] a boxed bool: true removes the pack from
        /// the selection and false adds it.
        /// </summary>
        private void FieldCheckChanged(object[] paras)
        {
            LanguagePack language = paras[0] as LanguagePack;
            if ((bool)paras[1])
            {
                SelectPCRLanguagePackContext.SelectedLanguagePacks.Remove(language);
            }
            else
            {
                SelectPCRLanguagePackContext.SelectedLanguagePacks.Add(language);
            }
        }

        #region Commands
        #region SelectLanguagePack
        /// <summary>
        /// Gets or sets the SelectPCRLanguagePackContext.
        /// </summary>
        public SelectPCRLanguagePackContext SelectPCRLanguagePackContext
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the FieldCheckChanged.
        /// </summary>
        public DelegateCommand<object[]> FieldCheckChangedCommand { get; private set; }

        /// <summary>
        /// Gets the SelectLanguagePack
        /// </summary>
        public DelegateCommand SelectLanguagePackCommand { get; private set; }

        /// <summary>
        /// Gets the SelectedAllCheckChanged.
        /// </summary>
        public DelegateCommand<object> SelectedAllCheckChangedCommand { get; private set; }

        void SelectedLanguagePacks_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.SelectPCRLanguagePackContext.ExceptionMessage = string.Empty;
            this.SelectLanguagePackCommand.RaiseCanExecuteChanged();
        }

        void SelectPCRLanguagePackContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Skipping ExceptionMessage changes keeps the reset below, which sets that same
            // property, from re-entering this handler if the context reports that change.
            if (e.PropertyName == "ExceptionMessage")
                return;
            this.SelectPCRLanguagePackContext.ExceptionMessage = string.Empty;
            this.SelectLanguagePackCommand.RaiseCanExecuteChanged();
        }

        private void SelectLanguagePack()
        {
            try
            {
                // The popup is closed before the handler runs; if either call throws, the message
                // is stored on the context instead of propagating.
                this.CloseCommand.Execute();
                this.ServiceProxy.CommandHandler.SelectLanguagePackCommand.Execute(new object[] { SelectPCRLanguagePackContext });
            }
            catch (Exception ex)
            {
                this.SelectPCRLanguagePackContext.ExceptionMessage = ExceptionHandler.Receive(ex);
            }
        }

        /// <summary>
        /// Accepts two shapes of parameter: a bare bool? from the header, or an object[] holding a
        /// bool? and a List&lt;UIModelBase&gt; of packs. A null parameter casts to a null bool? and
        /// clears the selection.
        /// </summary>
        private void SelectedAllCheckChanged(object parameters)
        {
            object[] paras = parameters as object[];
            if (paras == null)
            {
                 bool? isCheck = (bool?)parameters;
                 if (isCheck.HasValue && isCheck.Value)
                 {
                     // Clearing before re-adding every entry of LanguagePacks leaves the selection
                     // equal to exactly that list, with no entries left over from earlier.
                     SelectPCRLanguagePackContext.SelectedLanguagePacks.Clear();
                     foreach (var pack in SelectPCRLanguagePackContext.LanguagePacks)
                     {
                         SelectPCRLanguagePackContext.SelectedLanguagePacks.Add(pack);
                     }
                 }
                 else
                 {
                     SelectPCRLanguagePackContext.SelectedLanguagePacks.Clear();
                 }
            }
            else
            {
                bool? isCheck = (bool?)paras[0];
                List<UIModelBase> packs = paras[1] as List<UIModelBase>;
                // Unlike the bare form, checking here adds the given packs on top of the current
                // selection without clearing it, while unchecking still clears the whole
                // selection, not just these packs.
                if (isCheck.HasValue && isCheck.Value)
                {
                    foreach (var pack in packs)
                    {
                        SelectPCRLanguagePackContext.SelectedLanguagePacks.Add(pack as LanguagePack);
                    }
                }
                else
                {
                    SelectPCRLanguagePackContext.SelectedLanguagePacks.Clear();
                }
            }
        }

        /// <summary>
        /// Returns the handler's CanExecute result for the same argument. An exception is passed to
        /// ExceptionHandler and counts as false, so the command is disabled instead of failing;
        /// unlike SelectLanguagePack, the message is not stored on the context.
        /// </summary>
        private bool CanSelectLanguagePack()
        {
            try
            {
                return this.ServiceProxy.CommandHandler.SelectLanguagePackCommand.CanExecute(new object[] { SelectPCRLanguagePackContext });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }
        #endregion
        #endregion
    }
}
