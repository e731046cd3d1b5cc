/*
 * Declares the NATList editor as an RMSetEditor whose layout lives in XAML, leaving this part with
 * construction only.
 */
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.SetLibrary;
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for NATList.xaml
    /// </summary>
    public partial class NATList : RMSetEditor
    {
        #region Constructors

        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        public NATList()
        {
            // Instantiates the XAML-defined content; it runs after the RMSetEditor constructor, so
            // base construction sees none of these elements yet.
            InitializeComponent();
        }
        #endregion
    }
}
