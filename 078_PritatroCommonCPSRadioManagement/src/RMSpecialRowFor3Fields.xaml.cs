/*
 * Defines a row editor with three numbered pairs of a header string and an IListEdit value. The
 * SetControlID override links ComboBox1 to CB1, ComboBox2 to CB2 and ComboBox3 to CB3 for the
 * RMSpecialEditor base. Unlike the two-field row, it declares no sort flag.
 */
using System.Windows;
using System.Windows.Controls;

using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
	public partial class RMSpecialRowFor3Fields : RMSpecialEditor
	{
        /// <summary>
        /// Headers default to an empty string rather than null, so bound text reads as blank until
        /// it is set.
        /// </summary>
        public static readonly DependencyProperty Header1Property = DependencyProperty.Register("Header1", typeof(string), typeof(RMSpecialRowFor3Fields), new FrameworkPropertyMetadata(string.Empty));
        public string Header1
        {
            get { return (string)GetValue(Header1Property); }
            set { SetValue(Header1Property, value); }
        }
        /// <summary>
        /// No default value is given, so this reads as null until it is bound or assigned. The
        /// wrappers forward straight to GetValue and SetValue because XAML bindings bypass them.
        /// </summary>
        public static readonly DependencyProperty ComboBox1Property = DependencyProperty.Register("ComboBox1", typeof(IListEdit), typeof(RMSpecialRowFor3Fields), new FrameworkPropertyMetadata());
        public IListEdit ComboBox1
        {
            get { return (IListEdit)GetValue(ComboBox1Property); }
            set { SetValue(ComboBox1Property, value); }
        }

        public static readonly DependencyProperty Header2Property = DependencyProperty.Register("Header2", typeof(string), typeof(RMSpecialRowFor3Fields), new FrameworkPropertyMetadata(string.Empty));
        public string Header2
        {
            get { return (string)GetValue(Header2Property); }
            set { SetValue(Header2Property, value); }
        }
        public static readonly DependencyProperty ComboBox2Property = DependencyProperty.Register("ComboBox2", typeof(IListEdit), typeof(RMSpecialRowFor3Fields), new FrameworkPropertyMetadata());
        public IListEdit ComboBox2
        {
            get { return (IListEdit)GetValue(ComboBox2Property); }
            set { SetValue(ComboBox2Property, value); }
        }

        public static readonly DependencyProperty Header3Property = DependencyProperty.Register("Header3", typeof(string), typeof(RMSpecialRowFor3Fields), new FrameworkPropertyMetadata(string.Empty));
        public string Header3
        {
            get { return (string)GetValue(Header3Property); }
            set { SetValue(Header3Property, value); }
        }
        public static readonly DependencyProperty ComboBox3Property = DependencyProperty.Register("ComboBox3", typeof(IListEdit), typeof(RMSpecialRowFor3Fields), new FrameworkPropertyMetadata());
        public IListEdit ComboBox3
        {
            get { return (IListEdit)GetValue(ComboBox3Property); }
            set { SetValue(ComboBox3Property, value); }
        }

        public RMSpecialRowFor3Fields()
		{
			this.InitializeComponent();
		}

        /// <summary>
        /// Each property must stay paired with the element of the same number; swapping them would
        /// tie a list value to the wrong XAML element.
        /// </summary>
        protected override void SetControlID()
        {
            SetControlID(ComboBox1Property, CB1);
            SetControlID(ComboBox2Property, CB2);
            SetControlID(ComboBox3Property, CB3);
        }
    }
}
