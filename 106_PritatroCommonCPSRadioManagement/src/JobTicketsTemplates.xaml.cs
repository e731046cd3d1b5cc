/*
 * WPF code-behind holding no fields or logic; construction just loads the XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for JobTicketsTemplates.xaml
    /// </summary>
    public partial class JobTicketsTemplates 
    {
        public JobTicketsTemplates()
        {
            // Named controls from the XAML are null before this line runs.
            InitializeComponent();
        }
    }
}
