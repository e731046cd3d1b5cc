/*
 * Header control derived from RMFieldEditor that exposes two string dependency properties, Header1
 * and Header2, for its XAML to display. Both default to empty text.
 */
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Interaction logic for RMSpecialRowForFieldsHeader.xaml
    /// </summary>
    public partial class RMSpecialRowForFieldsHeader : RMFieldEditor
    {
        public RMSpecialRowForFieldsHeader()
        {
            InitializeComponent();
        }

        #region Header1
        /// <summary>
        /// Because RMSpecialRowForFieldsHeader is the owner, this property is separate from any
        /// same-named Header1Property on other controls.
        /// </summary>
        public static readonly DependencyProperty Header1Property =
           DependencyProperty.Register("Header1", typeof(string), typeof(RMSpecialRowForFieldsHeader), new FrameworkPropertyMetadata(string.Empty));

        public string Header1
        {
            get { return (string)GetValue(Header1Property); }
            set { SetValue(Header1Property, value); }
        }
        #endregion

        #region Header2
        public static readonly DependencyProperty Header2Property =
           DependencyProperty.Register("Header2", typeof(string), typeof(RMSpecialRowForFieldsHeader), new FrameworkPropertyMetadata(string.Empty));

        public string Header2
        {
            get { return (string)GetValue(Header2Property); }
            set { SetValue(Header2Property, value); }
        }
        #endregion
    }
}
