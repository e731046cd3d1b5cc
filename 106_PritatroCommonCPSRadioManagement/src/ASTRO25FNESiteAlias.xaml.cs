/*
 * WPF view built on RMSetEditor whose visible content is declared entirely in XAML; the
 * constructor only loads that markup and adds no logic.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for ASTRO25FNESiteAlias.xaml
    /// </summary>
    public partial class ASTRO25FNESiteAlias : RMSetEditor
    {
        public ASTRO25FNESiteAlias()
        {
            // This call loads the XAML content, so no named element in this view exists until it
            // has run.
            InitializeComponent();
        }
    }
}
