/*
 * Edits a string value by showing one of two inputs: the plain text box txbText while no mask is
 * set, or the masked input msiText once Mask is given a non-null value. Each dependency property's
 * changed callback pushes its setting onto those child controls: IsEditorOnly narrows the grid,
 * UpperCaseOnly forces upper case, TextWarpping turns wrapping off, and PlayButtonVisible shows
 * the speech button. A mask shaped like an IPv4 address also attaches a validator and a handler
 * that rewrites each dotted segment without leading zeros. The play button speaks the text box
 * contents through the TTS bridge and then removes the temporary wave file. SetFocus and the
 * border methods act on whichever input the mask selects.
 */
namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    #region " Using Statements "

    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.IO;
    using System.Reflection;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows;
    using System.Windows.Data;
    using Infragistics.Controls.Editors;

    using TTSBridge;
    #endregion

    /// <summary>
    /// Interaction logic for RMStringFieldEditor.xaml
    /// </summary>
    public partial class RMStringFieldEditor : RMCellPresentableFieldEditor
    {
        #region " Fields "

        /// <summary>
        /// Relative folder that PlayBtn_Click joins to the executing assembly's directory, giving
        /// the state root passed to the Vocalizer builder.
        /// </summary>
        private const string languagesPath = @"speech\languages";
         
        #region Static Read-Only Fields

        /// <summary>
        /// IP mask pattern.
        /// </summary>
        private static readonly Regex regexIpMask = new Regex(@"{number:\d-\d+}\.{number:\d-\d+}\.{number:\d-\d+}\.{number:\d-\d+}");

        /// <summary>
        /// IP address pattern.
        /// </summary>
        private static readonly Regex regexIpAddress = new Regex(@"^(?:[0-9]{1,3}\.){3}[0-9]{1,3}$");

        #endregion

        #region Static Read-Only Dependency Properties

        /// <summary>
        /// Identifies the Mask dependency property.
        /// </summary>
        public static readonly DependencyProperty MaskProperty =
            DependencyProperty.Register(
            "Mask",
            typeof(string),
            typeof(RMStringFieldEditor),
            new FrameworkPropertyMetadata(
                null,
                MaskPropertyChangedCallback));

        /// <summary>
        /// Identifies the IsEditorOnly dependency property.
        /// </summary>
        public static readonly DependencyProperty IsEditorOnlyProperty =
            DependencyProperty.Register(
            "IsEditorOnly",
            typeof(bool),
            typeof(RMStringFieldEditor),
            new FrameworkPropertyMetadata(IsEditorOnlyPropertyChangedCallback));

        /// <summary>
        /// When UpperCaseOnly is true; all input will be upper case.
        /// </summary>
        public static readonly DependencyProperty UpperCaseOnlyProperty = DependencyProperty.Register(
            "UpperCaseOnly",
            typeof(bool),
            typeof(RMStringFieldEditor),
            new FrameworkPropertyMetadata(false, UpperCaseOnlyPropertyChangedCallback));

        /// <summary>
        /// IsValueTextBlack.
        /// </summary>
        public static readonly DependencyProperty IsValueTextBlackProperty =
            DependencyProperty.Register("IsValueTextBlack", typeof(bool), typeof(RMStringFieldEditor), new FrameworkPropertyMetadata(false, IsValueTextBlackPropertyChangedCallback));

        /// <summary>
        /// The is sort as decimal property
        /// </summary>
        public static readonly DependencyProperty IsSortAsDecimalProperty = DependencyProperty.Register(
            "IsSortAsDecimal",
            typeof(bool),
            typeof(RMStringFieldEditor),
            new FrameworkPropertyMetadata(false));

        /// <summary>
        /// The text warppping property
        /// </summary>
        public static readonly DependencyProperty TextWarppingProperty =
            DependencyProperty.Register(
            "TextWarpping",
            typeof(bool),
            typeof(RMStringFieldEditor),
            new FrameworkPropertyMetadata(
                true,
                TextWarppingPropertyChangedCallback));

        /// <summary>
        /// Gets or sets a value indicating whether hide the play tts button.
        /// </summary>
        public static readonly DependencyProperty PlayButtonVisibleProperty =
            DependencyProperty.Register(
            "PlayButtonVisible",
            typeof(bool),
            typeof(RMStringFieldEditor),
            new FrameworkPropertyMetadata(
                false,
                PlayButtonVisiblePropertyChangedCallback));
        #endregion

        #endregion

        #region " Constructors "

        /// <summary>
        /// Initializes a new instance of the <see cref="RMStringFieldEditor" /> class.
        /// </summary>
        public RMStringFieldEditor()
        {   
            // Must run before the next line, because grdMain is a XAML-named element that exists
            // only after InitializeComponent has loaded the markup.
            this.InitializeComponent();
            this.AlignMainGridMaxWithEditor(this, this.grdMain);
        }

        #endregion

        #region " Properties "

        /// <summary>
        /// Gets or sets the mask.
        /// </summary>
        /// <value>The mask.</value>
        public string Mask
        {
            get { return (string)this.GetValue(MaskProperty); }
            set { this.SetValue(MaskProperty, value); }
        }

        /// <summary>
        /// MaskPropertyChangedCallback.
        /// </summary>
        /// <param name="sender">sender DependencyObject.</param>
        /// <param name="e">DependencyPropertyChangedEventArgs.</param>
        private static void MaskPropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // Static callback shared by all instances, so the editor is recovered from the sender
            // and every subscription below targets that editor's own masked input.
            RMStringFieldEditor editor = sender as RMStringFieldEditor;
            // Only masks containing four dotted number groups, such as
            // "{number:0-255}.{number:0-255}.{number:0-255}.{number:0-255}", get the IP validator
            // and normaliser; any other mask only switches which input is visible.
            if (IsIpMask(e.NewValue as string))
            {
                // ValidateIpAddress is static and keeps no state, so one method serves every
                // editor instance.
                editor.msiText.ValidateFun += ValidateIpAddress;
                // Each change of the masked value is passed through msiText_ValueChanged, which
                // removes leading zeros from each segment.
                editor.msiText.ValueChanged += msiText_ValueChanged;
            }

            // Any non-null mask, even an empty string, collapses the text box and shows the masked
            // input. A change back to null leaves both visibilities as they were.
            if (e.NewValue != null)
            {
                editor.txbText.Visibility = Visibility.Collapsed;
                editor.msiText.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// When true, only the editor column is shown.
        /// </summary>
        public bool IsEditorOnly
        {
            get
            {
                return (bool)this.GetValue(IsEditorOnlyProperty);
            }

            set
            {
                this.SetValue(IsEditorOnlyProperty, value);
            }
        }

        /// <summary>
        /// IsEditorPropertyChangedCallback.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">e.</param>
        private static void IsEditorOnlyPropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // Only a true value is acted on, so setting the property back to false does not
            // restore the column widths or the MaxWidth binding.
            if ((bool)e.NewValue)
            {
                RMStringFieldEditor rMStringFieldEditor = (RMStringFieldEditor)sender;
                // Columns 0 and 1 collapse to zero width and column 3 sizes to its content. Column
                // 2 keeps its width, and clearing the MaxWidth binding on grdMain stops that
                // binding from limiting the remaining layout.
                rMStringFieldEditor.grdMain.ColumnDefinitions[0].Width = new GridLength(0);
                rMStringFieldEditor.grdMain.ColumnDefinitions[1].Width = new GridLength(0);
                rMStringFieldEditor.grdMain.ColumnDefinitions[3].Width = GridLength.Auto;
                BindingOperations.ClearBinding(rMStringFieldEditor.grdMain, MaxWidthProperty);
            }
        }

        /// <summary>
        /// UpperCaseOnly.
        /// </summary>
        public bool UpperCaseOnly
        {
            get
            {
                return (bool)this.GetValue(UpperCaseOnlyProperty);
            }

            set
            {
                this.SetValue(UpperCaseOnlyProperty, value);
            }
        }

        /// <summary>
        /// UpperCaseOnlyPropertyChangedCallback.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">e.</param>
        private static void UpperCaseOnlyPropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            RMStringFieldEditor rMStringFieldEditor = sender as RMStringFieldEditor;
            // The text box upper-cases input through its own CharacterCasing property. The masked
            // input gets msiText_TextChanged instead, which rewrites its text after each change.
            if ((bool)e.NewValue)
            {
                rMStringFieldEditor.msiText.TextChanged += msiText_TextChanged;
                rMStringFieldEditor.txbText.CharacterCasing = System.Windows.Controls.CharacterCasing.Upper;
            }
            else
            {
                // Turning the option off removes the handler and returns the text box to normal
                // casing; text already upper-cased stays as it is.
                rMStringFieldEditor.msiText.TextChanged -= msiText_TextChanged;
                rMStringFieldEditor.txbText.CharacterCasing = System.Windows.Controls.CharacterCasing.Normal;
            }
        }

        /// <summary>
        /// msiText_TextChanged.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">e.</param>
        private static void msiText_TextChanged(object sender, EventArgs e)
        {
            // The sender is the masked input that UpperCaseOnlyPropertyChangedCallback subscribed,
            // so text such as "ab12" is written back as "AB12" using the current culture's casing
            // rules.
            RMMaskedInput input = sender as RMMaskedInput;
            input.Text = input.Text.ToUpper(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// IsValueTextBlack.
        /// </summary>
        public bool IsValueTextBlack
        {
            get
            {
                return (bool)this.GetValue(IsValueTextBlackProperty);
            }

            set
            {
                this.SetValue(IsValueTextBlackProperty, value);
            }
        }

        /// <summary>
        /// IsValueTextBlackPropertyChangedCallback.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">e.</param>
        private static void IsValueTextBlackPropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            RMStringFieldEditor rMStringFieldEditorr = sender as RMStringFieldEditor;
            // The null check skips senders of another type. Only true paints the text box black;
            // false leaves its foreground unchanged.
            if ((bool)e.NewValue && rMStringFieldEditorr != null)
            {
                rMStringFieldEditorr.txbText.Foreground = System.Windows.Media.Brushes.Black;
            }
        }

        /// <summary>
        /// Dependency property for IsSortAsDecimalProperty
        /// </summary>
        public bool IsSortAsDecimal
        {
            get
            {
                return (bool)this.GetValue(IsSortAsDecimalProperty);
            }

            set
            {
                this.SetValue(IsSortAsDecimalProperty, value);
            }
        }

        /// <summary>
        /// is set text wrapping
        /// </summary>
        public bool TextWarpping
        {
            get
            {
                return (bool)this.GetValue(TextWarppingProperty);
            }

            set
            {
                this.SetValue(TextWarppingProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether hide the play tts button.
        /// </summary>
        public bool PlayButtonVisible
        {
            get
            {
                return (bool)this.GetValue(PlayButtonVisibleProperty);
            }

            set
            {
                this.SetValue(PlayButtonVisibleProperty, value);
            }
        }

        /// <summary>
        /// Method for the Dependency property PlayButtonVisibleProperty.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">The Dependency Property Changed Arguements.</param>
        private static void PlayButtonVisiblePropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            RMStringFieldEditor rMStringFieldEditor = sender as RMStringFieldEditor;
            // Unlike the other callbacks, this one follows the value both ways, showing the speech
            // button for true and collapsing it for false.
            if ((bool)e.NewValue)
            {
                rMStringFieldEditor.PlayBtn.Visibility = Visibility.Visible;
            }
            else
            {
                rMStringFieldEditor.PlayBtn.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// TextWarpping.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">e.</param>
        private static void TextWarppingPropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            RMStringFieldEditor rMStringFieldEditorr = sender as RMStringFieldEditor;
            // The default is true, so only false needs handling: both inputs switch to NoWrap.
            // Setting true again does not turn wrapping back on here.
            if (!(bool)e.NewValue)
            {
                rMStringFieldEditorr.msiText.TextWrapping = TextWrapping.NoWrap;
                rMStringFieldEditorr.txbText.TextWrapping = TextWrapping.NoWrap;
            }
        }
        #endregion

        #region " Event Handlers "

        /// <summary>
        /// lock button.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">e.</param>
        private void btnLock_Click(object sender, RoutedEventArgs e)
        {
            (sender as RMButton).Tag = !(bool)(sender as RMButton).Tag;
        }

        /// <summary>
        /// PlayBtn_Click.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">e.</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Need to ignore exception if delete the file failed")]
        private void PlayBtn_Click(object sender, RoutedEventArgs e)
        {
            // Only the text box is read, not the masked input; when its text is null or empty the
            // method returns without doing anything.
            string strOriginTTSText = string.Empty;
            if (this.txbText != null && this.txbText.Text != null)
            {
                strOriginTTSText = this.txbText.Text;
            }

            if (strOriginTTSText != string.Empty)
            {
                try
                {
                    // The roaming application data folder serves as the temporary play directory,
                    // and the finally block below removes tmp.wav from it once playback ends.
                    DirectoryInfo tempMusicDirectory = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                    try
                    {
                        // When the assembly location has no directory part the method returns
                        // early; the enclosing finally still runs the cleanup.
                        string assemblyLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                        if (assemblyLocation == null)
                        {
                            return;
                        }

                        // For an assembly in <dir>, this yields <dir>\speech\languages.
                        var stateRootDirectory = new DirectoryInfo(Path.Combine(assemblyLocation, languagesPath));

                        // Each builder step is chained with ?., so a null from any step leaves voc
                        // null; using accepts a null resource, and the call below is then skipped.
                        using (var voc = new Vocalizer.Builder()
                            .setTemporaryPlayDirectory(tempMusicDirectory)?
                            .setOuputFormat(new MVAFormat(10))?
                            .setVoice("samantha")?
                            .build(stateRootDirectory))
                        {
                            // The using block disposes the vocalizer as soon as play returns,
                            // before the temporary file is deleted in finally.
                            voc?.play(strOriginTTSText);
                        }
                    }
                    finally
                    {
                        try
                        {
                            // Deletion has its own empty catch, so a missing or locked file
                            // neither stops the method nor reaches the outer handler.
                            if (File.Exists(tempMusicDirectory.FullName + @"\tmp.wav"))
                            {
                                File.Delete(tempMusicDirectory.FullName + @"\tmp.wav");
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any other exception from building or playing is caught here and has no
                    // further effect; the statement only reads the message's type.
                    ex.Message.GetType();
                }
            }
        }

        /// <summary>
        /// SetFocus().
        /// </summary>
        public override void SetFocus()
        {
            // The input is chosen by Mask, the same property that decides which of the two inputs
            // is visible.
            if (string.IsNullOrEmpty(this.Mask))
            {
                this.txbText.Focus();
                // SelectAll is applied straight away only once the text box has loaded. Before
                // that, the add and remove delegates let EventHelper attach the selection to
                // Loaded and detach it again.
                if (this.txbText.IsLoaded)
                {
                    this.txbText.SelectAll();
                }
                else
                {
                    EventHelper.SubscribeOneShot(
                        handler => this.txbText.Loaded += handler,
                        handler => this.txbText.Loaded -= handler,
                        (sender, e) =>
                        {
                            this.txbText.SelectAll();
                        });
                }
            }
            else
            {
                // Same deferral as above, applied to the masked input when a mask is set.
                this.msiText.Focus();
                if (this.msiText.IsLoaded)
                {
                    this.msiText.SelectAll();
                }
                else
                {
                    EventHelper.SubscribeOneShot(
                        handler => this.msiText.Loaded += handler,
                        handler => this.msiText.Loaded -= handler,
                        (sender, e) =>
                        {
                            this.msiText.SelectAll();
                        });
                }
            }
        }

        /// <summary>
        /// Set cell to standard presenter mode.
        /// </summary>
        public override void SetCellValuePresenterMode()
        {
            // Makes both inputs transparent, with no border brush, so the cell reads as a plain
            // value, and shows borderfreeze. Only the text box also gets a zero border thickness.
            txbText.BorderBrush = System.Windows.Media.Brushes.Transparent;
            txbText.BorderThickness = new Thickness(0);
            msiText.BorderBrush = System.Windows.Media.Brushes.Transparent;
            txbText.Background = System.Windows.Media.Brushes.Transparent;
            msiText.Background = System.Windows.Media.Brushes.Transparent;
            borderfreeze.Visibility = Visibility.Visible;
        }
        
        /// <summary>
        /// Called to hide/remove border around the edtior.
        /// </summary>
        public override void HideBorder()
        {
            // Same styling as SetCellValuePresenterMode, except that borderfreeze keeps its
            // current visibility.
            this.txbText.BorderBrush = System.Windows.Media.Brushes.Transparent;
            this.txbText.BorderThickness = new Thickness(0);
            this.msiText.BorderBrush = System.Windows.Media.Brushes.Transparent;
            this.txbText.Background = System.Windows.Media.Brushes.Transparent;
            this.msiText.Background = System.Windows.Media.Brushes.Transparent;
        }
        #endregion

        #region " Helpers "

        /// <summary>
        /// IsIpMask.
        /// </summary>
        /// <param name="mask">mask.</param>
        /// <returns>is true or false.</returns>
        private static bool IsIpMask(string mask)
        {
            // Null or empty masks return false before the regex runs. The pattern is not anchored,
            // so it matches anywhere inside a longer mask.
            return !string.IsNullOrEmpty(mask) && regexIpMask.Match(mask).Success;
        }

        /// <summary>
        /// ValidateIpAddress.
        /// </summary>
        /// <param name="value">value.</param>
        /// <returns>is true or false.</returns>
        private static bool ValidateIpAddress(object value)
        {
            // Null values and strings that are empty or only whitespace are rejected before the
            // regex is tried.
            if (value == null)
            {
                return false;
            }

            string s = value.ToString();
            if (string.IsNullOrWhiteSpace(s))
            {
                return false;
            }

            return regexIpAddress.Match(s).Success;
        }

        /// <summary>
        /// msiText_ValueChanged.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">e.</param>
        private static void msiText_ValueChanged(object sender, EventArgs e)
        {
            RMMaskedInput input = sender as RMMaskedInput;
            if (input.Value != null)
            {
                string value = input.Value.ToString();
                string stringValue = value;
                StringBuilder stbValue = new StringBuilder();
                // A value without a dot skips rewriting and is assigned back unchanged.
                if (!string.IsNullOrEmpty(value) && value.Contains("."))
                {
                    var segments = value.Split('.');
                    if (segments != null)
                    {
                        foreach (var segment in segments)
                        {
                            if (!string.IsNullOrEmpty(segment))
                            {
                                // Segments are expected to be digit strings supplied by the mask;
                                // int.Parse throws for anything else, and nothing here catches it.
                                int segmentValue = int.Parse(segment, CultureInfo.InvariantCulture);
                                stbValue.Append(segmentValue.ToString(CultureInfo.InvariantCulture));
                                stbValue.Append(".");
                            }
                            else
                            {
                                stbValue.Append(segment);
                                stbValue.Append(".");
                            }
                        }
                    }

                    // Every segment is followed by a dot, so the built string always ends in one.
                    // The value contains a dot, which gives at least two segments, so lastIndex is
                    // never -1.
                    var lastIndex = stbValue.ToString().LastIndexOf('.');

                    stringValue = stbValue.ToString().Remove(lastIndex);
                }

                // The value is written back even when it already matches the input's text.
                input.Value = stringValue;
            }
        }

        #endregion
    }
}
