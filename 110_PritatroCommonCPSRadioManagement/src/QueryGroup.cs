namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A group of data mining queries.
    /// </summary>
    public class QueryGroup : UIModelBase
    {
        private string name;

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
    }
}
