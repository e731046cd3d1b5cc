using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Import Configurations dialog.
    /// </summary>
    public class ImportConfigurationContext : ContextBase
    {
        private string newSetSuffix;

        public List<string> ImportFiles { get; set; }

        public string NewSetSuffix
        {
            get { return this.newSetSuffix; }
            set
            {
                if (value != this.newSetSuffix)
                {
                    this.newSetSuffix = value;
                    this.RaisePropertyChanged(() => this.NewSetSuffix);
                }
            }
        }
    }
}
