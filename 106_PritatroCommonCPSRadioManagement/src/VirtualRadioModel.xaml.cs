/*
 * Code-behind for a XAML-defined editor view deriving from RMSetEditor, adding no behaviour beyond
 * loading its markup.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for VirtualRadioModel.xaml
    /// </summary>
    public partial class VirtualRadioModel : RMSetEditor
    {
        #region Constructor

        public VirtualRadioModel()
        {
            // Builds the elements declared in the XAML; named elements stay null until this runs.
            InitializeComponent();
        }

        #endregion //Constructor
    }
}
