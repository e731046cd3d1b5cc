/*
 * Code-behind for a WPF user control that draws a control head. It turns a pursuit knob graphic to
 * match the chosen pursuit button, pages two rows of five menu labels through the conventional and
 * trunking item lists, and moves or swaps feature and index labels according to the length of
 * their text. Paging state is kept in the Tag of the first label of each row: SetMenuItems, run
 * from EndInit, sets it to 0, and each left/right click moves it by five through
 * navigateMenuItems. After each change AdjustMenuItemStringFontSize resizes the fonts. Long index
 * labels scroll sideways on click through StartScrollingAcpLabel, which toggles a per-label flag
 * passed by ref; that label's animation-completed handler clears the flag.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

using StringList = System.Collections.Generic.List<System.String>;

using SeldeTro;
using AcpUI.Common;
using System.Windows.Media.Animation;

namespace ControlHeadGraphicView
{
    /// <summary>
    /// Interaction logic for O9GraphicView.xaml
    /// </summary>
    public partial class O9GraphicView : UserControl
    {
        public O9GraphicView()
        {
            InitializeComponent();
            // Making the control its own DataContext lets XAML bindings that name no explicit
            // source resolve against this class's own properties.
            this.DataContext = this;
        }

        private void ShowAll(object sender, MouseButtonEventArgs e)
        {
            // IsChecked is a bool?, so the lifted ! operator swaps true and false and leaves a
            // null (indeterminate) state as null.
            this.ShowAllButton.IsChecked = !this.ShowAllButton.IsChecked;
        }

        /// <summary>
        /// Turns the pursuit knob to the angle of the clicked pursuit button by replacing its
        /// RenderTransform. PursuitButton0 to PursuitButton3 map to -35, 0, 35 and 70 degrees, one
        /// 35-degree step apart. A sender that is not a ToggleButton, or that has any other name,
        /// leaves the knob as it is.
        /// </summary>
        private void Pursuit_knob_Click(object sender, RoutedEventArgs e)
        {
            ToggleButton toggleButton = sender as ToggleButton;
            if (toggleButton != null)
            { 
                RotateTransform rotation = null;
                if (toggleButton.Name.Equals("PursuitButton0"))
                {
                    rotation = new RotateTransform(-35);
                }
                else if (toggleButton.Name.Equals("PursuitButton1"))
                {
                    rotation = new RotateTransform(0);
                }
                else if (toggleButton.Name.Equals("PursuitButton2"))
                {
                    rotation = new RotateTransform(35);
                }
                else if(toggleButton.Name.Equals("PursuitButton3"))
                {
                    rotation = new RotateTransform(70);
                }
                // Only a known button name produces a rotation, so a click from any other toggle
                // never clears the knob's current angle.
                if (rotation != null)
                {
                    this.Pursuit_Knob.RenderTransform = rotation;
                }
            }
        }

        // HELP Screen.
        private void OnFieldNameDoubleClick(object sender, RoutedEventArgs e)
        {
            // Passes the double-clicked element to the shared utility that looks up help text for
            // that field; nothing is done here with any result.
            AcpUI.Common.Utility.GetFieldHelpText(sender);
        }

        /// <summary>
        /// Runs after XAML initialization has assigned the control's properties, so the menu lists
        /// set in markup are in place before the menu labels are filled for the first time.
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();

            
            SetMenuItems();
        }

        // Set Menu Items strings.
        public void SetMenuItems()
        {           
            // Without a conventional list the method stops before touching any label, so neither
            // row nor any font size is updated.
            if (this.MenuItemsConventionalSelectedList == null)
            {
                return;
            }
            // Conventional, the first set of MENU items.
            int count = MenuItemsConventionalSelectedList.Items.Count;
            // Each of the five conventional labels shows the item at its position, or an empty
            // string when the list is shorter. With 3 items, for example, the status and contacts
            // labels are blanked. Using empty strings rather than null keeps Content.ToString()
            // usable in AdjustMenuItemStringFontSize.
            if (count >= 1)
            {
                bottom_screen_info.Content = MenuItemsConventionalSelectedList.Items[0].ItemName;
                // This Tag holds the index of the first item shown, as a boxed int.
                // NavLeftRight_Click casts it back with (int), so it has to be set to an int even
                // when the list is empty.
                bottom_screen_info.Tag = 0;
            }
            else
            {
                bottom_screen_info.Content = string.Empty;
                bottom_screen_info.Tag = 0;
            }
            if (count >= 2)
            {
                bottom_screen_scan.Content = MenuItemsConventionalSelectedList.Items[1].ItemName;
            }
            else
            {
                bottom_screen_scan.Content = string.Empty;
            }
            if (count >= 3)
            {
                bottom_screen_zone.Content = MenuItemsConventionalSelectedList.Items[2].ItemName;
            }
            else
            {
                bottom_screen_zone.Content = string.Empty;
            }
            if (count >= 4)
            {
                bottom_screen_status.Content = MenuItemsConventionalSelectedList.Items[3].ItemName;
            }
            else
            {
                bottom_screen_status.Content = string.Empty;
            }
            if (count >= 5)
            {
                bottom_screen_contacts.Content = MenuItemsConventionalSelectedList.Items[4].ItemName;
            }
            else
            {
                bottom_screen_contacts.Content = string.Empty;
            }
            // Trunking, the second set of MENU items.
            int count_trk = MenuItemsTrunkingSelectedList.Items.Count;
            if (count_trk >= 1)
            {
                bottom_screen_info_Copy.Content = MenuItemsTrunkingSelectedList.Items[0].ItemName;
                bottom_screen_info_Copy.Tag = 0;
            }
            else
            {
                bottom_screen_info_Copy.Content = string.Empty;
                bottom_screen_info_Copy.Tag = 0;
            }
            if (count_trk >= 2)
            {
                bottom_screen_scan_Copy.Content = MenuItemsTrunkingSelectedList.Items[1].ItemName;
            }
            else
            {
                bottom_screen_scan_Copy.Content = string.Empty;
            }
            if (count_trk >= 3)
            {
                bottom_screen_zone_Copy.Content = MenuItemsTrunkingSelectedList.Items[2].ItemName;
            }
            else
            {
                bottom_screen_zone_Copy.Content = string.Empty;
            }
            if (count_trk >= 4)
            {
                bottom_screen_status_Copy.Content = MenuItemsTrunkingSelectedList.Items[3].ItemName;
            }
            else
            {
                bottom_screen_status_Copy.Content = string.Empty;
            }
            if (count_trk >= 5)
            {
                bottom_screen_contacts_Copy.Content = MenuItemsTrunkingSelectedList.Items[4].ItemName;
            }
            else
            {
                bottom_screen_contacts_Copy.Content = string.Empty;
            }

            // Font sizes depend on the text just assigned, so this call has to come after every
            // label has been filled.
            AdjustMenuItemStringFontSize();
        }

        // Adjust Menu Items's menu item of strings font size.
        private void AdjustMenuItemStringFontSize()
        {
            // Each of the ten menu labels gets font size 9.0 when its text is longer than 8
            // characters and 11.0 otherwise. An 8-character text stays at 11.0, while a
            // 9-character one drops to 9.0. Content must not be null because ToString() is called
            // on it; the menu methods above always assign a string.
            if (bottom_screen_info.Content.ToString().Length > 8)
            {
                bottom_screen_info.FontSize = 9.0;
            }
            else
            {
                bottom_screen_info.FontSize = 11.0;
            }

            if (bottom_screen_scan.Content.ToString().Length > 8)
            {
                bottom_screen_scan.FontSize = 9.0;
            }
            else
            {
                bottom_screen_scan.FontSize = 11.0;
            }

            if (bottom_screen_zone.Content.ToString().Length > 8)
            {
                bottom_screen_zone.FontSize = 9.0;
            }
            else
            {
                bottom_screen_zone.FontSize = 11.0;
            }

            if (bottom_screen_status.Content.ToString().Length > 8)
            {
                bottom_screen_status.FontSize = 9.0;
            }
            else
            {
                bottom_screen_status.FontSize = 11.0;
            }

            if (bottom_screen_contacts.Content.ToString().Length > 8)
            {
                bottom_screen_contacts.FontSize = 9.0;
            }
            else
            {
                bottom_screen_contacts.FontSize = 11.0;
            }
            // Copy (for O9N).

            if (bottom_screen_info_Copy.Content.ToString().Length > 8)
            {
                bottom_screen_info_Copy.FontSize = 9.0;
            }
            else
            {
                bottom_screen_info_Copy.FontSize = 11.0;
            }

            if (bottom_screen_scan_Copy.Content.ToString().Length > 8)
            {
                bottom_screen_scan_Copy.FontSize = 9.0;
            }
            else
            {
                bottom_screen_scan_Copy.FontSize = 11.0;
            }

            if (bottom_screen_zone_Copy.Content.ToString().Length > 8)
            {
                bottom_screen_zone_Copy.FontSize = 9.0;
            }
            else
            {
                bottom_screen_zone_Copy.FontSize = 11.0;
            }

            if (bottom_screen_status_Copy.Content.ToString().Length > 8)
            {
                bottom_screen_status_Copy.FontSize = 9.0;
            }
            else
            {
                bottom_screen_status_Copy.FontSize = 11.0;
            }

            if (bottom_screen_contacts_Copy.Content.ToString().Length > 8)
            {
                bottom_screen_contacts_Copy.FontSize = 9.0;
            }
            else
            {
                bottom_screen_contacts_Copy.FontSize = 11.0;
            }
        }

        /// <summary>
        /// Pages both menu rows five items at a time. Nav_left moves back when either row's start
        /// index is above 0. Nav_right moves forward when either row still has items past its
        /// current page. Both start indices are stepped together, so the two rows stay on the same
        /// page step.
        /// </summary>
        private void NavLeftRight_Click(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;
            if (button != null)
            {
                // The counts are read on every click, so the paging limits follow the current list
                // sizes.
                int count = MenuItemsConventionalSelectedList.Items.Count;
                int count_trk = MenuItemsTrunkingSelectedList.Items.Count;
                // One page is five labels, so page starts are five apart.
                int offset = 5;

                if (button.Name.Equals("Nav_left"))
                {
                    // Example: with the tags at 5, Nav_left gives a start of 0. With both tags at
                    // 0 nothing happens, so the first page is the lower bound.
                    if ((int)bottom_screen_info.Tag > 0 || (int)bottom_screen_info_Copy.Tag > 0)
                    {
                        // Navigate MENU_ITEM_X to MENU_ITEM_X-5.
                        int start_index = (int)bottom_screen_info.Tag - offset;
                        int start_index_trk = (int)bottom_screen_info_Copy.Tag - offset;                     
                        navigateMenuItems(start_index, start_index_trk, count, count_trk, MenuItemsConventionalSelectedList, MenuItemsTrunkingSelectedList);                        
                    }
                }
                else if (button.Name.Equals("Nav_right"))
                {
                    // Example: with 12 conventional items the starts go 0, 5, 10. At 10, 10 + 5 =
                    // 15 is not below 12, so further right clicks do nothing unless the trunking
                    // row still has more items.
                    if ((int)bottom_screen_info.Tag + offset < count || (int)bottom_screen_info_Copy.Tag + offset < count_trk)
                    {
                        // Navigate MENU_ITEM_X to MENU_ITEM_X+5.
                        int start_index = (int)bottom_screen_info.Tag + offset;
                        int start_index_trk = (int)bottom_screen_info_Copy.Tag + offset;
                        navigateMenuItems(start_index, start_index_trk, count, count_trk, MenuItemsConventionalSelectedList, MenuItemsTrunkingSelectedList);                        
                    }
                }
                // Runs whether or not the page changed, so the fonts always match the current
                // label text.
                AdjustMenuItemStringFontSize();
            }
        }

        /// <summary>
        /// Update Menu Items Strings 
        /// </summary>
        /// <param name="index">the index of the first item in the 1st screen.</param>
        /// <param name="index_trk">the index of the first item in the 2nd screen.</param>
        /// <param name="count">the total number of items in the 1st screen.</param>
        /// <param name="count_trk">the total number of items in the 2nd screen.</param>
        /// <param name="cnv">the acplist for the 1st screen.</param>
        /// <param name="trk">the acplist for the 2nd screen.</param>
        private void navigateMenuItems(int index, int index_trk, int count, int count_trk, AcpBusinessLayer.AcpListField cnv, AcpBusinessLayer.AcpListField trk)
        {
            // 1st screen
            if (MenuItemsConventionalSelectedListVisibility == true)
            {
                // A slot shows cnv.Items[index + k] only when index is not negative and index + k
                // is below count; otherwise it is emptied. The labels are refreshed only while
                // this row is visible.
                if (index >= 0 && index < count)
                {
                    bottom_screen_info.Content = cnv.Items[index].ItemName;
                }
                else
                {
                    bottom_screen_info.Content = string.Empty;
                }

                // Each following slot checks its own offset. A start of 10 with 12 items fills
                // info and scan from items 10 and 11 and empties zone, status and contacts.
                if (index >= 0 && (index + 1) < count)
                {
                    bottom_screen_scan.Content = cnv.Items[index + 1].ItemName;
                }
                else
                {
                    bottom_screen_scan.Content = string.Empty;
                }

                if (index >= 0 && (index + 2) < count)
                {
                    bottom_screen_zone.Content = cnv.Items[index + 2].ItemName;
                }
                else
                {
                    bottom_screen_zone.Content = string.Empty;
                }

                if (index >= 0 && (index + 3) < count)
                {
                    bottom_screen_status.Content = cnv.Items[index + 3].ItemName;
                }
                else
                {
                    bottom_screen_status.Content = string.Empty;
                }

                if (index >= 0 && (index + 4) < count)
                {
                    bottom_screen_contacts.Content = cnv.Items[index + 4].ItemName;
                }
                else
                {
                    bottom_screen_contacts.Content = string.Empty;
                }
            }
            // The new start is stored even when the row is hidden, so the paging position still
            // moves and the next click steps from it.
            bottom_screen_info.Tag = index;
            // 2nd screen
            if (MenuItemsTrunkingSelectedListVisibility == true)
            {
                // The 2nd screen.
                if (index_trk >= 0 && index_trk < count_trk)
                {
                    bottom_screen_info_Copy.Content = trk.Items[index].ItemName;
                }
                else
                {
                    bottom_screen_info_Copy.Content = string.Empty;
                }

                if (index >= 0 && (index + 1) < count_trk)
                {
                    bottom_screen_scan_Copy.Content = trk.Items[index + 1].ItemName;
                }
                else
                {
                    bottom_screen_scan_Copy.Content = string.Empty;
                }

                if (index >= 0 && (index + 2) < count_trk)
                {
                    bottom_screen_zone_Copy.Content = trk.Items[index + 2].ItemName;
                }
                else
                {
                    bottom_screen_zone_Copy.Content = string.Empty;
                }

                if (index >= 0 && (index + 3) < count_trk)
                {
                    bottom_screen_status_Copy.Content = trk.Items[index + 3].ItemName;
                }
                else
                {
                    bottom_screen_status_Copy.Content = string.Empty;
                }

                if (index >= 0 && (index + 4) < count_trk)
                {
                    bottom_screen_contacts_Copy.Content = trk.Items[index + 4].ItemName;
                }
                else
                {
                    bottom_screen_contacts_Copy.Content = string.Empty;
                }
            }
            bottom_screen_info_Copy.Tag = index;
        }

        /// <summary>
        /// Toggles a sideways marquee on a label. The first call slides the label's X translation
        /// from 0 to minus its width; a second call made while it runs stops it. isAnimating is the
        /// caller's per-label flag, passed by ref so that the state written here lands in that
        /// field. The label's Completed handler, chosen by name below, clears the flag when the
        /// slide ends, so the next click starts a new run.
        /// </summary>
        private void StartScrollingAcpLabel(AcpUI.AcpLabel label, Canvas canvas, ref bool isAnimating, TranslateTransform translateTransform)
        {
            if (isAnimating)
            {
                // Stop the animation.
                translateTransform.BeginAnimation(TranslateTransform.XProperty, null);
                // Passing null removes the animation and returns X to its base value, so the label
                // jumps back to its starting position.
                isAnimating = false;
                return;
            }

            // The flag is set before the animation begins, so a click during the run is read as a
            // request to stop.
            isAnimating = true;

            // A new animation is built for every start, so each run uses the label's current
            // ActualWidth.
            DoubleAnimation doubleAnimation = new DoubleAnimation();
            doubleAnimation.From = 0;
            doubleAnimation.To = 0 - label.ActualWidth;
            // Speed is fixed at 45 units per second. A label 180 wide travels 180 units in 180 /
            // 45 = 4 seconds.
            doubleAnimation.Duration = TimeSpan.FromSeconds(label.ActualWidth / 45);
            // With FillBehavior.Stop, X falls back to its base value when the run ends instead of
            // holding at minus the width.
            doubleAnimation.FillBehavior = FillBehavior.Stop;
            // Stop animation and return to original status.
            translateTransform.BeginAnimation(TranslateTransform.XProperty, doubleAnimation);

            // Register the event handler to be called when the animation completes.
            switch (label.Name)
            {
                // Each known label name attaches a handler that resets that label's own flag. A
                // label with any other name gets no handler, so its flag is cleared only by a
                // second click.
                case "LblTopButton1ZoneViewboxValue":
                    doubleAnimation.Completed += TopButton1Zone_AnimationCompleted;
                    break;
                case "LblTopButton1ChannelViewboxValue":
                    doubleAnimation.Completed += TopButton1Channel_AnimationCompleted;
                    break;
                case "LblTopButton2ZoneViewboxValue":
                    doubleAnimation.Completed += TopButton2Zone_AnimationCompleted;
                    break;
                case "LblTopButton2ChannelViewboxValue":
                    doubleAnimation.Completed += TopButton2Channel_AnimationCompleted;
                    break;
                case "LblTopButton3ZoneViewboxValue":
                    doubleAnimation.Completed += TopButton3Zone_AnimationCompleted;
                    break;
                case "LblTopButton3ChannelViewboxValue":
                    doubleAnimation.Completed += TopButton3Channel_AnimationCompleted;
                    break;
                case "LblTopButton4ZoneViewboxValue":
                    doubleAnimation.Completed += TopButton4Zone_AnimationCompleted;
                    break;
                case "LblTopButton4ChannelViewboxValue":
                    doubleAnimation.Completed += TopButton4Channel_AnimationCompleted;
                    break;
                case "LblTopButton5ZoneViewboxValue":
                    doubleAnimation.Completed += TopButton5Zone_AnimationCompleted;
                    break;
                case "LblTopButton5ChannelViewboxValue":
                    doubleAnimation.Completed += TopButton5Channel_AnimationCompleted;
                    break;
                case "LblTopButton1IndexViewboxValue":
                    doubleAnimation.Completed += TopButton1Index_AnimationCompleted;
                    break;
                case "LblTopButton2IndexViewboxValue":
                    doubleAnimation.Completed += TopButton2Index_AnimationCompleted;
                    break;
                case "LblTopButton3IndexViewboxValue":
                    doubleAnimation.Completed += TopButton3Index_AnimationCompleted;
                    break;
                case "LblTopButton4IndexViewboxValue":
                    doubleAnimation.Completed += TopButton4Index_AnimationCompleted;
                    break;
                case "LblTopButton5IndexViewboxValue":
                    doubleAnimation.Completed += TopButton5Index_AnimationCompleted;
                    break;
                case "LblBottomButton1IndexViewboxValue":
                    doubleAnimation.Completed += BottomButton1Index_AnimationCompleted;
                    break;
                case "LblBottomButton2IndexViewboxValue":
                    doubleAnimation.Completed += BottomButton2Index_AnimationCompleted;
                    break;
                case "LblBottomButton3IndexViewboxValue":
                    doubleAnimation.Completed += BottomButton3Index_AnimationCompleted;
                    break;
                case "LblBottomButton4IndexViewboxValue":
                    doubleAnimation.Completed += BottomButton4Index_AnimationCompleted;
                    break;
                case "LblBottomButton5IndexViewboxValue":
                    doubleAnimation.Completed += BottomButton5Index_AnimationCompleted;
                    break;
                case "LblPursuitButton0IndexViewboxValue":
                    doubleAnimation.Completed += PursuitButton0Index_AnimationCompleted;
                    break;
                case "LblPursuitButton1IndexViewboxValue":
                    doubleAnimation.Completed += PursuitButton1Index_AnimationCompleted;
                    break;
                case "LblPursuitButton2IndexViewboxValue":
                    doubleAnimation.Completed += PursuitButton2Index_AnimationCompleted;
                    break;
                case "LblPursuitButton3IndexViewboxValue":
                    doubleAnimation.Completed += PursuitButton3Index_AnimationCompleted;
                    break;
                case "LblLightbarLeftIndexViewboxValue":
                    doubleAnimation.Completed += LightbarLeftIndex_AnimationCompleted;
                    break;
                case "LblLightbarRightIndexViewboxValue":
                    doubleAnimation.Completed += LightbarRightIndex_AnimationCompleted;
                    break;
                case "LblLightbarTopIndexViewboxValue":
                    doubleAnimation.Completed += LightbarTopIndex_AnimationCompleted;
                    break;
            }

            // Apply the animation.
            translateTransform.BeginAnimation(TranslateTransform.XProperty, doubleAnimation);
        }

        /// <summary>
        /// On a size change, a pursuit feature label whose text has 20 or more characters is pulled
        /// left: by 10 for button 0 and by 12 for the others. Shorter text sits at 0. The sender
        /// must be an AcpLabel with non-null Content, since both are dereferenced.
        /// </summary>
        private void PursuitButtonFeatureChanged(object sender, SizeChangedEventArgs e)
        {
            AcpUI.AcpLabel label = sender as AcpUI.AcpLabel;
            if (label.Content.ToString().Length >= 20)
            {
                if (label.Name == "LblPursuitButton0FeatureViewboxValue")
                {
                    Canvas.SetLeft(label, -10);
                }
                else
                {
                    Canvas.SetLeft(label, -12);
                }
            }
            else
            {
                Canvas.SetLeft(label, 0);
            }
        }

        /// <summary>
        /// Start scrolling Lable for Pursuit button 0 
        /// </summary>
        private void PursuitButton0Index_AnimationCompleted(object sender, EventArgs e)
        {
            // Clearing the flag lets the next click on this label start a new scroll instead of
            // being taken as a stop.
            isPursuitButton0IndexAnimating = false;
        }
        /// <summary>
        /// Mouse-button handler that scrolls the pursuit button 0 index label only when it is wider
        /// than 112.06. MouseEnterPursuitButtonIndexLabel shows a hand cursor at the same width;
        /// narrower labels ignore clicks.
        /// </summary>
        private void ScrollingPursuitButton0IndexLabel(object sender, MouseButtonEventArgs e)
        {
            AcpUI.AcpLabel label = sender as AcpUI.AcpLabel;
            if (label.ActualWidth > 112.06)
            {
                // Get the TranslateTransform associated with the Label.
                StartScrollingAcpLabel(LblPursuitButton0IndexViewboxValue, PursuitButton0IndexCanvas, ref isPursuitButton0IndexAnimating, RenderTransformPursuitButton0IndexViewbox);          
            }
        }

        /// <summary>
        /// Shows a hand cursor over an index label wide enough to scroll (wider than 112.06) and an
        /// arrow otherwise, using the same threshold as the scrolling click handlers.
        /// </summary>
        private void MouseEnterPursuitButtonIndexLabel(object sender, MouseEventArgs e)
        {
            AcpUI.AcpLabel label = sender as AcpUI.AcpLabel;
            if (label.ActualWidth > 112.06)
            {
                label.Cursor = System.Windows.Input.Cursors.Hand;
            }
            else
            {
                label.Cursor = System.Windows.Input.Cursors.Arrow;
            }
        }

        /// <summary>
        /// Places a pursuit index label when its size changes. Under 100.06 wide it is indented to
        /// 10; otherwise it is pulled to -4. Widths from 100.06 to 112.06 get the -4 position but
        /// are not wide enough to scroll.
        /// </summary>
        private void PursuitButtonIndexLabelChanged(object sender, SizeChangedEventArgs e)
        {
            AcpUI.AcpLabel label = sender as AcpUI.AcpLabel;
            if (label.ActualWidth < 100.06)
            {
                Canvas.SetLeft(label, 10);
            }
            else
            {
                Canvas.SetLeft(label, -4);
            }
        }

        /// <summary>
        /// Start scrolling Lable for Pursuit button 1 
        /// </summary>
        private void PursuitButton1Index_AnimationCompleted(object sender, EventArgs e)
        {
            // Same reset as for button 0, applied to the button 1 flag.
            isPursuitButton1IndexAnimating = false;
        }
        /// <summary>
        /// Same width gate as button 0, driving the button 1 label, canvas, flag and transform.
        /// </summary>
        private void ScrollingPursuitButton1IndexLabel(object sender, MouseButtonEventArgs e)
        {
            AcpUI.AcpLabel label = sender as AcpUI.AcpLabel;
            if (label.ActualWidth > 112.06)
            {
                // Get the TranslateTransform associated with the Label.
                StartScrollingAcpLabel(LblPursuitButton1IndexViewboxValue, PursuitButton1IndexCanvas, ref isPursuitButton1IndexAnimating, RenderTransformPursuitButton1IndexViewbox);                
            }

        }

        /// <summary>
        /// Start scrolling Lable for Pursuit button 2 
        /// </summary>
        private void PursuitButton2Index_AnimationCompleted(object sender, EventArgs e)
        {
            // Same reset as for button 0, applied to the button 2 flag.
            isPursuitButton2IndexAnimating = false;
        }
        /// <summary>
        /// Same width gate as button 0, driving the button 2 label, canvas, flag and transform.
        /// </summary>
        private void ScrollingPursuitButton2IndexLabel(object sender, MouseButtonEventArgs e)
        {
            AcpUI.AcpLabel label = sender as AcpUI.AcpLabel;
            if (label.ActualWidth > 112.06)
            {
                // Get the TranslateTransform associated with the Label.
                StartScrollingAcpLabel(LblPursuitButton2IndexViewboxValue, PursuitButton2IndexCanvas, ref isPursuitButton2IndexAnimating, RenderTransformPursuitButton2IndexViewbox);                
            }

        }

        /// <summary>
        /// Start scrolling Lable for Pursuit button 3 
        /// </summary>
        private void PursuitButton3Index_AnimationCompleted(object sender, EventArgs e)
        {
            // Same reset as for button 0, applied to the button 3 flag.
            isPursuitButton3IndexAnimating = false;
        }
        /// <summary>
        /// Same width gate as button 0, driving the button 3 label, canvas, flag and transform.
        /// </summary>
        private void ScrollingPursuitButton3IndexLabel(object sender, MouseButtonEventArgs e)
        {
            AcpUI.AcpLabel label = sender as AcpUI.AcpLabel;
            if (label.ActualWidth > 112.06)
            {
                // Get the TranslateTransform associated with the Label.
                StartScrollingAcpLabel(LblPursuitButton3IndexViewboxValue, PursuitButton3IndexCanvas, ref isPursuitButton3IndexAnimating, RenderTransformPursuitButton3IndexViewbox);                
            }
        }

        /// <summary>
        /// Chooses between the single-line panel and the wrapping panel for the emergency feature
        /// text by its length. Text of up to 14 characters stays single-line at 0. Text of 15 or 16
        /// characters, or exactly "TalkAround/Direct" (17), stays single-line and shifts left by
        /// 4.53 per character over 14. Anything longer switches to the wrapping panel.
        /// </summary>
        private void EmergencyButtonFeatureChanged(object sender, SizeChangedEventArgs e)
        {
            AcpUI.AcpLabel label = sender as AcpUI.AcpLabel;
            if (label.Content.ToString().Length <= 14)
            {
                StackPanelEmergencyButtonFeatureViewbox.Visibility = Visibility.Visible;
                StackPanelEmergencyButtonFeatureViewboxWrapping.Visibility = Visibility.Collapsed;
                Canvas.SetLeft(label, 0);
            }
            else if ((label.Content.ToString().Length <= 16) || label.Content.ToString() == "TalkAround/Direct")
            {
                StackPanelEmergencyButtonFeatureViewbox.Visibility = Visibility.Visible;
                StackPanelEmergencyButtonFeatureViewboxWrapping.Visibility = Visibility.Collapsed;
                // Examples: 15 characters gives -4.53, 16 gives -9.06, and "TalkAround/Direct"
                // gives -(17 - 14) * 4.53 = -13.59.
                Canvas.SetLeft(label, (-1.0) * (label.Content.ToString().Length - 14) * 4.53);
            }
            else
            {
                // Canvas.Left is not changed in this branch, so the hidden single-line label keeps
                // the offset it last had.
                StackPanelEmergencyButtonFeatureViewbox.Visibility = Visibility.Collapsed;
                StackPanelEmergencyButtonFeatureViewboxWrapping.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Same scheme for bottom button 1 with a 16-character limit. Up to 16 characters stays at
        /// 0. Text of 17 to 19 characters, or exactly "Action Consolidation" (20), stays
        /// single-line but shifts left. Longer text moves to the wrapping panel, and Canvas.Left is
        /// left unchanged.
        /// </summary>
        private void BottomButton1FeatureChanged(object sender, SizeChangedEventArgs e)
        {
            AcpUI.AcpLabel label = sender as AcpUI.AcpLabel;
            if (label.Content.ToString().Length <= 16)
            {
                StackPanelBottomButton1FeatureViewbox.Visibility = Visibility.Visible; ;
                StackPanelBottomButton1FeatureViewboxWrapping.Visibility = Visibility.Collapsed;
                Canvas.SetLeft(label, 0);
            }
            else if ((label.Content.ToString().Length < 20) || label.Content.ToString() == "Action Consolidation")
            {
                StackPanelBottomButton1FeatureViewbox.Visibility = Visibility.Visible; ;
                StackPanelBottomButton1FeatureViewboxWrapping.Visibility = Visibility.Collapsed;
                // "Reprogram Request" and "TalkAround/Direct" both have 17 characters but get
                // fixed offsets of -13 and -6 instead of the formula's -3.25.
                if (label.Content.ToString() == "Reprogram Request")
                {
                    Canvas.SetLeft(label, -13);
                }
                else if (label.Content.ToString() == "TalkAround/Direct")
                {
                    Canvas.SetLeft(label, -6);
                }
                else
                {
                    // Otherwise the shift is 3.25 per character over 16: 18 characters gives -6.5,
                    // 19 gives -9.75, and "Action Consolidation" gives -(20 - 16) * 3.25 = -13.
                    Canvas.SetLeft(label, (-1.0) * (label.Content.ToString().Length - 16) * 3.25);
                }
            }
            else
            {
                StackPanelBottomButton1FeatureViewbox.Visibility = Visibility.Collapsed;
                StackPanelBottomButton1FeatureViewboxWrapping.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Same length rules and offsets as BottomButton1FeatureChanged, applied to bottom button
        /// 2's panels.
        /// </summary>
        private void BottomButton2FeatureChanged(object sender, SizeChangedEventArgs e)
        {
            AcpUI.AcpLabel label = sender as AcpUI.AcpLabel;
            if (label.Content.ToString().Length <= 16)
            {
                StackPanelBottomButton2FeatureViewbox.Visibility = Visibility.Visible; ;
                StackPanelBottomButton2FeatureViewboxWrapping.Visibility = Visibility.Collapsed;
                Canvas.SetLeft(label, 0);
            }
            else if ((label.Content.ToString().Length < 20) || label.Content.ToString() == "Action Consolidation")
            {
                StackPanelBottomButton2FeatureViewbox.Visibility = Visibility.Visible; ;
                StackPanelBottomButton2FeatureViewboxWrapping.Visibility = Visibility.Collapsed;
                if (label.Content.ToString() == "Reprogram Request")
                {
                    Canvas.SetLeft(label, -13);
                }
                else if (label.Content.ToString() == "TalkAround/Direct")
                {
                    Canvas.SetLeft(label, -6);
                }
                else
                {
                    Canvas.SetLeft(label, (-1.0) * (label.Content.ToString().Length - 16) * 3.25);
                }
            }
            else
            {
                StackPanelBottomButton2FeatureViewbox.Visibility = Visibility.Collapsed;
                StackPanelBottomButton2FeatureViewboxWrapping.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Same length rules and offsets as BottomButton1FeatureChanged, applied to bottom button
        /// 3's panels.
        /// </summary>
        private void BottomButton3FeatureChanged(object sender, SizeChangedEventArgs e)
        {
            AcpUI.AcpLabel label = sender as AcpUI.AcpLabel;
            if (label.Content.ToString().Length <= 16)
            {
                StackPanelBottomButton3FeatureViewbox.Visibility = Visibility.Visible; ;
                StackPanelBottomButton3FeatureViewboxWrapping.Visibility = Visibility.Collapsed;
                Canvas.SetLeft(label, 0);
            }
            else if ((label.Content.ToString().Length < 20) || label.Content.ToString() == "Action Consolidation")
            {
                StackPanelBottomButton3FeatureViewbox.Visibility = Visibility.Visible; ;
                StackPanelBottomButton3FeatureViewboxWrapping.Visibility = Visibility.Collapsed;
                if (label.Content.ToString() == "Reprogram Request")
                {
                    Canvas.SetLeft(label, -13);
                }
                else if (label.Content.ToString() == "TalkAround/Direct")
                {
                    Canvas.SetLeft(label, -6);
                }
                else
                {
                    Canvas.SetLeft(label, (-1.0) * (label.Content.ToString().Length - 16) * 3.25);
                }
            }
            else
            {
                StackPanelBottomButton3FeatureViewbox.Visibility = Visibility.Collapsed;
                StackPanelBottomButton3FeatureViewboxWrapping.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Same length rules and offsets as BottomButton1FeatureChanged, applied to bottom button
        /// 4's panels.
        /// </summary>
        private void BottomButton4FeatureChanged(object sender, SizeChangedEventArgs e)
        {
            AcpUI.AcpLabel label = sender as AcpUI.AcpLabel;
            if (label.Content.ToString().Length <= 16)
            {
                StackPanelBottomButton4FeatureViewbox.Visibility = Visibility.Visible; ;
                StackPanelBottomButton4FeatureViewboxWrapping.Visibility = Visibility.Collapsed;
                Canvas.SetLeft(label, 0);
            }
            else if ((label.Content.ToString().Length < 20) || label.Content.ToString() == "Action Consolidation")
            {
                StackPanelBottomButton4FeatureViewbox.Visibility = Visibility.Visible; ;
                StackPanelBottomButton4FeatureViewboxWrapping.Visibility = Visibility.Collapsed;
                if (label.Content.ToString() == "Reprogram Request")
                {
                    Canvas.SetLeft(label, -13);
                }
                else if (label.Content.ToString() == "TalkAround/Direct")
                {
                    Canvas.SetLeft(label, -6);
                }
                else
                {
                    Canvas.SetLeft(label, (-1.0) * (label.Content.ToString().Length - 16) * 3.25);
                }
            }
            else
            {
                StackPanelBottomButton4FeatureViewbox.Visibility = Visibility.Collapsed;
                StackPanelBottomButton4FeatureViewboxWrapping.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Same length rules and offsets as BottomButton1FeatureChanged, applied to bottom button
        /// 5's panels.
        /// </summary>
        private void BottomButton5FeatureChanged(object sender, SizeChangedEventArgs e)
        {
            AcpUI.AcpLabel label = sender as AcpUI.AcpLabel;
            if (label.Content.ToString().Length <= 16)
            {
                StackPanelBottomButton5FeatureViewbox.Visibility = Visibility.Visible; ;
                StackPanelBottomButton5FeatureViewboxWrapping.Visibility = Visibility.Collapsed;
                Canvas.SetLeft(label, 0);
            }
            else if ((label.Content.ToString().Length < 20) || label.Content.ToString() == "Action Consolidation")
            {
                StackPanelBottomButton5FeatureViewbox.Visibility = Visibility.Visible; ;
                StackPanelBottomButton5FeatureViewboxWrapping.Visibility = Visibility.Collapsed;
                if (label.Content.ToString() == "Reprogram Request")
                {
                    Canvas.SetLeft(label, -13);
                }
                else if (label.Content.ToString() == "TalkAround/Direct")
                {
                    Canvas.SetLeft(label, -6);
                }
                else
                {
                    Canvas.SetLeft(label, (-1.0)* (label.Content.ToString().Length - 16) * 3.25);
                }
            }
            else
            {
                StackPanelBottomButton5FeatureViewbox.Visibility = Visibility.Collapsed;
                StackPanelBottomButton5FeatureViewboxWrapping.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Same cursor rule and 112.06 width threshold as MouseEnterPursuitButtonIndexLabel, used
        /// for the bottom button index labels.
        /// </summary>
        private void MouseEnterBottomButtonIndexLabel(object sender, MouseEventArgs e)
        {
            AcpUI.AcpLabel label = sender as AcpUI.AcpLabel;
            if (label.ActualWidth > 112.06)
            {
                label.Cursor = System.Windows.Input.Cursors.Hand;
            }
            else
            {
                label.Cursor = System.Windows.Input.Cursors.Arrow;
            }
        }
    }
}
