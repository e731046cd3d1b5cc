/*
 * Code-behind for the AdjacentSites view: an RMSetEditor whose constructor only loads the matching
 * XAML markup.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for AdjacentSites.xaml
    /// </summary>
    public partial class AdjacentSites : RMSetEditor
    {
        public AdjacentSites()
        {
            InitializeComponent();
        }
    }
}
