/*
 * Declares the code-behind for the PhoneNumberList editor, an RMSetEditor subclass with no logic
 * beyond building its XAML-defined content.
 */
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.SetLibrary;
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for PhoneNumberList.xaml
    /// </summary>
    public partial class PhoneNumberList : RMSetEditor
    {
        #region Constructors

        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        public PhoneNumberList()
        {
            // Loads the paired XAML into this instance and assigns its named elements, which any
            // later code in this class must wait for.
            InitializeComponent();
        }
        #endregion
    }
}
