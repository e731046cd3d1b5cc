/*
 * Selects the active record of the RMDataGrid that a details link button carries in its Tag, when
 * that link is clicked.
 */
namespace Pritatro.CommonCPS.RadioManagement.ASTROSystem
{
    using System.Windows;
    using Pritatro.CommonCPS.RadioManagement.Controls;

    /// <summary>
    /// Interaction logic for Styles.xaml
    /// </summary>
    public partial class Styles : ResourceDictionary
    {
        private void lkbShowDetails_Click(object sender, RoutedEventArgs e)
        {
            ((sender as RMLinkButton).Tag as RMDataGrid).ActiveRecord.IsSelected = true;
        }
    }
}
