/*
 * WPF list view code-behind; its constructor does nothing but load the XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for MNISAppOverrideRulesList.xaml
    /// </summary>
    public partial class MNISAppOverrideRulesList 
    {
        public MNISAppOverrideRulesList()
        {
            // Creates the XAML-declared elements, so any setup added later must follow this.
            InitializeComponent();
        }
    }
}
