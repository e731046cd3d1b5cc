/*
 * The constructor's sole job is loading the XAML markup that defines this class.
 */
namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    using System.Windows;

    public partial class GlobalNoiseReductionList
    {
        public GlobalNoiseReductionList()
        {
            InitializeComponent();
        }
    }
}
