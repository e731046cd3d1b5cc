/*
 * Defines the header row that goes with the two-field row editors. It exposes three caption
 * strings, plus visibility settings for the second and third captions, all as dependency
 * properties for the XAML part to bind. Captions default to empty strings and both visibilities
 * default to Visible, so unset properties read as blank text that is not hidden.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
	public partial class RMSpecialRowFor2FieldsHeaders : RMSpecialEditorHeader
	{
        /// <summary>
        /// Each Register call uses the same name as its wrapper, because WPF bindings reach the
        /// value through that name and not through the wrapper.
        /// </summary>
        public static readonly DependencyProperty Header1Property = DependencyProperty.Register("Header1", typeof(string), typeof(RMSpecialRowFor2FieldsHeaders), new FrameworkPropertyMetadata(string.Empty));
        public string Header1
        {
            get { return (string)GetValue(Header1Property); }
            set { SetValue(Header1Property, value); }
        }

        public static readonly DependencyProperty Header2Property = DependencyProperty.Register("Header2", typeof(string), typeof(RMSpecialRowFor2FieldsHeaders), new FrameworkPropertyMetadata(string.Empty));
        public string Header2
        {
            get { return (string)GetValue(Header2Property); }
            set { SetValue(Header2Property, value); }

        }

        public static readonly DependencyProperty Header3Property = DependencyProperty.Register("Header3", typeof(string), typeof(RMSpecialRowFor2FieldsHeaders), new FrameworkPropertyMetadata(string.Empty));
        public string Header3
        {
            get { return (string)GetValue(Header3Property); }
            set { SetValue(Header3Property, value); }
        }

        /// <summary>
        /// Because the type is Visibility, setting Collapsed frees the caption's layout space under
        /// standard WPF layout, while Hidden keeps that space.
        /// </summary>
        public static readonly DependencyProperty Header2VisibilityProperty = DependencyProperty.Register("Header2Visibility", typeof(Visibility), typeof(RMSpecialRowFor2FieldsHeaders), new FrameworkPropertyMetadata(Visibility.Visible));
        public Visibility Header2Visibility
        {
            get { return (Visibility)GetValue(Header2VisibilityProperty); }
            set { SetValue(Header2VisibilityProperty, value); }
        }

        public static readonly DependencyProperty Header3VisibilityProperty = DependencyProperty.Register("Header3Visibility", typeof(Visibility), typeof(RMSpecialRowFor2FieldsHeaders), new FrameworkPropertyMetadata(Visibility.Visible));
        public Visibility Header3Visibility
        {
            get { return (Visibility)GetValue(Header3VisibilityProperty); }
            set { SetValue(Header3VisibilityProperty, value); }
        }

        public RMSpecialRowFor2FieldsHeaders()
		{
			this.InitializeComponent();
		}
	}
}
