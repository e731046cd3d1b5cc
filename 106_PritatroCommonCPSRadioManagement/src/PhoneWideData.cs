/*
 * Supplies the PhoneWide editor, an RMSetEditor subclass whose layout and controls come entirely
 * from its XAML markup at construction.
 */
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.SetLibrary;
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for PhoneWide.xaml
    /// </summary>
    public partial class PhoneWide : RMSetEditor
    {
        #region Constructors

        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        public PhoneWide()
        {
            // Builds the markup after the RMSetEditor constructor completes; before this call the
            // editor holds no XAML content and named fields are null.
            InitializeComponent();
        }
        #endregion
    }
}
