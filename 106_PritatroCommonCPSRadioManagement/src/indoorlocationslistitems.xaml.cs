/*
 * WPF editor deriving from RMSetEditor, with code-behind limited to a constructor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using Pritatro.CommonCPS.RadioManagement.Controls;


namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for IndoorLocationsListItems
    /// </summary>
    public partial class IndoorLocationsListItems : RMSetEditor
    {
        public IndoorLocationsListItems()
        {
            // Loads the compiled markup for this class; skipping it would leave the editor without
            // its declared controls.
            InitializeComponent();
        }
    }
}
