/*
 * Constructing an instance loads its paired XAML markup and nothing more.
 */
namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    using System.Windows;

    public partial class FactoryOverrides
    {
        public FactoryOverrides()
        {
            InitializeComponent();
        }
    }
}
