/*
 * Declares the code-behind for the ConventionalOTACList editor, an RMSetEditor whose visible
 * content is defined entirely by its paired XAML markup.
 */
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.SetLibrary;
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for ConventionalOTACList.xaml
    /// </summary>
    public partial class ConventionalOTACList : RMSetEditor
    {
        #region Constructors

        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        public ConventionalOTACList()
        {
            // Builds the visual tree from XAML after the base constructor runs, so the RMSetEditor
            // constructor cannot reach any element named in this markup.
            InitializeComponent();
        }
        #endregion
    }
}
