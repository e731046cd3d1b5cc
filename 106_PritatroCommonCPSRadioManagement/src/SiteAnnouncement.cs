/*
 * Constructing a SiteAnnouncement runs InitializeComponent so its declared content exists.
 */
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    public partial class SiteAnnouncement
    {
        public SiteAnnouncement()
        {
            InitializeComponent();
        }
    }

}
