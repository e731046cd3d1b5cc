/*
 * WPF partial class that attaches the XAML-declared content to RMSetEditor; the constructor's
 * single call loads that content and nothing else runs here.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for ActionConsolidation.xaml
    /// </summary>
    public partial class ActionConsolidation : RMSetEditor
    {
        public ActionConsolidation()
        {
            // This call instantiates the controls defined in markup, so named fields stay null
            // until it completes.
            InitializeComponent();
        }
    }
}
