namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the dialogs that add a password or change its ID or value.
    /// </summary>
    public class AddTELTERAPasswordContext : ContextBase
    {
        private PBBUIPassword pbbUIPassword;

        public PBBUIPassword PBBUIPassword
        {
            get { return this.pbbUIPassword; }
            set
            {
                if (value != this.pbbUIPassword)
                {
                    this.pbbUIPassword = value;
                    RaisePropertyChanged(() => this.PBBUIPassword);
                }
            }
        }
    }
}
