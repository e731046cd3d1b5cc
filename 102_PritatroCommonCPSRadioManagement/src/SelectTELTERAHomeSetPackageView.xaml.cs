/*
 * Code-behind for the SelectTELTERAHomeSetPackageView user control; the constructor only loads the
 * control's XAML markup via InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    /// <summary>
    /// Interaction logic for SelectTELTERAHomeSetPackageView.xaml
    /// </summary>
    public partial class SelectTELTERAHomeSetPackageView : UserControl
    {
        #region Constructors

        public SelectTELTERAHomeSetPackageView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
