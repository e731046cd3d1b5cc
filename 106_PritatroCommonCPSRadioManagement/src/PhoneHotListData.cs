/*
 * Provides the PhoneHotList editor, an RMSetEditor whose visible content is declared in XAML and
 * built when the object is constructed.
 */
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.SetLibrary;
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for PhoneHotList.xaml
    /// </summary>
    public partial class PhoneHotList : RMSetEditor
    {
        #region Constructors

        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        public PhoneHotList()
        {
            // Runs after the base constructor and fills in the markup; without it the editor stays
            // empty and named element fields stay null.
            InitializeComponent();
        }
        #endregion
    }
}
