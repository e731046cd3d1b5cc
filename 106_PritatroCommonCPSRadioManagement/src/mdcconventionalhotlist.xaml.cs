/*
 * Code-behind for the MDCConventionalHotList view, an RMSetEditor that adds nothing beyond its
 * XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for MDCConventionalHotList.xaml
    /// </summary>
    public partial class MDCConventionalHotList : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor
    {
        public MDCConventionalHotList()
        {
            // Builds the controls the XAML declares for this view.
            InitializeComponent();
        }
    }
}
