/*
 * Supplies the code-behind for the MPLConfiguration editor, an RMSetEditor subclass that only
 * constructs itself from its paired XAML definition.
 */
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.SetLibrary;
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for MPLConfiguration.xaml
    /// </summary>
    public partial class MPLConfiguration : RMSetEditor
    {
        #region Constructors

        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        public MPLConfiguration()
        {
            // Named elements from the XAML are assigned here, so any code reading them must run
            // after this call, never before it.
            InitializeComponent();
        }
        #endregion
    }
}
