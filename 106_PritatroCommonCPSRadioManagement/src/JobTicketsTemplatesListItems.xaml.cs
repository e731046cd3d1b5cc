/*
 * Code-behind for a WPF list item view; the constructor's single step loads its markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for JobTicketsTemplatesListItems.xaml
    /// </summary>
    public partial class JobTicketsTemplatesListItems 
    {
        public JobTicketsTemplatesListItems()
        {
            // Must run first so the XAML-declared elements exist for any later code.
            InitializeComponent();
        }
    }
}
