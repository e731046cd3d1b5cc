namespace Pritatro.CommonCPS.RadioManagement.Controls {
    public class RMSpecialRowFor4FieldswithSpinner : RMSpecialEditor, System.Windows.Markup.IComponentConnector {
        
        internal System.Windows.Controls.Grid Grid1;
        internal RMTextBlock TB1;
        internal RMListFieldEditor CB1;
        internal RMNumericFieldEditor NI1;
        internal RMListFieldEditor CB2;
        internal RMListFieldEditor CB3;

        private bool _contentLoaded;


        public RMSpecialRowFor4FieldswithSpinner() {
            this.InitializeComponent();
        }

        protected override void SetControlID() {
                this.SetControlID(ComboBox1Property, CB1);
                this.SetControlID(Spin1Property, NI1);
                this.SetControlID(ComboBox2Property, CB2);
                this.SetControlID(ComboBox3Property, CB3);
            
        }

        #region ## Properties ##

        public string Header1 {
            get {
                return ((string)(this.GetValue(Header1Property)));
            }
            set {
                this.SetValue(Header1Property, value);
            }
        }

        public Pritatro.CommonCPS.RadioManagement.UIModels.IListEdit ComboBox1 {
            get {
                return ((Pritatro.CommonCPS.RadioManagement.UIModels.IListEdit)(this.GetValue(ComboBox1Property)));
            }
            set {
                this.SetValue(ComboBox1Property, value);
            }
        }

        public Pritatro.CommonCPS.RadioManagement.UIModels.INumericEdit Spin1 {
            get {
                return ((Pritatro.CommonCPS.RadioManagement.UIModels.INumericEdit)(this.GetValue(Spin1Property)));
            }
            set {
                this.SetValue(Spin1Property, value);
            }
        }

        public Pritatro.CommonCPS.RadioManagement.UIModels.IListEdit ComboBox2 {
            get {
                return ((Pritatro.CommonCPS.RadioManagement.UIModels.IListEdit)(this.GetValue(ComboBox2Property)));
            }
            set {
                this.SetValue(ComboBox2Property, value);
            }
        }

        public Pritatro.CommonCPS.RadioManagement.UIModels.IListEdit ComboBox3 {
            get {
                return ((Pritatro.CommonCPS.RadioManagement.UIModels.IListEdit)(this.GetValue(ComboBox3Property)));
            }
            set {
                this.SetValue(ComboBox3Property, value);
            }
        }

        #endregion
        #region ## Properties Registration ##
        public static readonly System.Windows.DependencyProperty Header1Property = System.Windows.DependencyProperty.Register("Header1", typeof(string), typeof(RMSpecialRowFor4FieldswithSpinner), new System.Windows.FrameworkPropertyMetadata(string.Empty));
        public static readonly System.Windows.DependencyProperty ComboBox1Property = System.Windows.DependencyProperty.Register("ComboBox1", typeof(Pritatro.CommonCPS.RadioManagement.UIModels.IListEdit), typeof(RMSpecialRowFor4FieldswithSpinner), new System.Windows.FrameworkPropertyMetadata(null));
        public static readonly System.Windows.DependencyProperty Spin1Property = System.Windows.DependencyProperty.Register("Spin1", typeof(Pritatro.CommonCPS.RadioManagement.UIModels.INumericEdit), typeof(RMSpecialRowFor4FieldswithSpinner), new System.Windows.FrameworkPropertyMetadata(null));
        #endregion
        #region ## Properties Registration ##
        public static readonly System.Windows.DependencyProperty ComboBox2Property = System.Windows.DependencyProperty.Register("ComboBox2", typeof(Pritatro.CommonCPS.RadioManagement.UIModels.IListEdit), typeof(RMSpecialRowFor4FieldswithSpinner), new System.Windows.FrameworkPropertyMetadata(null));
        public static readonly System.Windows.DependencyProperty ComboBox3Property = System.Windows.DependencyProperty.Register("ComboBox3", typeof(Pritatro.CommonCPS.RadioManagement.UIModels.IListEdit), typeof(RMSpecialRowFor4FieldswithSpinner), new System.Windows.FrameworkPropertyMetadata(null));
        #endregion
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "8.0.8.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Pritatro.CommonCPS.RadioManagement.Controls;component/usercontrols/astro/rmspecialro" +
                    "wfor4fieldswithspinner.xaml", System.UriKind.Relative);
            
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "8.0.8.0")]
        internal System.Delegate _CreateDelegate(System.Type delegateType, string handler) {
            return System.Delegate.CreateDelegate(delegateType, this, handler);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "8.0.8.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.Grid1 = ((System.Windows.Controls.Grid)(target));
            return;
            case 2:
            this.TB1 = ((RMTextBlock)(target));
            return;
            case 3:
            this.CB1 = ((RMListFieldEditor)(target));
            return;
            case 4:
            this.NI1 = ((RMNumericFieldEditor)(target));
            return;
            case 5:
            this.CB2 = ((RMListFieldEditor)(target));
            return;
            case 6:
            this.CB3 = ((RMListFieldEditor)(target));
            return;
            default:
            this._contentLoaded = true;
            break;
            }
        }
    }
}
