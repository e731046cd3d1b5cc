/*
 * Its only code is a constructor that loads the paired XAML.
 */
namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    using System.Windows;

    public partial class IndividualIdTones
    {
        public IndividualIdTones()
        {
            InitializeComponent();
        }
    }
}
