/*
 * Code-behind for a set editor derived from RMSetEditor; construction only loads the layout
 * declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
#region TELTERA
using Pritatro.CommonCPS.RadioManagement.Controls;
#endregion

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for DataWide.xaml
    /// </summary>
    public partial class DataWide : RMSetEditor
    {
        public DataWide()
        {
            // Builds the controls declared in the markup; named elements stay null until this
            // runs.
            InitializeComponent();
        }
    }
}
