/*
 * Declares the PerAccList editor, an RMSetEditor subclass whose whole interface is described by
 * its XAML file, not by code here.
 */
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.SetLibrary;
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for PerAccList.xaml
    /// </summary>
    public partial class PerAccList : RMSetEditor
    {
        #region Constructors

        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        public PerAccList()
        {
            // Builds the XAML content and assigns named elements, which are null before this
            // point, so later setup belongs after it.
            InitializeComponent();
        }
        #endregion
    }
}
