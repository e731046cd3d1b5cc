/*
 * A resource whose Name starts as an empty string, not null, and notifies only on a real change
 * outside loading. ToString returns that name, so anything that formats the object as text shows
 * it.
 */
namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Class definition for general RM data resource.
    /// </summary>
    public class RMResource : UIModelBase
    {
        private string name = string.Empty;
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                if (value != name)
                {
                    name = value;

                    if (!(IsLoading))
                    {
                        RaisePropertyChanged(() => Name);
                    }
                }
            }
        }

        #region Object methods override
        public override string ToString()
        {
            return this.name;
        }
        #endregion
    }
}
