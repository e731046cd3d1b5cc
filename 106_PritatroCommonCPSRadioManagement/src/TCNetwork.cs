/*
 * Constructing a TCNetwork runs InitializeComponent to build its declared content.
 */
namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    public partial class TCNetwork
    {
        public TCNetwork()
        {
            InitializeComponent();
        }
    }
}
