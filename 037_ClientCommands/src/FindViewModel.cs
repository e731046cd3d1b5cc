/*
 * View model for a find dialog. It wraps a find command, registers itself as that command's result
 * callback, exposes the results as LstFindNodes, and jumps the main view to whichever field the
 * user selects. The search runs through FindBLFieldsCommand, and the command reports back through
 * UpdateFindResultHandlerWrapper, which replaces the whole result list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BL.Core.Interface;
using BL.Utility;
using Client.Controller;
using Client.Lib;
using UI.Lib;

namespace Client.Commands
{
    internal class FindViewModel : ObservableObject
    {
        private ObservableCollection<INode> _lstFindFields;
        private string _findString;
        private IField _selectedField = null;
        public string FindString
        {
            get { return _findString; }
            set
            {
                _findString = value;
                RaisePropertyChanged("FindString");
            }
        }

        public IField SelectedField 
        {
            get { return _selectedField; }
            set
            {
                _selectedField = value;
                // Setting the selection to null triggers no jump.
                if (_selectedField != null)
                {
                    PureUIControllerSingleTon.Instance.JumpToSelectedField(_selectedField);
                }
            }
        }

        public ObservableCollection<INode> LstFindNodes
        {
            get { return _lstFindFields; }
            set
            {
                _lstFindFields = value;
                RaisePropertyChanged("LstFindNodes");
            }
        }

        private IMenuCommand findCommand;

        public FindViewModel(IMenuCommand command)
        {
            this.findCommand = command;
            // Only these two command types receive the callback; with any other command the result
            // list is never filled.
            if (findCommand is ActionFindBLFields)
            {
                (findCommand as ActionFindBLFields).ActionCallBackHandler = this.UpdateFindResultHandlerWrapper;
            }
            else if (findCommand is ActionFindInvalidBLNodes)
            {
                (findCommand as ActionFindInvalidBLNodes).ActionCallBackHandler = this.UpdateFindResultHandlerWrapper;
            }
        }

        public void UpdateFindResultHandlerWrapper(Object arg)
        {
            // An argument that is not an IList<INode> becomes null here, and the
            // ObservableCollection constructor then throws ArgumentNullException.
            UpdateFindResultHandler(arg as IList<INode>);
        }

        public void UpdateFindResultHandler(IList<INode> newResult)
        {
            
            // A new collection replaces the old one, and the LstFindNodes change notification
            // refreshes the bindings.
            LstFindNodes = new ObservableCollection<INode>(newResult);
        }

        public System.Windows.Input.ICommand FindBLFieldsCommand 
        { 
            get 
            {
                return new RelayCommand(findCommand.DoAction, findCommand.CanAction);
            } 
        }

    }
}
