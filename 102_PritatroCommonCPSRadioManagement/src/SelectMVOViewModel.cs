/*
 * Backs a popup for choosing radios that have an MVO. It holds a SelectMVOContext and exposes a
 * command that passes that context to the shared command handler, closing the popup on success. It
 * also offers a list for the view to bind to. Only the context's PropertyChanged event is watched:
 * each change other than ExceptionMessage clears the error and asks the handler again whether the
 * command may run. Handler errors become text through ExceptionHandler.Receive and are stored on
 * the context.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.ComponentModel.Composition;
using System.ComponentModel;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public class SelectMVOViewModel : PopoupViewModelBase
    {
        #region Fields & Constructor

        private DelegateCommand selectMVOCommand;
        private SelectMVOContext selectMVOContext;

        public SelectMVOViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, SelectMVOContext selectMVOContext)
            : base(eventAggregator, serviceProxy)
        {
            this.SelectMVOContext = selectMVOContext;
            this.SelectMVOContext.PropertyChanged += new PropertyChangedEventHandler(SelectMVOContext_PropertyChanged);
            SelectMVOCommand = new DelegateCommand(SelectMVO, CanSelectMVO);
        }

        #region Properties

        public DelegateCommand SelectMVOCommand
        {
            get { return selectMVOCommand; }
            private set { selectMVOCommand = value; }
        }

        private void SelectMVO()
        {
            try
            {
                // The context goes in as a one-element object array. The popup closes only when
                // Execute returns normally; otherwise the error text lands on the context and the
                // popup stays open.
                ServiceProxy.CommandHandler.SelectMVOCommand.Execute(new object[] { SelectMVOContext });
                CloseCommand.Execute();
            }
            catch (Exception ex)
            {
                SelectMVOContext.ExceptionMessage = ExceptionHandler.Receive(ex);
            } 
        }

        private bool CanSelectMVO()
        {
            try
            {
                // An exception here is reported and yields false, disabling the command. The
                // message is not stored on the context.
                return ServiceProxy.CommandHandler.SelectMVOCommand.CanExecute(new object[] { SelectMVOContext });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        public SelectMVOContext SelectMVOContext
        {
            get { return selectMVOContext; }
            set { selectMVOContext = value; }
        }

        public ICollection BindingCollection
        {
            get
            {
                // When RadiosHaveMVO is empty, every read builds a new empty collection:
                // ASTRORadio when RuntimeInfo.PACIdentifier is Astro, PCRRadio for any other
                // value. Items added to that collection are not kept anywhere. When the list is
                // not empty, the context's own list object is returned.
                if (SelectMVOContext.RadiosHaveMVO.Count == 0)
                {
                    if (RuntimeInfo.PACIdentifier == PACIdentifier.Astro)
                    {
                        return new ObservableCollection<ASTRORadio>();
                    }
                    else
                    {
                        return new ObservableCollection<PCRRadio>();
                    }
                }
                else
                {
                    return SelectMVOContext.RadiosHaveMVO;
                }
            }
        }

        #endregion

        #endregion

        #region Methods

        private void SelectMVOContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Returning here keeps the error text set after a failed Execute from being wiped by
            // the clearing step below.
            if (e.PropertyName == "ExceptionMessage")
            {
                return;
            }

            SelectMVOContext.ExceptionMessage = string.Empty;
            SelectMVOCommand.RaiseCanExecuteChanged(); 
        } 

        #endregion
    }
}
