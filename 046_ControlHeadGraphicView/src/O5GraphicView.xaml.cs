/*
 * Code-behind for a WPF user control that sets itself as its own DataContext, so its XAML binds
 * straight to the dependency properties declared here. The properties cover the emergency button
 * feature, the up and down buttons, and two menu item lists: conventional and trunking. After XAML
 * initialization, SetMenuItems writes the first five item names of each list into two rows of five
 * labels. The arrow buttons then page both rows by five through navigateMenuItems. The page start
 * of each row is kept in the Tag of its first label, and AdjustMenuItemStringFontSize resizes the
 * labels after every change. A click on the emergency feature value label, when it is wider than
 * 300, toggles a horizontal scroll animation of that label.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using AcpBusinessLayer;
using System.Globalization;
using System.Windows.Controls.Primitives;
using AcpUI;
using AcpUI.Common;

namespace ControlHeadGraphicView
{
    /// <summary>
    /// Interaction logic for O5GraphicView.xaml
    /// </summary>
    public partial class O5GraphicView : UserControl
    {
        /// <summary>
        /// True while the emergency feature label's scroll animation is running. A second click
        /// stops the animation and clears it, and the animation's Completed handler clears it when
        /// a run ends by itself.
        /// </summary>
        private bool isEmergencyButtonFeatureAnimating;

        /// <summary>
        /// Static and recomputed on every read from the current thread's UI culture, so it follows
        /// culture changes made before the read. It is not applied to this control, which the
        /// constructor pins to left-to-right.
        /// </summary>
        public static FlowDirection UIFlowDirection
        {
            get
            {
                return Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public O5GraphicView()
        {
            InitializeComponent();
            // The layout of this control is forced to left-to-right whatever the UI culture, so
            // the screen graphic keeps the same arrangement in right-to-left languages.
            this.FlowDirection = FlowDirection.LeftToRight;
            // Setting the DataContext to the control itself makes XAML bindings without an
            // explicit source resolve against the dependency properties below.
            this.DataContext = this;
        }

        /// <summary>
        /// The Event Handler for Field Name Double Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnFieldNameDoubleClick(object sender, RoutedEventArgs e)
        {
            // Double-click on a field name hands the clicked element to the shared help-text
            // lookup.
            Utility.GetFieldHelpText(sender);
        }

        #region EndInit

        public override void EndInit()
        {
            // The base call completes initialization first, so properties assigned in XAML are
            // already applied when SetMenuItems reads the menu lists.
            base.EndInit();
            // Runs once per initialization. The lists are registered without change callbacks, so
            // assigning a new list later does not refresh the labels unless SetMenuItems is called
            // again.
            SetMenuItems();
        }

        #endregion

        #region Menu Items

        /// <summary>
        /// Each wrapper only forwards to GetValue and SetValue. Bindings and styles write the
        /// dependency property directly and skip these setters, so any logic added to a setter
        /// would not run for bound values.
        /// </summary>
        public bool EmergencyButtonFeatureIsAcpValid
        {
            get { return (bool)GetValue(EmergencyButtonFeatureIsAcpValidProperty); }
            set { SetValue(EmergencyButtonFeatureIsAcpValidProperty, value); }
        }

        public bool EmergencyButtonFeatureIsAcpApplicable
        {
            get { return (bool)GetValue(EmergencyButtonFeatureIsAcpApplicableProperty); }
            set { SetValue(EmergencyButtonFeatureIsAcpApplicableProperty, value); }
        }

        public bool EmergencyButtonFeatureIsAcpVisible
        {
            get { return (bool)GetValue(EmergencyButtonFeatureIsAcpVisibleProperty); }
            set { SetValue(EmergencyButtonFeatureIsAcpVisibleProperty, value); }
        }

        public bool EmergencyButtonFeatureIsAcpEditable
        {
            get { return (bool)GetValue(EmergencyButtonFeatureIsAcpEditableProperty); }
            set { SetValue(EmergencyButtonFeatureIsAcpEditableProperty, value); }
        }

        public string EmergencyButtonFeatureUIValue
        {
            get { return (string)GetValue(EmergencyButtonFeatureUIValueProperty); }
            set { SetValue(EmergencyButtonFeatureUIValueProperty, value); }
        }

        public AcpListField EmergencyButtonFeatureList
        {
            get { return (AcpListField)base.GetValue(EmergencyButtonFeatureListProperty); }
            set { base.SetValue(EmergencyButtonFeatureListProperty, value); }
        }

        /// <summary>
        /// Source of the conventional (upper) row of five labels. SetMenuItems and the arrow
        /// navigation read its Items and Visible members.
        /// </summary>
        public AcpListField MenuItemsConventionalSelectedList
        {
            get { return (AcpListField)base.GetValue(MenuItemsConventionalSelectedListProperty); }
            set { base.SetValue(MenuItemsConventionalSelectedListProperty, value); }
        }

        /// <summary>
        /// Source of the trunking row, shown in the labels whose names end in _Copy.
        /// </summary>
        public AcpListField MenuItemsTrunkingSelectedList
        {
            get { return (AcpListField)base.GetValue(MenuItemsTrunkingSelectedListProperty); }
            set { base.SetValue(MenuItemsTrunkingSelectedListProperty, value); }
        }

        public bool MenuItemsConventionalSelectedListVisibility
        {
            get { return (bool)GetValue(MenuItemsConventionalSelectedListVisibilityProperty); }
            set { SetValue(MenuItemsConventionalSelectedListVisibilityProperty, value); }
        }

        public bool MenuItemsTrunkingSelectedListVisibility
        {
            get { return (bool)GetValue(MenuItemsTrunkingSelectedListVisibilityProperty); }
            set { SetValue(MenuItemsTrunkingSelectedListVisibilityProperty, value); }
        }

        public bool UpButtonIsAcpValid
        {
            get { return (bool)GetValue(UpButtonIsAcpValidProperty); }
            set { SetValue(UpButtonIsAcpValidProperty, value); }
        }

        public bool UpButtonIsAcpApplicable
        {
            get { return (bool)GetValue(UpButtonIsAcpApplicableProperty); }
            set { SetValue(UpButtonIsAcpApplicableProperty, value); }
        }

        public bool UpButtonIsAcpVisible
        {
            get { return (bool)GetValue(UpButtonIsAcpVisibleProperty); }
            set { SetValue(UpButtonIsAcpVisibleProperty, value); }
        }

        public bool UpButtonIsAcpEditable
        {
            get { return (bool)GetValue(UpButtonIsAcpEditableProperty); }
            set { SetValue(UpButtonIsAcpEditableProperty, value); }
        }

        public string UpButtonUIValue
        {
            get { return (string)GetValue(UpButtonUIValueProperty); }
            set { SetValue(UpButtonUIValueProperty, value); }
        }

        public AcpListField UpButtonList
        {
            get { return (AcpListField)base.GetValue(UpButtonListProperty); }
            set { base.SetValue(UpButtonListProperty, value); }
        }

        public bool DownButtonIsAcpValid
        {
            get { return (bool)GetValue(DownButtonIsAcpValidProperty); }
            set { SetValue(DownButtonIsAcpValidProperty, value); }
        }

        public bool DownButtonIsAcpApplicable
        {
            get { return (bool)GetValue(DownButtonIsAcpApplicableProperty); }
            set { SetValue(DownButtonIsAcpApplicableProperty, value); }
        }

        public bool DownButtonIsAcpVisible
        {
            get { return (bool)GetValue(DownButtonIsAcpVisibleProperty); }
            set { SetValue(DownButtonIsAcpVisibleProperty, value); }
        }

        public bool DownButtonIsAcpEditable
        {
            get { return (bool)GetValue(DownButtonIsAcpEditableProperty); }
            set { SetValue(DownButtonIsAcpEditableProperty, value); }
        }

        public string DownButtonUIValue
        {
            get { return (string)GetValue(DownButtonUIValueProperty); }
            set { SetValue(DownButtonUIValueProperty, value); }
        }

        public AcpListField DownButtonList
        {
            get { return (AcpListField)base.GetValue(DownButtonListProperty); }
            set { base.SetValue(DownButtonListProperty, value); }
        }

        // ******** Dependency properties ********
        public static DependencyProperty EmergencyButtonFeatureIsAcpValidProperty = DependencyProperty.Register("EmergencyButtonFeatureIsAcpValid", typeof(bool), typeof(O5GraphicView));
        /// <summary>
        /// Registered without metadata, so the bool properties default to false and the string and
        /// list properties default to null. Each registered name must match its CLR wrapper for
        /// XAML bindings to work.
        /// </summary>
        public static DependencyProperty EmergencyButtonFeatureIsAcpApplicableProperty = DependencyProperty.Register("EmergencyButtonFeatureIsAcpApplicable", typeof(bool), typeof(O5GraphicView));
        public static DependencyProperty EmergencyButtonFeatureIsAcpVisibleProperty = DependencyProperty.Register("EmergencyButtonFeatureIsAcpVisible", typeof(bool), typeof(O5GraphicView));
        public static DependencyProperty EmergencyButtonFeatureIsAcpEditableProperty = DependencyProperty.Register("EmergencyButtonFeatureIsAcpEditable", typeof(bool), typeof(O5GraphicView));
        public static DependencyProperty EmergencyButtonFeatureUIValueProperty = DependencyProperty.Register("EmergencyButtonFeatureUIValue", typeof(string), typeof(O5GraphicView));
        public static DependencyProperty EmergencyButtonFeatureListProperty = DependencyProperty.Register("EmergencyButtonFeatureList", typeof(AcpListField), typeof(O5GraphicView));
        public static DependencyProperty MenuItemsConventionalSelectedListProperty = DependencyProperty.Register("MenuItemsConventionalSelectedList", typeof(AcpListField), typeof(O5GraphicView));
        public static DependencyProperty MenuItemsTrunkingSelectedListProperty = DependencyProperty.Register("MenuItemsTrunkingSelectedList", typeof(AcpListField), typeof(O5GraphicView));
        public static DependencyProperty MenuItemsConventionalSelectedListVisibilityProperty = DependencyProperty.Register("MenuItemsConventionalSelectedListVisibility", typeof(bool), typeof(O5GraphicView));
        public static DependencyProperty MenuItemsTrunkingSelectedListVisibilityProperty = DependencyProperty.Register("MenuItemsTrunkingSelectedListVisibility", typeof(bool), typeof(O5GraphicView));
        public static DependencyProperty UpButtonIsAcpValidProperty = DependencyProperty.Register("UpButtonIsAcpValid", typeof(bool), typeof(O5GraphicView));
        public static DependencyProperty UpButtonIsAcpApplicableProperty = DependencyProperty.Register("UpButtonIsAcpApplicable", typeof(bool), typeof(O5GraphicView));
        public static DependencyProperty UpButtonIsAcpVisibleProperty = DependencyProperty.Register("UpButtonIsAcpVisible", typeof(bool), typeof(O5GraphicView));
        public static DependencyProperty UpButtonIsAcpEditableProperty = DependencyProperty.Register("UpButtonIsAcpEditable", typeof(bool), typeof(O5GraphicView));
        public static DependencyProperty UpButtonUIValueProperty = DependencyProperty.Register("UpButtonUIValue", typeof(string), typeof(O5GraphicView));
        public static DependencyProperty UpButtonListProperty = DependencyProperty.Register("UpButtonList", typeof(AcpListField), typeof(O5GraphicView));
        public static DependencyProperty DownButtonIsAcpValidProperty = DependencyProperty.Register("DownButtonIsAcpValid", typeof(bool), typeof(O5GraphicView));
        public static DependencyProperty DownButtonIsAcpApplicableProperty = DependencyProperty.Register("DownButtonIsAcpApplicable", typeof(bool), typeof(O5GraphicView));
        public static DependencyProperty DownButtonIsAcpVisibleProperty = DependencyProperty.Register("DownButtonIsAcpVisible", typeof(bool), typeof(O5GraphicView));
        public static DependencyProperty DownButtonIsAcpEditableProperty = DependencyProperty.Register("DownButtonIsAcpEditable", typeof(bool), typeof(O5GraphicView));
        public static DependencyProperty DownButtonUIValueProperty = DependencyProperty.Register("DownButtonUIValue", typeof(string), typeof(O5GraphicView));
        public static DependencyProperty DownButtonListProperty = DependencyProperty.Register("DownButtonList", typeof(AcpListField), typeof(O5GraphicView));
        #endregion

        /// <summary>
        /// Fills the screen labels with the first conventional and trunking menu items
        /// </summary>
        public void SetMenuItems()
        {

            // A null conventional list leaves the labels untouched and both Tags unset.
            // NavLeftRight_Click casts those Tags to int, so it depends on this method having run
            // past this point.
            if (MenuItemsConventionalSelectedList == null)
            {
                return;
            }

            // The five conventional labels show items 0 to 4. Positions past the end of the list
            // are blanked. For example, a count of 3 fills info, scan and zone, and leaves status
            // and contacts empty.
            int count = MenuItemsConventionalSelectedList.Items.Count;
            

            if (count >= 1)
            {
                bottom_screen_info.Content = MenuItemsConventionalSelectedList.Items[0].ItemName;
                // Tag holds the index of the item shown in the first label, which is the page
                // start used by arrow navigation. Resetting it to 0 returns the row to the first
                // page.
                bottom_screen_info.Tag = 0;
            }
            else
            {
                bottom_screen_info.Content = String.Empty;
                bottom_screen_info.Tag = 0;
            }

            if (count >= 2)
            {
                bottom_screen_scan.Content = MenuItemsConventionalSelectedList.Items[1].ItemName;
            }
            else
            {
                bottom_screen_scan.Content = String.Empty;
            }

            if (count >= 3)
            {
                bottom_screen_zone.Content = MenuItemsConventionalSelectedList.Items[2].ItemName;
            }
            else
            {
                bottom_screen_zone.Content = String.Empty;
            }

            if (count >= 4)
            {
                bottom_screen_status.Content = MenuItemsConventionalSelectedList.Items[3].ItemName;
            }
            else
            {
                bottom_screen_status.Content = String.Empty;
            }

            if (count >= 5)
            {
                bottom_screen_contacts.Content = MenuItemsConventionalSelectedList.Items[4].ItemName;
            }
            else
            {
                bottom_screen_contacts.Content = String.Empty;
            }

            // The trunking row follows the same rule with its own count and page start, kept in
            // bottom_screen_info_Copy.Tag.
            int count_trk = MenuItemsTrunkingSelectedList.Items.Count;


            if (count_trk >= 1)
            {
                bottom_screen_info_Copy.Content = MenuItemsTrunkingSelectedList.Items[0].ItemName;
                bottom_screen_info_Copy.Tag = 0;
            }
            else
            {
                bottom_screen_info_Copy.Content = String.Empty;
                bottom_screen_info_Copy.Tag = 0;
            }

            if (count_trk >= 2)
            {
                bottom_screen_scan_Copy.Content = MenuItemsTrunkingSelectedList.Items[1].ItemName;
            }
            else
            {
                bottom_screen_scan_Copy.Content = String.Empty;
            }

            if (count_trk >= 3)
            {
                bottom_screen_zone_Copy.Content = MenuItemsTrunkingSelectedList.Items[2].ItemName;
            }
            else
            {
                bottom_screen_zone_Copy.Content = String.Empty;
            }

            if (count_trk >= 4)
            {
                bottom_screen_status_Copy.Content = MenuItemsTrunkingSelectedList.Items[3].ItemName;
            }
            else
            {
                bottom_screen_status_Copy.Content = String.Empty;
            }

            if (count_trk >= 5)
            {
                bottom_screen_contacts_Copy.Content = MenuItemsTrunkingSelectedList.Items[4].ItemName;
            }
            else
            {
                bottom_screen_contacts_Copy.Content = String.Empty;
            }
            // Every label now holds a string, possibly empty, so the font-size pass can call
            // ToString on each Content.
            AdjustMenuItemStringFontSize();
        }
        /// <summary>
        /// Uses a smaller font for menu item names longer than 8 characters
        /// </summary>
        private void AdjustMenuItemStringFontSize()
        {
            // A name longer than 8 characters drops the font from 30 to 28. For example,
            // "Contacts" (8 characters) stays at 30, and "Contacts1" (9) gets 28. Each of the ten
            // labels is checked on its own.
            if (bottom_screen_info.Content.ToString().Length>8)
            {
                bottom_screen_info.FontSize = 28;
            }
            else
            {
                bottom_screen_info.FontSize = 30;
            }
            if (bottom_screen_scan.Content.ToString().Length > 8)
            {
                bottom_screen_scan.FontSize = 28;
            }
            else
            {
                bottom_screen_scan.FontSize = 30;
            }
            if (bottom_screen_zone.Content.ToString().Length > 8)
            {
                bottom_screen_zone.FontSize = 28;
            }
            else
            {
                bottom_screen_zone.FontSize = 30;
            }
            if (bottom_screen_status.Content.ToString().Length > 8)
            {
                bottom_screen_status.FontSize = 28;
            }
            else
            {
                bottom_screen_status.FontSize = 30;
            }
            if (bottom_screen_contacts.Content.ToString().Length > 8)
            {
                bottom_screen_contacts.FontSize = 28;
            }
            else
            {
                bottom_screen_contacts.FontSize = 30;
            }
            if (bottom_screen_info_Copy.Content.ToString().Length > 8)
            {
                bottom_screen_info_Copy.FontSize = 28;
            }
            else
            {
                bottom_screen_info_Copy.FontSize = 30;
            }
            if (bottom_screen_scan_Copy.Content.ToString().Length > 8)
            {
                bottom_screen_scan_Copy.FontSize = 28;
            }
            else
            {
                bottom_screen_scan_Copy.FontSize = 30;
            }
            if (bottom_screen_zone_Copy.Content.ToString().Length > 8)
            {
                bottom_screen_zone_Copy.FontSize = 28;
            }
            else
            {
                bottom_screen_zone_Copy.FontSize = 30;
            }
            if (bottom_screen_status_Copy.Content.ToString().Length > 8)
            {
                bottom_screen_status_Copy.FontSize = 28;
            }
            else
            {
                bottom_screen_status_Copy.FontSize = 30;
            }
            if (bottom_screen_contacts_Copy.Content.ToString().Length > 8)
            {
                bottom_screen_contacts_Copy.FontSize = 28;
            }
            else
            {
                bottom_screen_contacts_Copy.FontSize = 30;
            }
        }


        /// <summary>
        /// event listener for right arrow and left arrow button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavLeftRight_Click(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;
            if (button != null)
            {
                // Both counts are read on every click, so paging follows the current list
                // contents. The (int) casts on the Tags below need SetMenuItems to have stored an
                // int in them first.
                int count = MenuItemsConventionalSelectedList.Items.Count;
                int count_trk = MenuItemsTrunkingSelectedList.Items.Count;
                // Page size: one step moves by the five labels per row.
                int nav_7 = 5;
                if (button.Name.Equals("Nav_Left"))
                {
                    // Left is allowed when either row is visible and not on its first page. Both
                    // page starts move back together, so a row already at 0 goes to -5, and
                    // navigateMenuItems then shows it blank.
                    if ((((int)bottom_screen_info.Tag > 0) && (MenuItemsConventionalSelectedList.Visible)) || (((int)bottom_screen_info_Copy.Tag > 0) && (MenuItemsTrunkingSelectedList.Visible)))
                    {
                        int index = (int)bottom_screen_info.Tag - nav_7;
                        int index_trk = (int)bottom_screen_info_Copy.Tag - nav_7;
                        navigateMenuItems(index, index_trk, count, count_trk, MenuItemsConventionalSelectedList, MenuItemsTrunkingSelectedList);

                   
                    }
                }
                else if (button.Name.Equals("Nav_Right"))
                {
                    // Right is allowed when a visible row still has items beyond the current page.
                    // For example, with 12 conventional items the page start goes 0 to 5 to 10,
                    // and a further click fails because 15 < 12 is false. A shorter trunking row
                    // advances along with it and blanks once its start passes its count.
                    if ((((int)bottom_screen_info.Tag + nav_7 < count) && (MenuItemsConventionalSelectedList.Visible)) || (((int)bottom_screen_info_Copy.Tag + nav_7 < count_trk) && (MenuItemsTrunkingSelectedList.Visible)))
                    {
                        int index = (int)bottom_screen_info.Tag + nav_7;
                        int index_trk = (int)bottom_screen_info_Copy.Tag + nav_7;
                        navigateMenuItems(index, index_trk, count, count_trk, MenuItemsConventionalSelectedList, MenuItemsTrunkingSelectedList);
                    }
                }
                // Font sizes are recomputed after a click even when no page change happened, which
                // leaves the labels unchanged in that case.
                AdjustMenuItemStringFontSize();
            }
        }
        /// <summary>
        /// method for right arrow and left arrow
        /// </summary>
        /// <param name="index"></param>
        /// <param name="index_trk"></param>
        /// <param name="count"></param>
        /// <param name="count_trk"></param>
        /// <param name="cnv"></param>
        /// <param name="trk"></param>
        private void navigateMenuItems(int index, int index_trk, int count, int count_trk, AcpListField cnv, AcpListField trk)
        {
            // Label k of the row shows item index + k only when index is not negative and index +
            // k is below the count. Any other slot is blanked. For example, index 10 and count 12
            // fill info and scan with items 10 and 11, and blank the other three.
            if ((index >= 0) && (index < count))
            {
                bottom_screen_info.Content = cnv.Items[index].ItemName;
            }
            else
            {
                bottom_screen_info.Content = String.Empty;
            }
            if ((index >= 0) && (index + 1 < count))
            {
                bottom_screen_scan.Content = cnv.Items[index + 1].ItemName;
            }
            else
            {
                bottom_screen_scan.Content = String.Empty;
            }
            if ((index >= 0) && (index + 2 < count))
            {
                bottom_screen_zone.Content = cnv.Items[index + 2].ItemName;

            }
            else
            {
                bottom_screen_zone.Content = String.Empty;
            }
            if ((index >= 0) && (index + 3 < count))
            {
                bottom_screen_status.Content = cnv.Items[index + 3].ItemName;
            }
            else
            {
                bottom_screen_status.Content = String.Empty;
            }
            if ((index >= 0) && (index + 4 < count))
            {
                bottom_screen_contacts.Content = cnv.Items[index + 4].ItemName;

            }
            else
            {
                bottom_screen_contacts.Content = String.Empty;
            }
            // The new page start is stored even when it is out of range, so the next click steps
            // by five from this value and not from the last page that had items.
            bottom_screen_info.Tag = index;

            // The trunking row is filled the same way from trk and index_trk, independently of the
            // conventional row.
            if ((index_trk >= 0) && (index_trk < count_trk))
            {
                bottom_screen_info_Copy.Content = trk.Items[index_trk].ItemName;
            }
            else
            {
                bottom_screen_info_Copy.Content = String.Empty;
            }
            if ((index_trk >= 0) && (index_trk + 1 < count_trk))
            {
                bottom_screen_scan_Copy.Content = trk.Items[index_trk + 1].ItemName;
            }
            else
            {
                bottom_screen_scan_Copy.Content = String.Empty;
            }
            if ((index_trk >= 0) && (index_trk + 2 < count_trk))
            {
                bottom_screen_zone_Copy.Content = trk.Items[index_trk + 2].ItemName;

            }
            else
            {
                bottom_screen_zone_Copy.Content = String.Empty;
            }
            if ((index_trk >= 0) && (index_trk + 3 < count_trk))
            {
                bottom_screen_status_Copy.Content = trk.Items[index_trk + 3].ItemName;
            }
            else
            {
                bottom_screen_status_Copy.Content = String.Empty;
            }
            if ((index_trk >= 0) && (index_trk + 4 < count_trk))
            {
                bottom_screen_contacts_Copy.Content = trk.Items[index_trk + 4].ItemName;

            }
            else
            {
                bottom_screen_contacts_Copy.Content = String.Empty;
            }
            // Stored for the trunking row just as bottom_screen_info.Tag is for the conventional
            // row.
            bottom_screen_info_Copy.Tag = index_trk;
        }

        #region Animation controls
        // ********************** Method for scrolling AcpLabels controls ********************** //
        private void StartScrollingAcpLabel(AcpLabel label, Canvas canvas, ref bool isAnimating, TranslateTransform translateTransform)
        {
            // Each call toggles the scroll. When the flag is already set, the running animation is
            // removed instead of a new one being started.
            if (isAnimating)
            {
                // Passing null to BeginAnimation clears the animation from X, which returns to its
                // base value and puts the label back at its start position.
                translateTransform.BeginAnimation(TranslateTransform.XProperty, null); // Stop animation
                isAnimating = false;
            }
            else
            {
                // The flag is set before the animation starts, so a click during the run takes the
                // stop branch.
                isAnimating = true;

                // Define the animation
                DoubleAnimation animation = new DoubleAnimation
                {
                    From = 0,
                    To = -label.ActualWidth, // End at the left
                    Duration = TimeSpan.FromSeconds((label.ActualWidth) / 160),
                    FillBehavior = System.Windows.Media.Animation.FillBehavior.Stop
                };

                // The label slides from 0 to minus its own width at 160 units per second. For
                // example, an ActualWidth of 480 gives a 3-second run ending at -480. With
                // FillBehavior.Stop, X returns to its base value when the run ends.
                translateTransform.BeginAnimation(TranslateTransform.XProperty, animation);

                // Only the emergency feature label gets the Completed handler. That handler resets
                // isEmergencyButtonFeatureAnimating, so after a run completes the next click
                // starts a new scroll instead of trying to stop one.
                if (label.Name == "LblEmergencyButtonFeatureViewboxValue")
                {
                    // Attach the Completed event handler
                    animation.Completed += EmergencyButtonFeature_AnimationCompleted;
                }

                // Start the animation
                translateTransform.BeginAnimation(TranslateTransform.XProperty, animation);
            }
        }

        // ********************** Event for handling animation completion. Emergency Button Feature ********************** //
        private void EmergencyButtonFeature_AnimationCompleted(object sender, EventArgs e)
        {
            // Clearing the flag here keeps it in step with the animation ending on its own.
            // Otherwise the next click would only stop an animation that had already finished.
            isEmergencyButtonFeatureAnimating = false; // Reset the animation state
        }

        // ********************** Event Handler for handling scrolling behavior ********************** //
        private void ScrollingEmergencyButtonFeatureLabel(object sender, MouseButtonEventArgs e)
        {
            AcpLabel label = sender as AcpLabel;
            // Scrolling starts only for labels wider than 300, the same threshold
            // MouseEnterEmergencyButtonFeatureLabel uses to show the hand cursor. The scroll
            // always acts on the emergency feature label and its render transform, not on the
            // sender.
            if (label.ActualWidth > 300)
            {
                StartScrollingAcpLabel(LblEmergencyButtonFeatureViewboxValue, EmergencyButtonFeatureCanvas, ref isEmergencyButtonFeatureAnimating, RenderTransformEmergencyButtonFeatureViewbox);
            }
        }

        // ********************** Event Handler for showing Hand Cursor ********************** //
        private void MouseEnterEmergencyButtonFeatureLabel(object sender, MouseEventArgs e)
        {
            AcpLabel label = sender as AcpLabel;
            // The hand cursor marks a label wide enough for a click to scroll it, and narrower
            // labels keep the arrow.
            if (label.ActualWidth > 300)
            {
                label.Cursor = System.Windows.Input.Cursors.Hand;
            }
            else
            {
                label.Cursor = System.Windows.Input.Cursors.Arrow;
            }
        }

        // ********************** Event Handler for set the AcpLabel canvas position when the control is very long ********************** //
        private void EmergencyButtonFeatureLabelChanged(object sender, SizeChangedEventArgs e)
        {
            AcpLabel label = sender as AcpLabel;
            // On every size change, a label narrower than 285 is placed 10 units from the canvas's
            // left edge, and a wider one is placed flush at 0.
            if (label.ActualWidth < 285)
            {
                Canvas.SetLeft(label, 10);
            }
            else
            {
                Canvas.SetLeft(label, 0);
            }
        }
        #endregion
    }
}
