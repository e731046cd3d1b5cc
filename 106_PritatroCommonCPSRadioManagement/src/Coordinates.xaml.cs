/*
 * Code-behind adding nothing beyond loading its XAML layout onto an RMSetEditor.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for Coordinates.xaml
    /// </summary>
    public partial class Coordinates : RMSetEditor
    {
        public Coordinates()
        {
            InitializeComponent();
        }
    }
}
