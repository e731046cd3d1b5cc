/*
 * Defines a row editor with one header string, two IListEdit values and a sort flag that defaults
 * to true, all as dependency properties for XAML binding. The SetControlID override pairs each
 * list property with its XAML element, CB1 or CB2, for the RMSpecialEditor base.
 */
using System.Windows;
using System.Windows.Controls;

using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
	public partial class RMSpecialRowFor2Fields : RMSpecialEditor
	{
        /// <summary>
        /// Each registered name matches its wrapper property. The wrappers only forward to GetValue
        /// and SetValue, because XAML bindings set the value directly and would skip any extra
        /// setter logic.
        /// </summary>
        public static readonly DependencyProperty Header1Property = DependencyProperty.Register("Header1", typeof(string), typeof(RMSpecialRowFor2Fields), new FrameworkPropertyMetadata(string.Empty));
        public string Header1
        {
            get { return (string)GetValue(Header1Property); }
            set { SetValue(Header1Property, value); }
        }
        /// <summary>
        /// No default is given, so this reads as null until a binding or caller sets it.
        /// </summary>
        public static readonly DependencyProperty ComboBox1Property = DependencyProperty.Register("ComboBox1", typeof(IListEdit), typeof(RMSpecialRowFor2Fields), new FrameworkPropertyMetadata());
        public IListEdit ComboBox1
        {
            get { return (IListEdit)GetValue(ComboBox1Property); }
            set { SetValue(ComboBox1Property, value); }
        }

        public static readonly DependencyProperty ComboBox2Property = DependencyProperty.Register("ComboBox2", typeof(IListEdit), typeof(RMSpecialRowFor2Fields), new FrameworkPropertyMetadata());
        public IListEdit ComboBox2
        {
            get { return (IListEdit)GetValue(ComboBox2Property); }
            set { SetValue(ComboBox2Property, value); }
        }

        public static readonly DependencyProperty IsSortRequiredProperty = DependencyProperty.Register("IsSortRequired", typeof(bool), typeof(RMSpecialRowFor2Fields), new FrameworkPropertyMetadata(true));
        public bool IsSortRequired
        {
            get { return (bool)GetValue(IsSortRequiredProperty); }
            set { SetValue(IsSortRequiredProperty, value); }
        }

        public RMSpecialRowFor2Fields()
		{
			this.InitializeComponent();
		}

        protected override void SetControlID()
        {
            SetControlID(ComboBox1Property, CB1);
            SetControlID(ComboBox2Property, CB2);
        }
    }
}
