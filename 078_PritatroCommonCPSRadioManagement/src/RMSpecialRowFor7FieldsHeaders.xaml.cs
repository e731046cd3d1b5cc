/*
 * Header control, built on RMSpecialEditorHeader, that carries eight text labels (Header1 through
 * Header8) as string dependency properties so its XAML markup can bind its visible headings to
 * them. Each property is registered once for this type with an empty-string default, so a header
 * that is never set reads back as "" rather than null. The constructor loads the markup, and the
 * values can then be set from code, styles or bindings.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Interaction logic for RMSpecialRowFor7FieldsHeaders.xaml
    /// </summary>
    public partial class RMSpecialRowFor7FieldsHeaders : RMSpecialEditorHeader
    {
        public RMSpecialRowFor7FieldsHeaders()
        {
            // InitializeComponent builds the element tree from the paired XAML file, and without
            // it the control has no visual content to show the headers in.
            InitializeComponent();
        }

        #region Header1
        /// <summary>
        /// The name passed to Register must match the Header1 wrapper, because XAML and bindings
        /// look the property up by that name. The empty-string default keeps the cast in the getter
        /// from returning null.
        /// </summary>
        public static readonly DependencyProperty Header1Property =
           DependencyProperty.Register("Header1", typeof(string), typeof(RMSpecialRowFor7FieldsHeaders), new FrameworkPropertyMetadata(string.Empty));

        public string Header1
        {
            // Bindings and styles set the value through Header1Property directly and bypass this
            // wrapper, so the accessors must do nothing beyond GetValue and SetValue.
            get { return (string)GetValue(Header1Property); }
            set { SetValue(Header1Property, value); }
        }
        #endregion

        #region Header2
        /// <summary>
        /// Header2 through Header8 repeat the Header1 pattern, each with its own registration and
        /// an empty-string default.
        /// </summary>
        public static readonly DependencyProperty Header2Property =
           DependencyProperty.Register("Header2", typeof(string), typeof(RMSpecialRowFor7FieldsHeaders), new FrameworkPropertyMetadata(string.Empty));

        public string Header2
        {
            get { return (string)GetValue(Header2Property); }
            set { SetValue(Header2Property, value); }
        }
        #endregion
        #region Header3
        public static readonly DependencyProperty Header3Property =
           DependencyProperty.Register("Header3", typeof(string), typeof(RMSpecialRowFor7FieldsHeaders), new FrameworkPropertyMetadata(string.Empty));

        public string Header3
        {
            get { return (string)GetValue(Header3Property); }
            set { SetValue(Header3Property, value); }
        }
        #endregion
        #region Header4
        public static readonly DependencyProperty Header4Property =
           DependencyProperty.Register("Header4", typeof(string), typeof(RMSpecialRowFor7FieldsHeaders), new FrameworkPropertyMetadata(string.Empty));

        public string Header4
        {
            get { return (string)GetValue(Header4Property); }
            set { SetValue(Header4Property, value); }
        }
        #endregion
        #region Header5
        public static readonly DependencyProperty Header5Property =
           DependencyProperty.Register("Header5", typeof(string), typeof(RMSpecialRowFor7FieldsHeaders), new FrameworkPropertyMetadata(string.Empty));

        public string Header5
        {
            get { return (string)GetValue(Header5Property); }
            set { SetValue(Header5Property, value); }
        }
        #endregion
        #region Header6
        public static readonly DependencyProperty Header6Property =
           DependencyProperty.Register("Header6", typeof(string), typeof(RMSpecialRowFor7FieldsHeaders), new FrameworkPropertyMetadata(string.Empty));

        public string Header6
        {
            get { return (string)GetValue(Header6Property); }
            set { SetValue(Header6Property, value); }
        }
        #endregion
        #region Header7
        public static readonly DependencyProperty Header7Property =
           DependencyProperty.Register("Header7", typeof(string), typeof(RMSpecialRowFor7FieldsHeaders), new FrameworkPropertyMetadata(string.Empty));

        public string Header7
        {
            get { return (string)GetValue(Header7Property); }
            set { SetValue(Header7Property, value); }
        }
        #endregion
        #region Header8
        /// <summary>
        /// Registering a second property with the same name on the same owner type would throw when
        /// the type is initialized.
        /// </summary>
        public static readonly DependencyProperty Header8Property =
           DependencyProperty.Register("Header8", typeof(string), typeof(RMSpecialRowFor7FieldsHeaders), new FrameworkPropertyMetadata(string.Empty));

        public string Header8
        {
            get { return (string)GetValue(Header8Property); }
            set { SetValue(Header8Property, value); }
        }
        #endregion
    }
}
