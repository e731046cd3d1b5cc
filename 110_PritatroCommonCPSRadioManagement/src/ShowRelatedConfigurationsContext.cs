using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Related Configurations dialog.
    /// </summary>
    public class ShowRelatedConfigurationsContext : ContextBase
    {
        public Set Set { get; set; }

        public ICollectionView RelatedConfigurations { get; set; }
    }
}
