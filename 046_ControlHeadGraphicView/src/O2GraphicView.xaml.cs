/*
 * Code-behind for a WPF view that exposes its settings as bindable properties and fills a row of
 * bottom-screen labels from two selected-item lists. The constructor makes the view its own
 * DataContext, so markup bindings resolve against the dependency properties declared below. Each
 * feature group (emergency button, up and down buttons, the MFK button and its primary and
 * secondary settings) gets the same six properties: validity, applicability, visibility,
 * editability, a string value and a list. When initialization ends, EndInit calls SetMenuItems,
 * which copies up to four item names from each list into the conventional and trunking labels. On
 * the first Loaded event the MFKEmergencyAccess flag decides which of two MFK buttons is shown,
 * and the handler then detaches itself.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

using AcpBusinessLayer;
using SeldeTro;
using AcpUI;

namespace ControlHeadGraphicView
{
    public partial class O2GraphicView
    {
        #region Constructors
        /// <summary>
        /// Order matters here: FlowDirection is set before InitializeComponent and the DataContext
        /// after it, so by the time the view loads, every binding in its markup looks up property
        /// names on this instance.
        /// </summary>
        public O2GraphicView()
        {
            // FlowDirection is an inherited property, so setting it locally makes the view
            // left-to-right whatever its parent passes down.
            this.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            this.InitializeComponent();
            // With the view as its own DataContext, markup can bind to the property names below by
            // plain path, without naming a source.
            this.DataContext = this;
            // At construction MFKEmergencyAccess is still false, so the button choice is deferred
            // to Loaded, after callers or markup have had a chance to set it.
            this.Loaded += new RoutedEventHandler(O2GraphicView_Loaded);
        }

        /// <summary>
        /// Shows exactly one of the two MFK buttons: the orange one when MFKEmergencyAccess is
        /// true, the normal one otherwise. Hidden rather than Collapsed is used, so the hidden
        /// button still takes up its place in the layout.
        /// </summary>
        private void O2GraphicView_Loaded(object sender, RoutedEventArgs e)
        {
            if (MFKEmergencyAccess)
            {
                // Both branches set both buttons explicitly, so the result does not depend on the
                // Visibility values the buttons start with in markup.
                this.MFKButtonOrange.Visibility = System.Windows.Visibility.Visible;
                this.MFKButton.Visibility = System.Windows.Visibility.Hidden;
            }
            else
            {
                this.MFKButtonOrange.Visibility = System.Windows.Visibility.Hidden;
                this.MFKButton.Visibility = System.Windows.Visibility.Visible;
            }
            // Removing the handler makes the choice run once, on the first Loaded only. A view
            // that is unloaded and loaded again, or whose flag changes later, keeps the buttons as
            // first set. Removal with a new delegate works because delegates compare equal by
            // target and method.
            this.Loaded -= new RoutedEventHandler(O2GraphicView_Loaded);
        }

        /// <summary>
        /// Backing field for MFKEmergencyAccess. It defaults to false, so without an explicit set
        /// the normal MFK button is the one shown.
        /// </summary>
        private bool mFKEmergencyAccess;
        /// <summary>
        /// A plain CLR property, not a dependency property, and it raises no change notification.
        /// It cannot be a binding target, and it has an effect only if set before the first Loaded
        /// event, when O2GraphicView_Loaded reads it.
        /// </summary>
        public bool MFKEmergencyAccess
        {
            get
            {
                return this.mFKEmergencyAccess;
            }
            set
            {
                this.mFKEmergencyAccess = value;
            }
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Hands the double-clicked element to AcpUI.Common.Utility.GetFieldHelpText unchanged. The
        /// event arguments are not used, so that utility has only the sender to work from.
        /// </summary>
        private void OnFieldNameDoubleClick(object sender, RoutedEventArgs e)
        {
            AcpUI.Common.Utility.GetFieldHelpText(sender);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// base.EndInit runs first so the element finishes initializing, and values assigned during
        /// initialization to MenuItemsConventionalSelectedList and MenuItemsTrunkingSelectedList
        /// are in place before SetMenuItems reads them.
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
            // The list properties register no change callback, so a list assigned or edited after
            // initialization reaches the labels only if SetMenuItems is called again.
            SetMenuItems();
        }

        /// <summary>
        /// Maps the first four items of each list, by position, onto four labels: item 0 to info, 1
        /// to scan, 2 to zone and 3 to status, with the _Copy labels taking the trunking list. A
        /// position the list does not reach gets an empty string, and items past the fourth are
        /// ignored. For example, a conventional list holding A and B gives info A, scan B, and
        /// empty zone and status.
        /// </summary>
        public void SetMenuItems()
        {
            /* For Conventional Display Text */
            if (this.MenuItemsConventionalSelectedList == null)
                return;

            // A null conventional list returns from the whole method before this line, so the
            // trunking labels are then left untouched too, even when a trunking list is set.
            // Otherwise the count is read once and each of the four checks below compares against
            // it, so an empty list blanks all four labels.
            int maxConvCountAllowed = this.MenuItemsConventionalSelectedList.Items.Count;
            if (maxConvCountAllowed >= 1)
            {
                this.bottom_screen_info.Content = this.MenuItemsConventionalSelectedList.Items[0].ItemName;
                // Only the first label of each group gets a Tag, and it is 0 whether or not an
                // item was found.
                this.bottom_screen_info.Tag = 0;
            }
            else
            {
                this.bottom_screen_info.Content = string.Empty;
                this.bottom_screen_info.Tag = 0;
            }
            // The >= 2 test guards Items[1]. Each later block raises the threshold by one to guard
            // the next index, so no index at or beyond Count is ever read.
            if (maxConvCountAllowed >= 2)
            {
                this.bottom_screen_scan.Content = this.MenuItemsConventionalSelectedList.Items[1].ItemName;
            }
            else
            {
                this.bottom_screen_scan.Content = string.Empty;
            }
            if (maxConvCountAllowed >= 3)
            {
                // Zone shows the third item. With a list of exactly two items this branch fails
                // and the label is blanked, which also clears a name left there by an earlier
                // call.
                this.bottom_screen_zone.Content = this.MenuItemsConventionalSelectedList.Items[2].ItemName;
            }
            else
            {
                this.bottom_screen_zone.Content = string.Empty;
            }
            if (maxConvCountAllowed >= 4)
            {
                this.bottom_screen_status.Content = this.MenuItemsConventionalSelectedList.Items[3].ItemName;
            }
            else
            {
                this.bottom_screen_status.Content = string.Empty;
            }

            /* For Trunking Display Text */
            if (this.MenuItemsTrunkingSelectedList == null)
                return;

            // Reached only when the conventional list is not null. A null trunking list ends the
            // method above with the conventional labels already filled. Otherwise the trunking
            // labels follow the same four-position rule: a trunking list of five items shows its
            // first four names and drops the fifth.
            int maxTrunkCountAllowed = this.MenuItemsTrunkingSelectedList.Items.Count;
            if (maxTrunkCountAllowed >= 1)
            {
                this.bottom_screen_info_Copy.Content = this.MenuItemsTrunkingSelectedList.Items[0].ItemName;
                this.bottom_screen_info_Copy.Tag = 0;
            }
            else
            {
                // Blanking matters when SetMenuItems runs more than once: a shorter list replaces
                // names from a previous longer one instead of leaving them behind.
                this.bottom_screen_info_Copy.Content = string.Empty;
                this.bottom_screen_info_Copy.Tag = 0;
            }
            if (maxTrunkCountAllowed >= 2)
            {
                this.bottom_screen_scan_Copy.Content = this.MenuItemsTrunkingSelectedList.Items[1].ItemName;
            }
            else
            {
                this.bottom_screen_scan_Copy.Content = string.Empty;
            }
            if (maxTrunkCountAllowed >= 3)
            {
                this.bottom_screen_zone_Copy.Content = this.MenuItemsTrunkingSelectedList.Items[2].ItemName;
            }
            else
            {
                this.bottom_screen_zone_Copy.Content = string.Empty;
            }
            if (maxTrunkCountAllowed >= 4)
            {
                this.bottom_screen_status_Copy.Content = this.MenuItemsTrunkingSelectedList.Items[3].ItemName;
            }
            else
            {
                this.bottom_screen_status_Copy.Content = string.Empty;
            }
        }
        #endregion

        #region DependancyProperties

        #region EmergencyPopup Button
        /// <summary>
        /// Every property in these regions follows one pattern: a static DependencyProperty
        /// registered under the same name as its CLR wrapper, owned by O2GraphicView, with no
        /// metadata. Its default is therefore the type's default: false for bool, null for string
        /// and AcpListField. The name passed to Register must stay equal to the wrapper's name,
        /// because markup and bindings look the property up by that string.
        /// </summary>
        public static readonly DependencyProperty EmergencyButtonFeatureIsAcpValidProperty =
            DependencyProperty.Register("EmergencyButtonFeatureIsAcpValid", typeof(bool), typeof(O2GraphicView));
        /// <summary>
        /// The wrappers only call GetValue and SetValue. Bindings and styles set the value through
        /// the property system without passing through them, so any extra logic placed in a getter
        /// or setter would be skipped.
        /// </summary>
        public bool EmergencyButtonFeatureIsAcpValid
        {
            get
            {
                // The unboxing cast to bool cannot fail, because the property was registered with
                // typeof(bool) and SetValue rejects a value of any other type.
                return (bool)GetValue(O2GraphicView.EmergencyButtonFeatureIsAcpValidProperty);
            }
            set
            {
                SetValue(O2GraphicView.EmergencyButtonFeatureIsAcpValidProperty, value);
            }
        }

        public static readonly DependencyProperty EmergencyButtonFeatureIsAcpApplicableProperty =
            DependencyProperty.Register("EmergencyButtonFeatureIsAcpApplicable", typeof(bool), typeof(O2GraphicView));
        public bool EmergencyButtonFeatureIsAcpApplicable
        {
            get
            {
                return (bool)GetValue(O2GraphicView.EmergencyButtonFeatureIsAcpApplicableProperty);
            }
            set
            {
                SetValue(O2GraphicView.EmergencyButtonFeatureIsAcpApplicableProperty, value);
            }
        }

        public static readonly DependencyProperty EmergencyButtonFeatureIsAcpVisibleProperty =
            DependencyProperty.Register("EmergencyButtonFeatureIsAcpVisible", typeof(bool), typeof(O2GraphicView));
        public bool EmergencyButtonFeatureIsAcpVisible
        {
            get
            {
                return (bool)GetValue(O2GraphicView.EmergencyButtonFeatureIsAcpVisibleProperty);
            }
            set
            {
                SetValue(O2GraphicView.EmergencyButtonFeatureIsAcpVisibleProperty, value);
            }
        }

        public static readonly DependencyProperty EmergencyButtonFeatureIsAcpEditableProperty =
            DependencyProperty.Register("EmergencyButtonFeatureIsAcpEditable", typeof(bool), typeof(O2GraphicView));
        public bool EmergencyButtonFeatureIsAcpEditable
        {
            get
            {
                return (bool)GetValue(O2GraphicView.EmergencyButtonFeatureIsAcpEditableProperty);
            }
            set
            {
                SetValue(O2GraphicView.EmergencyButtonFeatureIsAcpEditableProperty, value);
            }
        }

        /// <summary>
        /// String value for the group. It starts as null, not empty, until something sets it.
        /// </summary>
        public static readonly DependencyProperty EmergencyButtonFeatureUIValueProperty =
            DependencyProperty.Register("EmergencyButtonFeatureUIValue", typeof(string), typeof(O2GraphicView));
        public string EmergencyButtonFeatureUIValue
        {
            get
            {
                return (string)GetValue(O2GraphicView.EmergencyButtonFeatureUIValueProperty);
            }
            set
            {
                SetValue(O2GraphicView.EmergencyButtonFeatureUIValueProperty, value);
            }
        }

        /// <summary>
        /// Holds an AcpListField for the emergency group. Like the other list properties, it starts
        /// as null.
        /// </summary>
        public static readonly DependencyProperty EmergencyButtonFeatureListProperty =
            DependencyProperty.Register("EmergencyButtonFeatureList", typeof(AcpListField), typeof(O2GraphicView));
        public AcpListField EmergencyButtonFeatureList
        {
            get
            {
                return (AcpListField)GetValue(O2GraphicView.EmergencyButtonFeatureListProperty);
            }
            set
            {
                SetValue(O2GraphicView.EmergencyButtonFeatureListProperty, value);
            }
        }
        #endregion


        #region Bottom Display Text
        /// <summary>
        /// Source list for the conventional labels filled by SetMenuItems. That method expects
        /// Items to have a Count and to be indexable by position, and reads ItemName from each
        /// entry.
        /// </summary>
        public static readonly DependencyProperty MenuItemsConventionalSelectedListProperty =
            DependencyProperty.Register("MenuItemsConventionalSelectedList", typeof(AcpListField), typeof(O2GraphicView));
        public AcpListField MenuItemsConventionalSelectedList
        {
            get
            {
                return (AcpListField)GetValue(O2GraphicView.MenuItemsConventionalSelectedListProperty);
            }
            set
            {
                SetValue(O2GraphicView.MenuItemsConventionalSelectedListProperty, value);
            }
        }

        /// <summary>
        /// Source list for the _Copy labels. SetMenuItems reads it only when
        /// MenuItemsConventionalSelectedList is not null.
        /// </summary>
        public static readonly DependencyProperty MenuItemsTrunkingSelectedListProperty =
            DependencyProperty.Register("MenuItemsTrunkingSelectedList", typeof(AcpListField), typeof(O2GraphicView));
        public AcpListField MenuItemsTrunkingSelectedList
        {
            get
            {
                return (AcpListField)GetValue(O2GraphicView.MenuItemsTrunkingSelectedListProperty);
            }
            set
            {
                SetValue(O2GraphicView.MenuItemsTrunkingSelectedListProperty, value);
            }
        }

        /// <summary>
        /// Despite the Visibility in its name, this is typed bool, not Visibility, and it defaults
        /// to false.
        /// </summary>
        public static readonly DependencyProperty MenuItemsConventionalSelectedListVisibilityProperty =
            DependencyProperty.Register("MenuItemsConventionalSelectedListVisibility", typeof(bool), typeof(O2GraphicView));
        public bool MenuItemsConventionalSelectedListVisibility
        {
            get
            {
                return (bool)GetValue(O2GraphicView.MenuItemsConventionalSelectedListVisibilityProperty);
            }
            set
            {
                SetValue(O2GraphicView.MenuItemsConventionalSelectedListVisibilityProperty, value);
            }
        }

        /// <summary>
        /// Also a bool flag defaulting to false. Nothing in SetMenuItems consults it, and the _Copy
        /// labels are filled regardless of its value.
        /// </summary>
        public static readonly DependencyProperty MenuItemsTrunkingSelectedListVisibilityProperty =
            DependencyProperty.Register("MenuItemsTrunkingSelectedListVisibility", typeof(bool), typeof(O2GraphicView));
        public bool MenuItemsTrunkingSelectedListVisibility
        {
            get
            {
                return (bool)GetValue(O2GraphicView.MenuItemsTrunkingSelectedListVisibilityProperty);
            }
            set
            {
                SetValue(O2GraphicView.MenuItemsTrunkingSelectedListVisibilityProperty, value);
            }
        }
        #endregion


        #region UpButton
        /// <summary>
        /// The same six-property set as the emergency group, here for the up button: four bool
        /// flags, a string value and a list, all starting at their type defaults.
        /// </summary>
        public static readonly DependencyProperty UpButtonIsAcpValidProperty =
            DependencyProperty.Register("UpButtonIsAcpValid", typeof(bool), typeof(O2GraphicView));
        public bool UpButtonIsAcpValid
        {
            get
            {
                return (bool)GetValue(O2GraphicView.UpButtonIsAcpValidProperty);
            }
            set
            {
                SetValue(O2GraphicView.UpButtonIsAcpValidProperty, value);
            }
        }

        public static readonly DependencyProperty UpButtonIsAcpApplicableProperty =
            DependencyProperty.Register("UpButtonIsAcpApplicable", typeof(bool), typeof(O2GraphicView));
        public bool UpButtonIsAcpApplicable
        {
            get
            {
                return (bool)GetValue(O2GraphicView.UpButtonIsAcpApplicableProperty);
            }
            set
            {
                SetValue(O2GraphicView.UpButtonIsAcpApplicableProperty, value);
            }
        }

        public static readonly DependencyProperty UpButtonIsAcpVisibleProperty =
            DependencyProperty.Register("UpButtonIsAcpVisible", typeof(bool), typeof(O2GraphicView));
        public bool UpButtonIsAcpVisible
        {
            get
            {
                return (bool)GetValue(O2GraphicView.UpButtonIsAcpVisibleProperty);
            }
            set
            {
                SetValue(O2GraphicView.UpButtonIsAcpVisibleProperty, value);
            }
        }

        public static readonly DependencyProperty UpButtonIsAcpEditableProperty =
            DependencyProperty.Register("UpButtonIsAcpEditable", typeof(bool), typeof(O2GraphicView));
        public bool UpButtonIsAcpEditable
        {
            get
            {
                return (bool)GetValue(O2GraphicView.UpButtonIsAcpEditableProperty);
            }
            set
            {
                SetValue(O2GraphicView.UpButtonIsAcpEditableProperty, value);
            }
        }

        /// <summary>
        /// As with every property here, no validation or coercion is registered, so any string,
        /// including null, is accepted.
        /// </summary>
        public static readonly DependencyProperty UpButtonUIValueProperty =
            DependencyProperty.Register("UpButtonUIValue", typeof(string), typeof(O2GraphicView));
        public string UpButtonUIValue
        {
            get
            {
                return (string)GetValue(O2GraphicView.UpButtonUIValueProperty);
            }
            set
            {
                SetValue(O2GraphicView.UpButtonUIValueProperty, value);
            }
        }

        public static readonly DependencyProperty UpButtonListProperty =
            DependencyProperty.Register("UpButtonList", typeof(AcpListField), typeof(O2GraphicView));
        public AcpListField UpButtonList
        {
            get
            {
                return (AcpListField)GetValue(O2GraphicView.UpButtonListProperty);
            }
            set
            {
                SetValue(O2GraphicView.UpButtonListProperty, value);
            }
        }
        #endregion


        #region DownButton
        /// <summary>
        /// Down-button counterpart of the UpButton group, with the same names apart from the prefix
        /// and the same defaults.
        /// </summary>
        public static readonly DependencyProperty DownButtonIsAcpValidProperty =
            DependencyProperty.Register("DownButtonIsAcpValid", typeof(bool), typeof(O2GraphicView));
        public bool DownButtonIsAcpValid
        {
            get
            {
                return (bool)GetValue(O2GraphicView.DownButtonIsAcpValidProperty);
            }
            set
            {
                SetValue(O2GraphicView.DownButtonIsAcpValidProperty, value);
            }
        }

        public static readonly DependencyProperty DownButtonIsAcpApplicableProperty =
            DependencyProperty.Register("DownButtonIsAcpApplicable", typeof(bool), typeof(O2GraphicView));
        public bool DownButtonIsAcpApplicable
        {
            get
            {
                return (bool)GetValue(O2GraphicView.DownButtonIsAcpApplicableProperty);
            }
            set
            {
                SetValue(O2GraphicView.DownButtonIsAcpApplicableProperty, value);
            }
        }

        public static readonly DependencyProperty DownButtonIsAcpVisibleProperty =
            DependencyProperty.Register("DownButtonIsAcpVisible", typeof(bool), typeof(O2GraphicView));
        public bool DownButtonIsAcpVisible
        {
            get
            {
                return (bool)GetValue(O2GraphicView.DownButtonIsAcpVisibleProperty);
            }
            set
            {
                SetValue(O2GraphicView.DownButtonIsAcpVisibleProperty, value);
            }
        }

        public static readonly DependencyProperty DownButtonIsAcpEditableProperty =
            DependencyProperty.Register("DownButtonIsAcpEditable", typeof(bool), typeof(O2GraphicView));
        public bool DownButtonIsAcpEditable
        {
            get
            {
                return (bool)GetValue(O2GraphicView.DownButtonIsAcpEditableProperty);
            }
            set
            {
                SetValue(O2GraphicView.DownButtonIsAcpEditableProperty, value);
            }
        }

        public static readonly DependencyProperty DownButtonUIValueProperty =
            DependencyProperty.Register("DownButtonUIValue", typeof(string), typeof(O2GraphicView));
        public string DownButtonUIValue
        {
            get
            {
                return (string)GetValue(O2GraphicView.DownButtonUIValueProperty);
            }
            set
            {
                SetValue(O2GraphicView.DownButtonUIValueProperty, value);
            }
        }

        public static readonly DependencyProperty DownButtonListProperty =
            DependencyProperty.Register("DownButtonList", typeof(AcpListField), typeof(O2GraphicView));
        public AcpListField DownButtonList
        {
            get
            {
                return (AcpListField)GetValue(O2GraphicView.DownButtonListProperty);
            }
            set
            {
                SetValue(O2GraphicView.DownButtonListProperty, value);
            }
        }
        #endregion


        #region MFK Button
        /// <summary>
        /// None of the MFKPressBehavior properties is read by O2GraphicView_Loaded, which picks the
        /// MFK button from the plain MFKEmergencyAccess flag instead.
        /// </summary>
        public static readonly DependencyProperty MFKPressBehaviorIsAcpValidProperty =
            DependencyProperty.Register("MFKPressBehaviorIsAcpValid", typeof(bool), typeof(O2GraphicView));
        public bool MFKPressBehaviorIsAcpValid
        {
            get
            {
                return (bool)GetValue(O2GraphicView.MFKPressBehaviorIsAcpValidProperty);
            }
            set
            {
                SetValue(O2GraphicView.MFKPressBehaviorIsAcpValidProperty, value);
            }
        }

        public static readonly DependencyProperty MFKPressBehaviorIsAcpApplicableProperty =
            DependencyProperty.Register("MFKPressBehaviorIsAcpApplicable", typeof(bool), typeof(O2GraphicView));
        public bool MFKPressBehaviorIsAcpApplicable
        {
            get
            {
                return (bool)GetValue(O2GraphicView.MFKPressBehaviorIsAcpApplicableProperty);
            }
            set
            {
                SetValue(O2GraphicView.MFKPressBehaviorIsAcpApplicableProperty, value);
            }
        }

        public static readonly DependencyProperty MFKPressBehaviorIsAcpVisibleProperty =
            DependencyProperty.Register("MFKPressBehaviorIsAcpVisible", typeof(bool), typeof(O2GraphicView));
        public bool MFKPressBehaviorIsAcpVisible
        {
            get
            {
                return (bool)GetValue(O2GraphicView.MFKPressBehaviorIsAcpVisibleProperty);
            }
            set
            {
                SetValue(O2GraphicView.MFKPressBehaviorIsAcpVisibleProperty, value);
            }
        }

        public static readonly DependencyProperty MFKPressBehaviorIsAcpEditableProperty =
            DependencyProperty.Register("MFKPressBehaviorIsAcpEditable", typeof(bool), typeof(O2GraphicView));
        public bool MFKPressBehaviorIsAcpEditable
        {
            get
            {
                return (bool)GetValue(O2GraphicView.MFKPressBehaviorIsAcpEditableProperty);
            }
            set
            {
                SetValue(O2GraphicView.MFKPressBehaviorIsAcpEditableProperty, value);
            }
        }

        public static readonly DependencyProperty MFKPressBehaviorUIValueProperty =
            DependencyProperty.Register("MFKPressBehaviorUIValue", typeof(string), typeof(O2GraphicView));
        public string MFKPressBehaviorUIValue
        {
            get
            {
                return (string)GetValue(O2GraphicView.MFKPressBehaviorUIValueProperty);
            }
            set
            {
                SetValue(O2GraphicView.MFKPressBehaviorUIValueProperty, value);
            }
        }

        public static readonly DependencyProperty MFKPressBehaviorListProperty =
            DependencyProperty.Register("MFKPressBehaviorList", typeof(AcpListField), typeof(O2GraphicView));
        public AcpListField MFKPressBehaviorList
        {
            get
            {
                return (AcpListField)GetValue(O2GraphicView.MFKPressBehaviorListProperty);
            }
            set
            {
                SetValue(O2GraphicView.MFKPressBehaviorListProperty, value);
            }
        }
        #endregion


        #region MFK Button Primary
        /// <summary>
        /// The primary and secondary MFK groups repeat the same six properties. Each registration
        /// uses its own name string, so a copied block needs every name in the Register call and in
        /// GetValue and SetValue changed together.
        /// </summary>
        public static readonly DependencyProperty MFKButtonPrimaryIsAcpValidProperty =
            DependencyProperty.Register("MFKButtonPrimaryIsAcpValid", typeof(bool), typeof(O2GraphicView));
        public bool MFKButtonPrimaryIsAcpValid
        {
            get
            {
                return (bool)GetValue(O2GraphicView.MFKButtonPrimaryIsAcpValidProperty);
            }
            set
            {
                SetValue(O2GraphicView.MFKButtonPrimaryIsAcpValidProperty, value);
            }
        }

        public static readonly DependencyProperty MFKButtonPrimaryIsAcpApplicableProperty =
            DependencyProperty.Register("MFKButtonPrimaryIsAcpApplicable", typeof(bool), typeof(O2GraphicView));
        public bool MFKButtonPrimaryIsAcpApplicable
        {
            get
            {
                return (bool)GetValue(O2GraphicView.MFKButtonPrimaryIsAcpApplicableProperty);
            }
            set
            {
                SetValue(O2GraphicView.MFKButtonPrimaryIsAcpApplicableProperty, value);
            }
        }

        public static readonly DependencyProperty MFKButtonPrimaryIsAcpVisibleProperty =
            DependencyProperty.Register("MFKButtonPrimaryIsAcpVisible", typeof(bool), typeof(O2GraphicView));
        public bool MFKButtonPrimaryIsAcpVisible
        {
            get
            {
                return (bool)GetValue(O2GraphicView.MFKButtonPrimaryIsAcpVisibleProperty);
            }
            set
            {
                SetValue(O2GraphicView.MFKButtonPrimaryIsAcpVisibleProperty, value);
            }
        }

        public static readonly DependencyProperty MFKButtonPrimaryIsAcpEditableProperty =
            DependencyProperty.Register("MFKButtonPrimaryIsAcpEditable", typeof(bool), typeof(O2GraphicView));
        public bool MFKButtonPrimaryIsAcpEditable
        {
            get
            {
                return (bool)GetValue(O2GraphicView.MFKButtonPrimaryIsAcpEditableProperty);
            }
            set
            {
                SetValue(O2GraphicView.MFKButtonPrimaryIsAcpEditableProperty, value);
            }
        }

        public static readonly DependencyProperty MFKButtonPrimaryUIValueProperty =
            DependencyProperty.Register("MFKButtonPrimaryUIValue", typeof(string), typeof(O2GraphicView));
        public string MFKButtonPrimaryUIValue
        {
            get
            {
                return (string)GetValue(O2GraphicView.MFKButtonPrimaryUIValueProperty);
            }
            set
            {
                SetValue(O2GraphicView.MFKButtonPrimaryUIValueProperty, value);
            }
        }

        public static readonly DependencyProperty MFKButtonPrimaryListProperty =
            DependencyProperty.Register("MFKButtonPrimaryList", typeof(AcpListField), typeof(O2GraphicView));
        public AcpListField MFKButtonPrimaryList
        {
            get
            {
                return (AcpListField)GetValue(O2GraphicView.MFKButtonPrimaryListProperty);
            }
            set
            {
                SetValue(O2GraphicView.MFKButtonPrimaryListProperty, value);
            }
        }
        #endregion


        #region MFK Button Secondary
        /// <summary>
        /// Registered like the primary group. Passing Register a name already used for the same
        /// owner type would throw when the class's static fields are initialized, so each name here
        /// must stay unique.
        /// </summary>
        public static readonly DependencyProperty MFKButtonSecondaryIsAcpValidProperty =
            DependencyProperty.Register("MFKButtonSecondaryIsAcpValid", typeof(bool), typeof(O2GraphicView));
        public bool MFKButtonSecondaryIsAcpValid
        {
            get
            {
                return (bool)GetValue(O2GraphicView.MFKButtonSecondaryIsAcpValidProperty);
            }
            set
            {
                SetValue(O2GraphicView.MFKButtonSecondaryIsAcpValidProperty, value);
            }
        }

        public static readonly DependencyProperty MFKButtonSecondaryIsAcpApplicableProperty =
            DependencyProperty.Register("MFKButtonSecondaryIsAcpApplicable", typeof(bool), typeof(O2GraphicView));
        public bool MFKButtonSecondaryIsAcpApplicable
        {
            get
            {
                return (bool)GetValue(O2GraphicView.MFKButtonSecondaryIsAcpApplicableProperty);
            }
            set
            {
                SetValue(O2GraphicView.MFKButtonSecondaryIsAcpApplicableProperty, value);
            }
        }

        public static readonly DependencyProperty MFKButtonSecondaryIsAcpVisibleProperty =
            DependencyProperty.Register("MFKButtonSecondaryIsAcpVisible", typeof(bool), typeof(O2GraphicView));
        public bool MFKButtonSecondaryIsAcpVisible
        {
            get
            {
                return (bool)GetValue(O2GraphicView.MFKButtonSecondaryIsAcpVisibleProperty);
            }
            set
            {
                SetValue(O2GraphicView.MFKButtonSecondaryIsAcpVisibleProperty, value);
            }
        }

        public static readonly DependencyProperty MFKButtonSecondaryIsAcpEditableProperty =
            DependencyProperty.Register("MFKButtonSecondaryIsAcpEditable", typeof(bool), typeof(O2GraphicView));
        public bool MFKButtonSecondaryIsAcpEditable
        {
            get
            {
                return (bool)GetValue(O2GraphicView.MFKButtonSecondaryIsAcpEditableProperty);
            }
            set
            {
                SetValue(O2GraphicView.MFKButtonSecondaryIsAcpEditableProperty, value);
            }
        }

        public static readonly DependencyProperty MFKButtonSecondaryUIValueProperty =
            DependencyProperty.Register("MFKButtonSecondaryUIValue", typeof(string), typeof(O2GraphicView));
        public string MFKButtonSecondaryUIValue
        {
            get
            {
                return (string)GetValue(O2GraphicView.MFKButtonSecondaryUIValueProperty);
            }
            set
            {
                SetValue(O2GraphicView.MFKButtonSecondaryUIValueProperty, value);
            }
        }

        /// <summary>
        /// Last list property of the view. As with the others, it starts as null and has no change
        /// callback, so assigning it triggers nothing in this class.
        /// </summary>
        public static readonly DependencyProperty MFKButtonSecondaryListProperty =
            DependencyProperty.Register("MFKButtonSecondaryList", typeof(AcpListField), typeof(O2GraphicView));
        public AcpListField MFKButtonSecondaryList
        {
            get
            {
                return (AcpListField)GetValue(O2GraphicView.MFKButtonSecondaryListProperty);
            }
            set
            {
                SetValue(O2GraphicView.MFKButtonSecondaryListProperty, value);
            }
        }
        #endregion

        #endregion
    } // End
}
