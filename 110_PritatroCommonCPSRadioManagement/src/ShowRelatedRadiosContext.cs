using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Related Radios dialog.
    /// </summary>
    public class ShowRelatedRadiosContext : ContextBase
    {
        public Configuration Configuration { get; set; }

        public ICollectionView RelatedRadios { get; set; }
    }
}
