using System.Windows;

using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Infragistics.Windows.DataPresenter;
using System.Windows.Controls;

using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ASTROOtarProfile
{
    public partial class Styles : ResourceDictionary
    {
        private void lkbShowDetails_Click(object sender, RoutedEventArgs e)
        {
            // The link's Tag must hold its grid; both casts throw if the sender or the Tag is of
            // another type.
            RMDataGrid tempDataGrid = (RMDataGrid)((RMLinkButton)sender).Tag;
            // Marks the grid's active record as selected.
            tempDataGrid.ActiveRecord.IsSelected = true;
        }
    }
}
