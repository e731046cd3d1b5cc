using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the dialog that chooses how system keys are uploaded: the methods offered,
    /// the one chosen, and whether the user confirmed it.
    /// </summary>
    public class UploadSystemKeyMethodContext : ContextBase
    {
        private string selectMethod;

        public UploadSystemKeyMethodContext(List<string> methodList, string selectMethod)
        {
            this.MethodList = methodList;
            this.selectMethod = selectMethod;
        }

        public List<string> MethodList { get; set; }

        public string SelectMethod
        {
            get { return this.selectMethod; }
            set
            {
                if (value != this.selectMethod)
                {
                    this.selectMethod = value;
                    this.RaisePropertyChanged(() => this.SelectMethod);
                }
            }
        }

        public bool isDecided { get; set; }
    }
}
