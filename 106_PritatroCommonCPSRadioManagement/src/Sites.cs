/*
 * Constructing a Sites instance runs InitializeComponent to build its declared content.
 */
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    public partial class Sites
    {
        public Sites()
        {
            InitializeComponent();
        }
    }
}
