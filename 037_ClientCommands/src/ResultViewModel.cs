/*
 * Holds the text shown in a result window and raises a DisplayString change notification on every
 * assignment, so the bound view updates.
 */
using Client.Lib;

namespace Client.Commands
{
    public class ResultViewModel : ObservableObject
    {
        private string _displayString = string.Empty;

        public string DisplayString
        {
            get { return _displayString; }
            set
            {
                _displayString = value;
                base.RaisePropertyChanged("DisplayString");
            }
        }
    }
}
