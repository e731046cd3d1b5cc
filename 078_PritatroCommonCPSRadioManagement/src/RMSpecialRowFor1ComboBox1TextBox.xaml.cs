/*
 * Defines a WPF editor row, built on RMSpecialEditor, that pairs a list-editing model and a
 * string-editing model under two header captions. Each setting is a dependency property, so markup
 * can bind or style it, and each wrapper property only calls GetValue or SetValue on its
 * registered key. The constructor loads the row's XAML layout.
 */
using System.Collections.Generic;
using System.Windows;
using Infragistics.Windows.DataPresenter;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Controls {
    public partial class RMSpecialRowFor1ComboBox1TextBox : RMSpecialEditor {

        #region Properties
        /// <summary>
        /// Registered with an empty-string default, so an unset header reads as empty text rather
        /// than null.
        /// </summary>
        public static readonly DependencyProperty Header1Property = DependencyProperty.Register("Header1", typeof(string), typeof(RMSpecialRowFor1ComboBox1TextBox), new FrameworkPropertyMetadata(string.Empty));

        public string Header1 {
            get { return (string)GetValue(Header1Property); }
            set { SetValue(Header1Property, value); }
        }

        /// <summary>
        /// Defaults to Visible, so the first header shows unless a caller or binding hides it; the
        /// second header has no matching visibility property.
        /// </summary>
        public static readonly DependencyProperty Header1VisibilityProperty = DependencyProperty.Register("Header1Visibility", typeof(Visibility), typeof(RMSpecialRowFor1ComboBox1TextBox), new FrameworkPropertyMetadata(Visibility.Visible));

        public Visibility Header1Visibility {
            get { return (Visibility)GetValue(Header1VisibilityProperty); }
            set { SetValue(Header1VisibilityProperty, value); }
        }

        public static readonly DependencyProperty Header2Property = DependencyProperty.Register("Header2", typeof(string), typeof(RMSpecialRowFor1ComboBox1TextBox), new FrameworkPropertyMetadata(string.Empty));

        public string Header2 {
            get { return (string)GetValue(Header2Property); }
            set { SetValue(Header2Property, value); }
        }

        /// <summary>
        /// Defaults to null, so anything reading ComboBox1 must allow for no model until one is set
        /// or bound.
        /// </summary>
        public static readonly DependencyProperty ComboBox1Property = DependencyProperty.Register("ComboBox1", typeof(IListEdit), typeof(RMSpecialRowFor1ComboBox1TextBox), new FrameworkPropertyMetadata(null));

        public IListEdit ComboBox1 {
            get { return (IListEdit)GetValue(ComboBox1Property); }
            set { SetValue(ComboBox1Property, value); }
        }

        /// <summary>
        /// Like ComboBox1, this defaults to null until a model is supplied.
        /// </summary>
        public static readonly DependencyProperty TextBox1Property = DependencyProperty.Register("TextBox1", typeof(IStringEdit), typeof(RMSpecialRowFor1ComboBox1TextBox), new FrameworkPropertyMetadata(null));

        public IStringEdit TextBox1 {
            get { return (IStringEdit)GetValue(TextBox1Property); }
            set { SetValue(TextBox1Property, value); }
        }
        /// <summary>
        /// Defaults to true, so sorting is on unless a caller sets this to false.
        /// </summary>
        public static readonly DependencyProperty IsSortRequiredProperty = DependencyProperty.Register("IsSortRequired", typeof(bool), typeof(RMSpecialRowFor1ComboBox1TextBox), new FrameworkPropertyMetadata(true));

        public bool IsSortRequired {
            get { return (bool)GetValue(IsSortRequiredProperty); }
            set { SetValue(IsSortRequiredProperty, value); }
        }

        /// <summary>
        /// Each instance builds its own copy of these nineteen field-name strings; being private,
        /// only this class can reach them.
        /// </summary>
        private List<string> VoiceCommandFieldsList = new List<string>()
        {
        "RadErgoScanOnAnnouncementVoiceCommand",
        "RadErgoScanOffAnnouncementVoiceCommand",
        "RadErgoMonitorOnVoiceCommand",
        "RadErgoMonitorOffVoiceCommand",
        "RadErgoDirectModeOnVoiceCommand",
        "RadErgoDirectModeOffVoiceCommand",
        "RadErgoTxInhibitOnVoiceCommand",
        "RadErgoTxInhibitOffVoiceCommand",
        "RadErgoInCallUserAlertOnVoiceCommand",
        "RadErgoInCallUserAlertOffVoiceCommand",
        "RadErgoEmergencyOnVoiceCommand",
        "RadErgoSecureTxSelectOnVoiceCommand",
        "RadErgoSecureTxSelectOffVoiceCommand",
        "RadErgoWrongBatteryVoiceCommand",
        "RadErgoKeyPadControlsLockOnVoiceCommand",
        "RadErgoKeyPadControlsLockOffVoiceCommand",
        "RadErgoMultiFuntionalButtonPrimaryModeCo",
        "RadErgoMultiFuntionalButtonSecondaryMode",
        "ZoneAnnouncementVoiceCommand"
        };

        #endregion

        #region Constructor
        public RMSpecialRowFor1ComboBox1TextBox() {
            // Loads the markup for this row; named elements from the XAML exist only after this
            // call.
            this.InitializeComponent();
        }
        #endregion Constructor

    }
}
