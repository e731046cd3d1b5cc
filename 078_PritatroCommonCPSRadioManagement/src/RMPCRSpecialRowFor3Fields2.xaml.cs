/*
 * Edits one row made of two list fields and one boolean field under a title, as an RMSpecialEditor
 * subclass. Each field is a dependency property typed as IListEdit or IBoolEdit and defaulting to
 * null. The SetControlID override passes each field property to the base class together with the
 * named element CB1, CB2 or CB3.
 */
#region

using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;

#endregion

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Interaction logic for RMPCRSpecialRowFor3Fields2.xaml
    /// </summary>
    public partial class RMPCRSpecialRowFor3Fields2 : RMSpecialEditor
    {
        #region Field

        /// <summary>
        /// Caption for the row; it defaults to an empty string rather than null.
        /// </summary>
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(
            "Title", typeof(string), typeof(RMPCRSpecialRowFor3Fields2),
            new FrameworkPropertyMetadata(string.Empty));

        public static readonly DependencyProperty ComboBox1Property =
            DependencyProperty.Register("ComboBox1", typeof(IListEdit), typeof(RMPCRSpecialRowFor3Fields2),
                                        new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty ComboBox2Property =
            DependencyProperty.Register("ComboBox2", typeof(IListEdit), typeof(RMPCRSpecialRowFor3Fields2),
                                        new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty CheckBox3Property =
            DependencyProperty.Register("CheckBox3", typeof(IBoolEdit), typeof(RMPCRSpecialRowFor3Fields2),
                                        new FrameworkPropertyMetadata(null));

        #endregion

        public RMPCRSpecialRowFor3Fields2()
        {
            InitializeComponent();
        }

        #region Public methods

        /// <summary>
        /// Pairs are fixed by position: ComboBox1 with CB1, ComboBox2 with CB2 and CheckBox3 with
        /// CB3. Title is not passed, so only the three fields are registered.
        /// </summary>
        protected override void SetControlID()
        {
            SetControlID(ComboBox1Property, this.CB1);
            SetControlID(ComboBox2Property, this.CB2);
            SetControlID(CheckBox3Property, this.CB3);
        }

        #endregion

        #region Properties

        public string Title
        {
            get { return (string)this.GetValue(TitleProperty); }
            set { this.SetValue(TitleProperty, value); }
        }

        public IListEdit ComboBox1
        {
            get { return (IListEdit)this.GetValue(ComboBox1Property); }
            set { this.SetValue(ComboBox1Property, value); }
        }

        public IListEdit ComboBox2
        {
            get { return (IListEdit)this.GetValue(ComboBox2Property); }
            set { this.SetValue(ComboBox2Property, value); }
        }

        public IBoolEdit CheckBox3
        {
            get { return (IBoolEdit)this.GetValue(CheckBox3Property); }
            set { this.SetValue(CheckBox3Property, value); }
        }

        #endregion
    }
}
