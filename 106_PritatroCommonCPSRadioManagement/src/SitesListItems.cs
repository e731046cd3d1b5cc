/*
 * Each SitesListItems instance builds its declared content through InitializeComponent on
 * construction.
 */
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    public partial class SitesListItems
    {
        public SitesListItems()
        {
            InitializeComponent();
        }
    }
}
