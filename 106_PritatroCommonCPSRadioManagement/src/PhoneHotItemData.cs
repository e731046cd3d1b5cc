/*
 * Declares the PhoneHotItem editor as an RMSetEditor subclass that adds nothing but loading its
 * XAML-defined content on construction.
 */
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.SetLibrary;
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for PhoneHotItem.xaml
    /// </summary>
    public partial class PhoneHotItem : RMSetEditor
    {
        #region Constructors

        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        public PhoneHotItem()
        {
            // Creates the XAML elements for this instance; named element fields are unset until
            // this line runs, so code using them follows it.
            InitializeComponent();
        }
        #endregion
    }
}
