/*
 * Each TalkgroupsListItems instance builds its declared content through InitializeComponent on
 * construction.
 */
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    public partial class TalkgroupsListItems
    {
        public TalkgroupsListItems()
        {
            InitializeComponent();
        }
    }
}
