namespace Pritatro.CommonCPS.RadioManagement.Controls {
    public class RMSpecialRowFor7Fields : RMSpecialEditor, System.Windows.Markup.IComponentConnector {
        
        internal System.Windows.Controls.Primitives.UniformGrid Grid1;
        internal RMTextBlock TB1;
        internal RMStringFieldEditor NI1;
        internal RMStringFieldEditor NI2;
        internal RMListFieldEditor CB1;
        internal RMListFieldEditor CB2;
        internal RMNumericFieldEditor NI3;
        internal RMListFieldEditor CB3;
        internal RMListFieldEditor CB4;

        private bool _contentLoaded;


        public RMSpecialRowFor7Fields() {
            this.InitializeComponent();
        }

        protected override void SetControlID() {
                this.SetControlID(Field1Property, NI1);
                this.SetControlID(Field2Property, NI2);
                this.SetControlID(ComboBox1Property, CB1);
                this.SetControlID(ComboBox2Property, CB2);
                this.SetControlID(ComboBox3Property, CB3);
                this.SetControlID(ComboBox4Property, CB4);
                this.SetControlID(Spin1Property, NI3);
            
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

        public Pritatro.CommonCPS.RadioManagement.UIModels.IStringEdit Field1 {
            get {
                return ((Pritatro.CommonCPS.RadioManagement.UIModels.IStringEdit)(this.GetValue(Field1Property)));
            }
            set {
                this.SetValue(Field1Property, value);
            }
        }

        public Pritatro.CommonCPS.RadioManagement.UIModels.IStringEdit Field2 {
            get {
                return ((Pritatro.CommonCPS.RadioManagement.UIModels.IStringEdit)(this.GetValue(Field2Property)));
            }
            set {
                this.SetValue(Field2Property, value);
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

        public Pritatro.CommonCPS.RadioManagement.UIModels.IListEdit ComboBox4 {
            get {
                return ((Pritatro.CommonCPS.RadioManagement.UIModels.IListEdit)(this.GetValue(ComboBox4Property)));
            }
            set {
                this.SetValue(ComboBox4Property, value);
            }
        }

        public Pritatro.CommonCPS.RadioManagement.UIModels.IListEdit ComboBox5 {
            get {
                return ((Pritatro.CommonCPS.RadioManagement.UIModels.IListEdit)(this.GetValue(ComboBox5Property)));
            }
            set {
                this.SetValue(ComboBox5Property, value);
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

        #endregion
        #region ## Properties Registration ##
        public static readonly System.Windows.DependencyProperty Header1Property = System.Windows.DependencyProperty.Register("Header1", typeof(string), typeof(RMSpecialRowFor7Fields), new System.Windows.FrameworkPropertyMetadata(string.Empty));
        public static readonly System.Windows.DependencyProperty Field1Property = System.Windows.DependencyProperty.Register("Field1", typeof(Pritatro.CommonCPS.RadioManagement.UIModels.IStringEdit), typeof(RMSpecialRowFor7Fields), new System.Windows.FrameworkPropertyMetadata(null));
        public static readonly System.Windows.DependencyProperty Field2Property = System.Windows.DependencyProperty.Register("Field2", typeof(Pritatro.CommonCPS.RadioManagement.UIModels.IStringEdit), typeof(RMSpecialRowFor7Fields), new System.Windows.FrameworkPropertyMetadata(null));
        public static readonly System.Windows.DependencyProperty ComboBox1Property = System.Windows.DependencyProperty.Register("ComboBox1", typeof(Pritatro.CommonCPS.RadioManagement.UIModels.IListEdit), typeof(RMSpecialRowFor7Fields), new System.Windows.FrameworkPropertyMetadata(null));
        public static readonly System.Windows.DependencyProperty ComboBox2Property = System.Windows.DependencyProperty.Register("ComboBox2", typeof(Pritatro.CommonCPS.RadioManagement.UIModels.IListEdit), typeof(RMSpecialRowFor7Fields), new System.Windows.FrameworkPropertyMetadata(null));
        public static readonly System.Windows.DependencyProperty ComboBox3Property = System.Windows.DependencyProperty.Register("ComboBox3", typeof(Pritatro.CommonCPS.RadioManagement.UIModels.IListEdit), typeof(RMSpecialRowFor7Fields), new System.Windows.FrameworkPropertyMetadata(null));
        public static readonly System.Windows.DependencyProperty ComboBox4Property = System.Windows.DependencyProperty.Register("ComboBox4", typeof(Pritatro.CommonCPS.RadioManagement.UIModels.IListEdit), typeof(RMSpecialRowFor7Fields), new System.Windows.FrameworkPropertyMetadata(null));
        public static readonly System.Windows.DependencyProperty ComboBox5Property = System.Windows.DependencyProperty.Register("ComboBox5", typeof(Pritatro.CommonCPS.RadioManagement.UIModels.IListEdit), typeof(RMSpecialRowFor7Fields), new System.Windows.FrameworkPropertyMetadata(null, null));
        public static readonly System.Windows.DependencyProperty Spin1Property = System.Windows.DependencyProperty.Register("Spin1", typeof(Pritatro.CommonCPS.RadioManagement.UIModels.INumericEdit), typeof(RMSpecialRowFor7Fields), new System.Windows.FrameworkPropertyMetadata(null));
        #endregion
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "8.0.8.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Pritatro.CommonCPS.RadioManagement.Controls;component/usercontrols/astro/rmspecialro" +
                    "wfor7fields.xaml", System.UriKind.Relative);
            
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
            this.Grid1 = ((System.Windows.Controls.Primitives.UniformGrid)(target));
            return;
            case 2:
            this.TB1 = ((RMTextBlock)(target));
            return;
            case 3:
            this.NI1 = ((RMStringFieldEditor)(target));
            return;
            case 4:
            this.NI2 = ((RMStringFieldEditor)(target));
            return;
            case 5:
            this.CB1 = ((RMListFieldEditor)(target));
            return;
            case 6:
            this.CB2 = ((RMListFieldEditor)(target));
            return;
            case 7:
            this.NI3 = ((RMNumericFieldEditor)(target));
            return;
            case 8:
            this.CB3 = ((RMListFieldEditor)(target));
            return;
            case 9:
            this.CB4 = ((RMListFieldEditor)(target));
            return;
            default:
            this._contentLoaded = true;
            break;
            }
        }
    }
}
