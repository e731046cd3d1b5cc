/*
 * Loads the change-ID popup's XAML; all behaviour comes through bindings to the DataContext the
 * control is given.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.TELTERAPassword
{
    /// <summary>
    /// Interaction logic for ChangeTELTERAPasswordIDView.xaml
    /// </summary>
    public partial class ChangeTELTERAPasswordIDView : UserControl
    {
        public ChangeTELTERAPasswordIDView()
        {
            InitializeComponent();
        }
    }
}
