/*
 * Provides the code-behind for the PersonnelAccountability editor: an RMSetEditor whose content
 * and layout come from its XAML markup at construction.
 */
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.SetLibrary;
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for PersonnelAccountability.xaml
    /// </summary>
    public partial class PersonnelAccountability : RMSetEditor
    {
        #region Constructors

        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        public PersonnelAccountability()
        {
            // Loading the markup here populates the editor; the base RMSetEditor constructor has
            // already run, so it cannot touch these XAML elements.
            InitializeComponent();
        }
        #endregion
    }
}
