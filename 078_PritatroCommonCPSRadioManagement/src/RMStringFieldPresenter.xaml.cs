namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// RMStringFieldPresenter.
    /// </summary>
    public partial class RMStringFieldPresenter : UserControl
    {
        #region " Constructors "

        /// <summary>
        /// Initializes a new instance of the <see cref="RMStringFieldPresenter" /> class.
        /// </summary>
        public RMStringFieldPresenter()
        {
            // TxbText is read-only and finds Text through a RelativeSource ancestor binding, so it
            // shows this control's Text whatever the DataContext is.
            InitializeComponent();
        }

        #endregion

        #region " Properties "

        #region " Dependency Properties "

        /// <summary>
        /// Identifies the <see cref="Label" /> property.
        /// </summary>
        public static readonly DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof(string), typeof(RMStringFieldPresenter), new FrameworkPropertyMetadata(string.Empty));

        /// <summary>
        /// Identifies the <see cref="Text" /> property.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
            "Text",
            typeof(string),
            typeof(RMStringFieldPresenter),
            new FrameworkPropertyMetadata(string.Empty));

        #endregion

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>The Text property value for the RMStringFieldEditor user control.</value>
        public string Text
        {
            get
            {
                // The default is string.Empty, not null, so reading Text before any set returns an
                // empty string.
                return (string)this.GetValue(TextProperty);
            }

            set
            {
                this.SetValue(TextProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the label.
        /// </summary>
        /// <value>The Label.</value>
        public string Label
        {
            get
            {
                return (string)this.GetValue(LabelProperty);
            }

            set
            {
                this.SetValue(LabelProperty, value);
            }
        }
        #endregion
    }
}
