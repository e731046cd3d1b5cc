/*
 * Declares a WPF row that edits two boolean fields; its constructor only loads the XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;

namespace Pritatro.CommonCPS.RadioManagement.Controls {
    public partial class RMSpecialRowFor2BoolFields : RMSpecialEditorFor2Fields {
        #region Constructor
        public RMSpecialRowFor2BoolFields() {
            this.InitializeComponent();
        }
        #endregion Constructor

    }
}
