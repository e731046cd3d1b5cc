using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace SpecialFeatures.MultiCodeplug
{
    /// <summary>
    /// One codeplug slot of a multi-codeplug radio, as the management page lists it.
    /// </summary>
    public class MultiCodeplug : INotifyPropertyChanged
    {
        private string _codeplug;
        private string _alias;
        private int _version;
        private bool _isEmpty;
        private bool? _fwCompatible;
        private bool _isActive;

        public event PropertyChangedEventHandler PropertyChanged;

        public int Index { get; set; }

        public string Codeplug { get { return _codeplug; } set { _codeplug = value; OnPropertyChanged(); } }

        public string Alias { get { return _alias; } set { _alias = value; OnPropertyChanged(); } }

        public int Version { get { return _version; } set { _version = value; OnPropertyChanged(); } }

        public bool IsEmpty { get { return _isEmpty; } set { _isEmpty = value; OnPropertyChanged(); } }

        public bool? FwCompatible { get { return _fwCompatible; } set { _fwCompatible = value; OnPropertyChanged(); } }

        public bool IsActive { get { return _isActive; } set { _isActive = value; OnPropertyChanged(); } }

        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
