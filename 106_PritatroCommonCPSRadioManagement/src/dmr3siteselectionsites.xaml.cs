/*
 * WPF editor built on RMSetEditor; construction loads the XAML-declared controls and nothing else
 * is added here.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using Pritatro.CommonCPS.RadioManagement.Controls;


namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for DMR3SiteSelectionSites
    /// </summary>
    public partial class DMR3SiteSelectionSites : RMSetEditor
    {
        public DMR3SiteSelectionSites()
        {
            InitializeComponent();
        }
    }
}
