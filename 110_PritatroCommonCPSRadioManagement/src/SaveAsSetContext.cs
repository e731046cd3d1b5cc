namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Save Set As dialog.
    /// </summary>
    public class SaveAsSetContext : ContextBase
    {
        private string name;
        private SaveAsSetOption option;

        public Set ReferencedSet { get; set; }

        public string Name
        {
            get { return this.name; }
            set
            {
                if (value != this.name)
                {
                    this.name = value;
                    this.RaisePropertyChanged(() => this.Name);
                }
            }
        }

        public SaveAsSetOption Option
        {
            get { return this.option; }
            set
            {
                if (value != this.option)
                {
                    this.option = value;
                    this.RaisePropertyChanged(() => this.Option);
                }
            }
        }

        public bool IsSupportAllOption { get; set; }

        public bool IsCancelled { get; set; }
    }
}
