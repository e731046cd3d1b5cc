namespace Client.Lib
{
    /// <summary>
    /// An option offered for selection: its tag (Alias), its ID and whether it is checked.
    /// </summary>
    public class HOptions : ObservableObject
    {
        private bool isSelected;

        public string Alias { get; set; }

        public string OptionID { get; set; }

        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                isSelected = value;
                RaisePropertyChanged("IsSelected");
            }
        }
    }
}
