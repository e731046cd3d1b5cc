using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the dialogs that copy sets from another configuration.
    /// </summary>
    public class CopySetsFromConfigurationContext : ContextBase
    {
        public SetCategory OriginalSetCategory { get; set; }

        public SetCategory SetCategory { get; set; }

        public ICollectionView Configurations { get; set; }
    }
}
