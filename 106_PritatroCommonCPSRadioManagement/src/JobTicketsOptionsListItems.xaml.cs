/*
 * Code-behind for a WPF list item view that only loads its XAML markup at construction.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for JobTicketsOptionsListItems.xaml
    /// </summary>
    public partial class JobTicketsOptionsListItems 
    {
        public JobTicketsOptionsListItems()
        {
            // Builds the element tree from XAML, so named fields are set only afterwards.
            InitializeComponent();
        }
    }
}
