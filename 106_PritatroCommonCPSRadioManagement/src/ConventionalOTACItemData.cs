/*
 * Declares the code-behind for the ConventionalOTACItem editor, an RMSetEditor whose content comes
 * from its XAML markup, with no logic beyond construction.
 */
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.SetLibrary;
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for ConventionalOTACItem.xaml
    /// </summary>
    public partial class ConventionalOTACItem : RMSetEditor
    {
        #region Constructors

        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        public ConventionalOTACItem()
        {
            // Loads the XAML content and wires its named elements; these stay null until this
            // call, which runs only after the RMSetEditor constructor has finished.
            InitializeComponent();
        }
        #endregion
    }
}
