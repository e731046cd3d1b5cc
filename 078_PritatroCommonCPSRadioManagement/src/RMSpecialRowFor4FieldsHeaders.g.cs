namespace Pritatro.CommonCPS.RadioManagement.Controls {
    public class RMSpecialRowFor4FieldsHeaders : RMSpecialEditorHeader, System.Windows.Markup.IComponentConnector {
        
        internal RMTextBlock TB1;
        internal RMTextBlock TB2;
        internal RMTextBlock TB3;
        internal RMTextBlock TB4;
        internal RMTextBlock TB5;

        private bool _contentLoaded;


        public RMSpecialRowFor4FieldsHeaders() {
            this.InitializeComponent();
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

        public string Header2 {
            get {
                return ((string)(this.GetValue(Header2Property)));
            }
            set {
                this.SetValue(Header2Property, value);
            }
        }

        public string Header3 {
            get {
                return ((string)(this.GetValue(Header3Property)));
            }
            set {
                this.SetValue(Header3Property, value);
            }
        }

        public string Header4 {
            get {
                return ((string)(this.GetValue(Header4Property)));
            }
            set {
                this.SetValue(Header4Property, value);
            }
        }

        public string Header5 {
            get {
                return ((string)(this.GetValue(Header5Property)));
            }
            set {
                this.SetValue(Header5Property, value);
            }
        }

        public System.Windows.Visibility Header4Visibility {
            get {
                return ((System.Windows.Visibility)(this.GetValue(Header4VisibilityProperty)));
            }
            set {
                this.SetValue(Header4VisibilityProperty, value);
            }
        }

        public System.Windows.Visibility Header5Visibility {
            get {
                return ((System.Windows.Visibility)(this.GetValue(Header5VisibilityProperty)));
            }
            set {
                this.SetValue(Header5VisibilityProperty, value);
            }
        }

        #endregion
        #region ## Properties Registration ##
        public static readonly System.Windows.DependencyProperty Header1Property = System.Windows.DependencyProperty.Register("Header1", typeof(string), typeof(RMSpecialRowFor4FieldsHeaders), new System.Windows.FrameworkPropertyMetadata(string.Empty));
        public static readonly System.Windows.DependencyProperty Header2Property = System.Windows.DependencyProperty.Register("Header2", typeof(string), typeof(RMSpecialRowFor4FieldsHeaders), new System.Windows.FrameworkPropertyMetadata(string.Empty));
        public static readonly System.Windows.DependencyProperty Header3Property = System.Windows.DependencyProperty.Register("Header3", typeof(string), typeof(RMSpecialRowFor4FieldsHeaders), new System.Windows.FrameworkPropertyMetadata(string.Empty));
        public static readonly System.Windows.DependencyProperty Header4Property = System.Windows.DependencyProperty.Register("Header4", typeof(string), typeof(RMSpecialRowFor4FieldsHeaders), new System.Windows.FrameworkPropertyMetadata(string.Empty));
        public static readonly System.Windows.DependencyProperty Header5Property = System.Windows.DependencyProperty.Register("Header5", typeof(string), typeof(RMSpecialRowFor4FieldsHeaders), new System.Windows.FrameworkPropertyMetadata(string.Empty));
        #endregion
        #region ## Properties Registration ##
        public static readonly System.Windows.DependencyProperty Header4VisibilityProperty = System.Windows.DependencyProperty.Register("Header4Visibility", typeof(System.Windows.Visibility), typeof(RMSpecialRowFor4FieldsHeaders), new System.Windows.FrameworkPropertyMetadata(System.Windows.Visibility.Visible));
        public static readonly System.Windows.DependencyProperty Header5VisibilityProperty = System.Windows.DependencyProperty.Register("Header5Visibility", typeof(System.Windows.Visibility), typeof(RMSpecialRowFor4FieldsHeaders), new System.Windows.FrameworkPropertyMetadata(System.Windows.Visibility.Visible));
        #endregion
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "8.0.8.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Pritatro.CommonCPS.RadioManagement.Controls;component/usercontrols/astro/rmspecialro" +
                    "wfor4fieldsheaders.xaml", System.UriKind.Relative);
            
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
            this.TB1 = ((RMTextBlock)(target));
            return;
            case 2:
            this.TB2 = ((RMTextBlock)(target));
            return;
            case 3:
            this.TB3 = ((RMTextBlock)(target));
            return;
            case 4:
            this.TB4 = ((RMTextBlock)(target));
            return;
            case 5:
            this.TB5 = ((RMTextBlock)(target));
            return;
            default:
            this._contentLoaded = true;
            break;
            }
        }
    }
}
