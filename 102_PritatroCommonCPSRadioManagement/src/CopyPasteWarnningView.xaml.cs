/*
 * Code-behind for the paste-warning popup. It only loads its XAML.
 */
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    /// <summary>
    /// Interaction logic for CopyPasteWarnningView.xaml
    /// </summary>
    public partial class CopyPasteWarningView : UserControl
    {
        #region Construct

        public CopyPasteWarningView()
        {
            InitializeComponent();
        }
        #endregion
    }
}
