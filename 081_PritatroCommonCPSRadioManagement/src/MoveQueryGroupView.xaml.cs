#pragma warning disable 1591

namespace Pritatro.CommonCPS.RadioManagement.DataMining {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media.Animation;
    using Pritatro.CommonCPS.RadioManagement.Controls;
    
    
    public partial class MoveQueryGroupView : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        private bool _contentLoaded;
        
        public MoveQueryGroupView() {
            this.InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Pritatro.CommonCPS.RadioManagement.DataMining;component/movequerygroupview/movequerygroupview.xaml" +
                    "", System.UriKind.Relative);

            #line 1 "..\..\MoveQueryGroupView\MoveQueryGroupView.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);

            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.dgrGroup = ((Pritatro.CommonCPS.RadioManagement.Controls.RMDataGrid)(target));
            return;
            case 2:
            this.btnOK = ((Pritatro.CommonCPS.RadioManagement.Controls.RMButton)(target));
            return;
            case 3:
            this.btnCancel = ((Pritatro.CommonCPS.RadioManagement.Controls.RMButton)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
