/*
 * Code-behind that only loads its XAML-defined content onto the RMSetEditor base class.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for ConventionalWide.xaml
    /// </summary>
    public partial class ConventionalWide : RMSetEditor
    {
        public ConventionalWide()
        {
            // Builds the markup's element tree.
            InitializeComponent();
        }
    }
}
