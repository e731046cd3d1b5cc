using System.Windows.Input;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    /// <summary>
    /// The commands of the older PCR key screens (132, 133): each screen's view model sets them,
    /// and its view binds to them through the context.
    /// </summary>
    public partial class CommandProxy
    {
        public ICommand AddPrivacyKeyCommand { get; set; }

        public ICommand DeletePrivacyKeyCommand { get; set; }

        public ICommand AddSymmetricKeyCommand { get; set; }

        public ICommand DeleteSymmetricKeyCommand { get; set; }
    }
}
