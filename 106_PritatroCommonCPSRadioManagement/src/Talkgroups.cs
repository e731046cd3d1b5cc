/*
 * Constructing a Talkgroups instance runs InitializeComponent to build its declared content.
 */
namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    public partial class Talkgroups
    {
        public Talkgroups()
        {
            InitializeComponent();
        }
    }
}
