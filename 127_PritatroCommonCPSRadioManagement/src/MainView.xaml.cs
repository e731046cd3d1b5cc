/*
 * Exports the TELTERA password feature's main view under the contract name
 * TELTERAPasswordMainView. MEF creates it and then satisfies the imported MainViewModel, whose
 * setter makes that view model the view's DataContext.
 */
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.TELTERAPassword
{
    [Export("TELTERAPasswordMainView")]
    public partial class TELTERAPasswordMainView : System.Windows.Controls.UserControl
    {
        public TELTERAPasswordMainView()
        {
            InitializeComponent();
        }

        [Import]
        public MainViewModel ViewModel
        {
            set { this.DataContext = value; }
        }
    }
}
