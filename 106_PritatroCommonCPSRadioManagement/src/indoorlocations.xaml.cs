/*
 * Thin RMSetEditor subclass: the constructor loads the XAML-defined layout and adds no other
 * logic.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for IndoorLocations
    /// </summary>
    public partial class IndoorLocations : RMSetEditor
    {
        public IndoorLocations()
        {
            InitializeComponent();
        }
    }
}
