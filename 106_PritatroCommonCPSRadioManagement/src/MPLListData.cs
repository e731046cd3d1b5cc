/*
 * Supplies the code-behind for the MPLList editor; it inherits behaviour from RMSetEditor and adds
 * only XAML loading at construction.
 */
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.SetLibrary;
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for MPLList.xaml
    /// </summary>
    public partial class MPLList : RMSetEditor
    {
        #region Constructors

        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        public MPLList()
        {
            // Loads the markup into this instance; without this call the editor would show no
            // content and its named fields would remain null.
            InitializeComponent();
        }
        #endregion
    }
}
