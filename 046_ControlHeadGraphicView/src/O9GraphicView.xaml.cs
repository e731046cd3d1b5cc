/*
 * Drives a WPF view with two rows of five bottom-screen menu labels and a set of labels that can
 * scroll sideways. The first row is filled from the conventional list and the second from the
 * trunking list. EndInit calls SetMenuItems, which fills the first page and stores each row's page
 * start index in the Tag of that row's first label. NavLeftRight_Click reads those Tags and moves
 * them through navigateMenuItems, and both paths finish in AdjustMenuItemStringFontSize. Each
 * scrollable label has a bool flag shared by its click handler, StartScrollingAcpLabel and its
 * animation-completed handler, so one click starts a scroll and a second click before it ends
 * stops it.
 */
using AcpBusinessLayer;
using AcpUI;
using AcpUI.Operation;
using System;
using System.Globalization;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace ControlHeadGraphicView
{
	public partial class O9GraphicView : System.Windows.Controls.UserControl
	{
		public O9GraphicView()
		{
			// The flow direction is fixed to left-to-right before InitializeComponent runs, so the
			// layout loaded from XAML is not mirrored by default.
			FlowDirection = System.Windows.FlowDirection.LeftToRight;

			InitializeComponent();
			// With the control as its own DataContext, bindings in its XAML resolve against this
			// control's own properties.
			DataContext = this;
		}
		/// <summary>
		/// Returns RightToLeft only when the current thread's UI culture writes right to left, and
		/// LeftToRight otherwise. The value is worked out on each read and raises no change notice.
		/// </summary>
		public static FlowDirection UIFlowDirection
		{
			get {
				if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft) {
					return System.Windows.FlowDirection.RightToLeft;
				} else {
					return System.Windows.FlowDirection.LeftToRight;
				}
			}

		}

		/// <summary>
		/// Flips ShowAllButton on a mouse press. IsChecked is a nullable bool, so an indeterminate
		/// (null) state stays null after negation.
		/// </summary>
		private void ShowAll(object sender, MouseButtonEventArgs e)
		{
			ShowAllButton.IsChecked = !ShowAllButton.IsChecked;
		}


		/// <summary>
		/// Turns the knob graphic to match the clicked pursuit button: PursuitButton0 gives -35
		/// degrees, 1 gives 0, 2 gives 35 and 3 gives 70, in 35-degree clockwise steps. A sender
		/// that is not a ToggleButton, or a button with any other name, leaves the current
		/// transform as it is.
		/// </summary>
		private void Pursuit_knob_Click(object sender, RoutedEventArgs e)
		{
			ToggleButton button = sender as ToggleButton;
			if (button != null) {
				RotateTransform rotateTransform = null;

				// The name match is exact and case-sensitive, so a renamed button no longer moves
				// the knob.
				if (button.Name.Equals("PursuitButton0")) {
					rotateTransform = new RotateTransform(-35.0);
				} else if (button.Name.Equals("PursuitButton1")) {
					rotateTransform = new RotateTransform(0.0);
				} else if (button.Name.Equals("PursuitButton2")) {
					rotateTransform = new RotateTransform(35.0);
				} else if (button.Name.Equals("PursuitButton3")) {
					rotateTransform = new RotateTransform(70.0);
				}

				if (rotateTransform != null) {
					// A new RotateTransform replaces the old one, so angles never add up across
					// clicks; each click sets an absolute position.
					Pursuit_Knob.RenderTransform = rotateTransform;
				}
			}
		}

		private void OnFieldNameDoubleClick(object sender, RoutedEventArgs e)
		{
			// The clicked element itself, not a field name, is passed to the shared help-text
			// utility.
			AcpUI.Common.Utility.GetFieldHelpText(sender);
		}

		public override void EndInit()
		{
			// SetMenuItems runs only after base.EndInit, once the XAML-declared elements and
			// property values are in place, so the labels are filled from the lists as they were
			// initialized.
			base.EndInit();
			SetMenuItems();
		}

		/// <summary>
		/// Shows the first page of both rows. Items 0 to 4 of the conventional list go into the
		/// info, scan, zone, status and contacts labels, and items 0 to 4 of the trunking list go
		/// into their _Copy labels in the same order. A list shorter than five blanks the remaining
		/// labels: with three trunking items, status_Copy and contacts_Copy get empty text.
		/// </summary>
		public void SetMenuItems()
		{
			// Nothing is filled while the conventional list is not set. The method is public, so
			// it can be called again once the list exists.
			if (MenuItemsConventionalSelectedList == null) {
				return;
			}
			int count = MenuItemsConventionalSelectedList.Items.Count;
			if (count >= 1) {
				bottom_screen_info.Content = MenuItemsConventionalSelectedList.Items[0].ItemName;
				// The first label's Tag holds the row's page start index. Resetting it to 0 makes
				// later Nav presses page from the start of the list.
				bottom_screen_info.Tag = 0;
			} else {
				bottom_screen_info.Content = string.Empty;
				bottom_screen_info.Tag = 0;
			}

			if (count >= 2) {
				bottom_screen_scan.Content = MenuItemsConventionalSelectedList.Items[1].ItemName;
			} else {
				bottom_screen_scan.Content = string.Empty;
			}

			if (count >= 3) {
				bottom_screen_zone.Content = MenuItemsConventionalSelectedList.Items[2].ItemName;
			} else {
				bottom_screen_zone.Content = string.Empty;
			}

			if (count >= 4) {
				bottom_screen_status.Content = MenuItemsConventionalSelectedList.Items[3].ItemName;
			} else {
				bottom_screen_status.Content = string.Empty;
			}

			if (count >= 5) {
				bottom_screen_contacts.Content = MenuItemsConventionalSelectedList.Items[4].ItemName;
			} else {
				bottom_screen_contacts.Content = string.Empty;
			}
			int count_trk = MenuItemsTrunkingSelectedList.Items.Count;
			if (count_trk >= 1) {
				bottom_screen_info_Copy.Content = MenuItemsTrunkingSelectedList.Items[0].ItemName;
				// The trunking row keeps its own page start in the Tag of its first _Copy label.
				bottom_screen_info_Copy.Tag = 0;
			} else {
				bottom_screen_info_Copy.Content = string.Empty;
				bottom_screen_info_Copy.Tag = 0;
			}

			if (count_trk >= 2) {
				bottom_screen_scan_Copy.Content = MenuItemsTrunkingSelectedList.Items[1].ItemName;
			} else {
				bottom_screen_scan_Copy.Content = string.Empty;
			}

			if (count_trk >= 3) {
				bottom_screen_zone_Copy.Content = MenuItemsTrunkingSelectedList.Items[2].ItemName;
			} else {
				bottom_screen_zone_Copy.Content = string.Empty;
			}

			if (count_trk >= 4) {
				bottom_screen_status_Copy.Content = MenuItemsTrunkingSelectedList.Items[3].ItemName;
			} else {
				bottom_screen_status_Copy.Content = string.Empty;
			}

			if (count_trk >= 5) {
				bottom_screen_contacts_Copy.Content = MenuItemsTrunkingSelectedList.Items[4].ItemName;
			} else {
				bottom_screen_contacts_Copy.Content = string.Empty;
			}
			// Font sizes are recomputed because every label's text may have changed.
			AdjustMenuItemStringFontSize();
		}

		/// <summary>
		/// Gives each of the ten menu labels a font size from its text length: more than 8
		/// characters gets 9, and 8 or fewer gets 11. For example, "Contacts" (8) stays at 11 and
		/// "Scan List" (9) drops to 9. Content is read through ToString, so this relies on every
		/// label holding content; the fill methods write string.Empty rather than null into unused
		/// slots.
		/// </summary>
		private void AdjustMenuItemStringFontSize()
		{

			if (bottom_screen_info.Content.ToString().Length > 8) {
				bottom_screen_info.FontSize = 9;

			} else {
				bottom_screen_info.FontSize = 11;
			}

			if (bottom_screen_scan.Content.ToString().Length > 8) {
				bottom_screen_scan.FontSize = 9;

			} else {
				bottom_screen_scan.FontSize = 11;
			}

			if (bottom_screen_zone.Content.ToString().Length > 8) {
				bottom_screen_zone.FontSize = 9;

			} else {
				bottom_screen_zone.FontSize = 11;
			}

			if (bottom_screen_status.Content.ToString().Length > 8) {
				bottom_screen_status.FontSize = 9;

			} else {
				bottom_screen_status.FontSize = 11;
			}

			if (bottom_screen_contacts.Content.ToString().Length > 8) {
				bottom_screen_contacts.FontSize = 9;

			} else {
				bottom_screen_contacts.FontSize = 11;
			}


			// The trunking row follows the same length rule as the conventional row.
			if (bottom_screen_info_Copy.Content.ToString().Length > 8) {
				bottom_screen_info_Copy.FontSize = 9;

			} else {
				bottom_screen_info_Copy.FontSize = 11;
			}

			if (bottom_screen_scan_Copy.Content.ToString().Length > 8) {
				bottom_screen_scan_Copy.FontSize = 9;

			} else {
				bottom_screen_scan_Copy.FontSize = 11;
			}

			if (bottom_screen_zone_Copy.Content.ToString().Length > 8) {
				bottom_screen_zone_Copy.FontSize = 9;

			} else {
				bottom_screen_zone_Copy.FontSize = 11;
			}

			if (bottom_screen_status_Copy.Content.ToString().Length > 8) {
				bottom_screen_status_Copy.FontSize = 9;

			} else {
				bottom_screen_status_Copy.FontSize = 11;
			}

			if (bottom_screen_contacts_Copy.Content.ToString().Length > 8) {
				bottom_screen_contacts_Copy.FontSize = 9;
			} else {
				bottom_screen_contacts_Copy.FontSize = 11;
			}
		}

		/// <summary>
		/// Pages both rows by five items. Left is allowed when a visible row's page start is above
		/// 0. Right is allowed when the next page start is still below a visible row's item count.
		/// If either row qualifies, both rows move together.
		/// </summary>
		private void NavLeftRight_Click(object sender, RoutedEventArgs e)
		{
			Button button = sender as Button;
			if (button != null) {
				int count = MenuItemsConventionalSelectedList.Items.Count;
				int count_trk = MenuItemsTrunkingSelectedList.Items.Count;
				// The step equals the five labels per row, so each press shows a completely new
				// page.
				int OFFSET = 5;
				if (button.Name.Equals("Nav_left")) {
					// && binds tighter than ||, so each clause pairs one row's Tag with that same
					// row's visibility.
					if ((int)bottom_screen_info.Tag > 0 && MenuItemsConventionalSelectedList.Visible == true ||
						(int)bottom_screen_info_Copy.Tag > 0 && MenuItemsTrunkingSelectedList.Visible == true) {
						// Both indices move by the same step even if only one row qualified, so
						// the two rows stay on the same page. A row with fewer items simply shows
						// blanks on that page.
						int index = (int)bottom_screen_info.Tag - OFFSET;
						int index_trk = (int)bottom_screen_info_Copy.Tag - OFFSET;
						navigateMenuItems(index, index_trk, count, count_trk, MenuItemsConventionalSelectedList, MenuItemsTrunkingSelectedList);
					}
				} else if (button.Name.Equals("Nav_right")) {
					// With 12 conventional items: from Tag 0, 5 < 12, so the page moves to 5 and
					// shows items 5 to 9. From 5, 10 < 12, so it moves to 10 and shows items 10
					// and 11 plus three blanks. From 10, 15 is not below 12, so right does
					// nothing.
					if ((int)bottom_screen_info.Tag + OFFSET < count && MenuItemsConventionalSelectedList.Visible == true
						|| (int)bottom_screen_info_Copy.Tag + OFFSET < count_trk && MenuItemsTrunkingSelectedList.Visible == true) {
						int index = (int)bottom_screen_info.Tag + OFFSET;
						int index_trk = (int)bottom_screen_info_Copy.Tag + OFFSET;
						navigateMenuItems(index, index_trk, count, count_trk, MenuItemsConventionalSelectedList, MenuItemsTrunkingSelectedList);
					}
				}
				// Runs on every Nav click, even when neither row moved.
				AdjustMenuItemStringFontSize();
			}
		}

		/// <summary>
		/// Draws one page per row from the given start. Label k (0 to 4) shows item start + k when
		/// the start is non-negative and start + k is below the count; otherwise it gets empty
		/// text. For example, start 10 with count 12 fills info and scan with items 10 and 11 and
		/// blanks the other three.
		/// </summary>
		private void navigateMenuItems(int index, int index_trk, int count, int count_trk, AcpListField cnv, AcpListField trk)
		{
			if (index >= 0 && index < count) {
				bottom_screen_info.Content = cnv.Items[index].ItemName;
			} else {
				bottom_screen_info.Content = string.Empty;
			}

			if (index >= 0 && index + 1 < count) {
				bottom_screen_scan.Content = cnv.Items[index + 1].ItemName;
			} else {
				bottom_screen_scan.Content = string.Empty;
			}

			if (index >= 0 && index + 2 < count) {
				bottom_screen_zone.Content = cnv.Items[index + 2].ItemName;
			} else {
				bottom_screen_zone.Content = string.Empty;
			}

			if (index >= 0 && index + 3 < count) {
				bottom_screen_status.Content = cnv.Items[index + 3].ItemName;
			} else {
				bottom_screen_status.Content = string.Empty;
			}

			if (index >= 0 && index + 4 < count) {
				bottom_screen_contacts.Content = cnv.Items[index + 4].ItemName;
			} else {
				bottom_screen_contacts.Content = string.Empty;
			}

			// The start is stored even when it lies past the end of the list, so a later left
			// press steps back from it and lands on a real page.
			bottom_screen_info.Tag = index;

			if (index_trk >= 0 && index_trk < count_trk) {
				bottom_screen_info_Copy.Content = trk.Items[index_trk].ItemName;
			} else {
				bottom_screen_info_Copy.Content = string.Empty;
			}

			if (index_trk >= 0 && index_trk + 1 < count_trk) {
				bottom_screen_scan_Copy.Content = trk.Items[index_trk + 1].ItemName;
			} else {
				bottom_screen_scan_Copy.Content = string.Empty;
			}

			if (index_trk >= 0 && index_trk + 2 < count_trk) {
				bottom_screen_zone_Copy.Content = trk.Items[index_trk + 2].ItemName;
			} else {
				bottom_screen_zone_Copy.Content = string.Empty;
			}

			if (index_trk >= 0 && index_trk + 3 < count_trk) {
				bottom_screen_status_Copy.Content = trk.Items[index_trk + 3].ItemName;
			} else {
				bottom_screen_status_Copy.Content = string.Empty;
			}

			if (index_trk >= 0 && index_trk + 4 < count_trk) {
				bottom_screen_contacts_Copy.Content = trk.Items[index_trk + 4].ItemName;
			} else {
				bottom_screen_contacts_Copy.Content = string.Empty;
			}

			bottom_screen_info_Copy.Tag = index_trk;
		}

		#region LblScroll

		/// <summary>
		/// Toggles a horizontal scroll of one label. When a scroll is already running, the method
		/// stops it and returns. Otherwise it sets the flag and animates the transform's X from 0
		/// to minus the label's width, moving the text fully out to the left.
		/// </summary>
		private void StartScrollingAcpLabel(AcpLabel label, Canvas canvas, ref bool isAnimating, TranslateTransform translateTransform)
		{
			if (isAnimating) {
				// Passing null removes the running animation from X, so the label goes back to its
				// unanimated offset at once.
				translateTransform.BeginAnimation(TranslateTransform.XProperty, null);
				isAnimating = false;
				return;
			}

			isAnimating = true;

			DoubleAnimation animation = new DoubleAnimation();
			animation.From = 0;
			animation.To = -label.ActualWidth;
			// The duration is width / 45 seconds, a constant speed of 45 units per second: a label
			// 180 wide takes 4 seconds, and one 90 wide takes 2.
			animation.Duration = new Duration(TimeSpan.FromSeconds(label.ActualWidth / 45));
			// Stop drops the animated value when the run ends, so the label snaps back to offset 0
			// instead of staying scrolled off.
			animation.FillBehavior = FillBehavior.Stop;

			translateTransform.BeginAnimation(TranslateTransform.XProperty, animation);

			// The flag arrives by ref, which an event handler cannot capture, so the label's name
			// selects a handler that clears the matching field when the run completes. A label
			// name not listed gets no handler. Its flag then stays true after the run, and its
			// next click only goes through the stop branch.
			switch (label.Name) {
				case "LblTopButton1ZoneViewboxValue":
					animation.Completed += TopButton1Zone_AnimationCompleted;
					break;
				case "LblTopButton1ChannelViewboxValue":
					animation.Completed += TopButton1Channel_AnimationCompleted;
					break;
				case "LblTopButton2ZoneViewboxValue":
					animation.Completed += TopButton2Zone_AnimationCompleted;
					break;
				case "LblTopButton2ChannelViewboxValue":
					animation.Completed += TopButton2Channel_AnimationCompleted;
					break;
				case "LblTopButton3ZoneViewboxValue":
					animation.Completed += TopButton3Zone_AnimationCompleted;
					break;
				case "LblTopButton3ChannelViewboxValue":
					animation.Completed += TopButton3Channel_AnimationCompleted;
					break;
				case "LblTopButton4ZoneViewboxValue":
					animation.Completed += TopButton4Zone_AnimationCompleted;
					break;
				case "LblTopButton4ChannelViewboxValue":
					animation.Completed += TopButton4Channel_AnimationCompleted;
					break;
				case "LblTopButton5ZoneViewboxValue":
					animation.Completed += TopButton5Zone_AnimationCompleted;
					break;
				case "LblTopButton5ChannelViewboxValue":
					animation.Completed += TopButton5Channel_AnimationCompleted;
					break;
				case "LblTopButton1IndexViewboxValue":
					animation.Completed += TopButton1Index_AnimationCompleted;
					break;
				case "LblTopButton2IndexViewboxValue":
					animation.Completed += TopButton2Index_AnimationCompleted;
					break;
				case "LblTopButton3IndexViewboxValue":
					animation.Completed += TopButton3Index_AnimationCompleted;
					break;
				case "LblTopButton4IndexViewboxValue":
					animation.Completed += TopButton4Index_AnimationCompleted;
					break;
				case "LblTopButton5IndexViewboxValue":
					animation.Completed += TopButton5Index_AnimationCompleted;
					break;
				case "LblBottomButton1IndexViewboxValue":
					animation.Completed += BottomButton1Index_AnimationCompleted;
					break;
				case "LblBottomButton2IndexViewboxValue":
					animation.Completed += BottomButton2Index_AnimationCompleted;
					break;
				case "LblBottomButton3IndexViewboxValue":
					animation.Completed += BottomButton3Index_AnimationCompleted;
					break;
				case "LblBottomButton4IndexViewboxValue":
					animation.Completed += BottomButton4Index_AnimationCompleted;
					break;
				case "LblBottomButton5IndexViewboxValue":
					animation.Completed += BottomButton5Index_AnimationCompleted;
					break;
				case "LblPursuitButton0IndexViewboxValue":
					animation.Completed += PursuitButton0Index_AnimationCompleted;
					break;
				case "LblPursuitButton1IndexViewboxValue":
					animation.Completed += PursuitButton1Index_AnimationCompleted;
					break;
				case "LblPursuitButton2IndexViewboxValue":
					animation.Completed += PursuitButton2Index_AnimationCompleted;
					break;
				case "LblPursuitButton3IndexViewboxValue":
					animation.Completed += PursuitButton3Index_AnimationCompleted;
					break;
				case "LblLightbarLeftIndexViewboxValue":
					animation.Completed += LightbarLeftIndex_AnimationCompleted;
					break;
				case "LblLightbarRightIndexViewboxValue":
					animation.Completed += LightbarRightIndex_AnimationCompleted;
					break;
				case "LblLightbarTopIndexViewboxValue":
					animation.Completed += LightbarTopIndex_AnimationCompleted;
					break;
				case "LblPursuitButton0FeatureViewboxValue":
					animation.Completed += PursuitButton0Feature_AnimationCompleted;
					break;
				case "LblPursuitButton1FeatureViewboxValue":
					animation.Completed += PursuitButton1Feature_AnimationCompleted;
					break;
				case "LblPursuitButton2FeatureViewboxValue":
					animation.Completed += PursuitButton2Feature_AnimationCompleted;
					break;
				case "LblPursuitButton3FeatureViewboxValue":
					animation.Completed += PursuitButton3Feature_AnimationCompleted;
					break;
				case "LblEmergencyButtonFeatureViewboxValue":
					animation.Completed += EmergencyButtonFeature_AnimationCompleted;
					break;
				case "LblBottomButton1FeatureViewboxValue":
					animation.Completed += BottomButton1Feature_AnimationCompleted;
					break;
				case "LblBottomButton2FeatureViewboxValue":
					animation.Completed += BottomButton2Feature_AnimationCompleted;
					break;
				case "LblBottomButton3FeatureViewboxValue":
					animation.Completed += BottomButton3Feature_AnimationCompleted;
					break;
				case "LblBottomButton4FeatureViewboxValue":
					animation.Completed += BottomButton4Feature_AnimationCompleted;
					break;
				case "LblBottomButton5FeatureViewboxValue":
					animation.Completed += BottomButton5Feature_AnimationCompleted;
					break;
				case "LblTopButton1FeatureViewboxValue":
					animation.Completed += TopButton1Feature_AnimationCompleted;
					break;
				case "LblTopButton2FeatureViewboxValue":
					animation.Completed += TopButton2Feature_AnimationCompleted;
					break;
				case "LblTopButton3FeatureViewboxValue":
					animation.Completed += TopButton3Feature_AnimationCompleted;
					break;
				case "LblTopButton4FeatureViewboxValue":
					animation.Completed += TopButton4Feature_AnimationCompleted;
					break;
				case "LblTopButton5FeatureViewboxValue":
					animation.Completed += TopButton5Feature_AnimationCompleted;
					break;
				case "LblLightbarLeftActionViewboxValue":
					animation.Completed += LightbarLeftFeature_AnimationCompleted;
					break;
				case "LblLightbarRightActionViewboxValue":
					animation.Completed += LightbarRightFeature_AnimationCompleted;
					break;
				case "LblLightbarTopActionViewboxValue":
					animation.Completed += LightbarTopFeature_AnimationCompleted;
					break;
			}
			translateTransform.BeginAnimation(TranslateTransform.XProperty, animation);
		}

		/// <summary>
		/// Clearing the flag on completion makes the next click start a new scroll instead of
		/// taking the stop branch.
		/// </summary>
		private void PursuitButton0Index_AnimationCompleted(object sender, EventArgs e)
		{
			isPursuitButton0IndexAnimating = false;
		}
		private void ScrollingPursuitButton0IndexLabel(object sender, MouseButtonEventArgs e)
		{
			// Only labels wider than 112.06 scroll; narrower ones ignore the click. The threshold
			// is the same one MouseEnterPursuitButtonIndexLabel uses for the hand cursor.
			if ((sender as AcpLabel).ActualWidth > 112.06) {
				StartScrollingAcpLabel(LblPursuitButton0IndexViewboxValue,
					PursuitButton0IndexCanvas,
					ref isPursuitButton0IndexAnimating,
					RenderTransformPursuitButton0IndexViewbox);
			}
		}

		/// <summary>
		/// Shows a hand cursor exactly when a click would scroll the label, using the same 112.06
		/// threshold as the scroll handlers.
		/// </summary>
		private void MouseEnterPursuitButtonIndexLabel(object sender, MouseEventArgs e)
		{
			AcpLabel label = sender as AcpLabel;

			if (label.ActualWidth > 112.06) {
				label.Cursor = Cursors.Hand;
			} else {
				label.Cursor = Cursors.Arrow;
			}
		}

		/// <summary>
		/// On each size change, labels narrower than 100.06 sit at left 10 and wider ones at -4. A
		/// width between the two thresholds, such as 105, gets the -4 offset but still does not
		/// scroll.
		/// </summary>
		private void PursuitButtonIndexLabelChanged(object sender, SizeChangedEventArgs e)
		{
			AcpLabel label = sender as AcpLabel;
			if (label.ActualWidth < 100.06) {
				Canvas.SetLeft(label, 10);
			} else {
				Canvas.SetLeft(label, -4);
			}
		}

		private void PursuitButton1Index_AnimationCompleted(object sender, EventArgs e)
		{
			isPursuitButton1IndexAnimating = false;
		}
		/// <summary>
		/// Same pattern for the next pursuit index label, with its own label, canvas, flag and
		/// transform, so each label's scroll starts and stops on its own.
		/// </summary>
		private void ScrollingPursuitButton1IndexLabel(object sender, MouseButtonEventArgs e)
		{
			if ((sender as AcpLabel).ActualWidth > 112.06) {
				StartScrollingAcpLabel(LblPursuitButton1IndexViewboxValue,
					PursuitButton1IndexCanvas,
					ref isPursuitButton1IndexAnimating,
					RenderTransformPursuitButton1IndexViewbox);
			}
		}

		private void PursuitButton2Index_AnimationCompleted(object sender, EventArgs e)
		{
			isPursuitButton2IndexAnimating = false;
		}
		private void ScrollingPursuitButton2IndexLabel(object sender, MouseButtonEventArgs e)
		{
			if ((sender as AcpLabel).ActualWidth > 112.06) {
				StartScrollingAcpLabel(LblPursuitButton2IndexViewboxValue,
					PursuitButton2IndexCanvas,
					ref isPursuitButton2IndexAnimating,
					RenderTransformPursuitButton2IndexViewbox);
			}
		}

		private void PursuitButton3Index_AnimationCompleted(object sender, EventArgs e)
		{
			isPursuitButton3IndexAnimating = false;
		}
		private void ScrollingPursuitButton3IndexLabel(object sender, MouseButtonEventArgs e)
		{
			if ((sender as AcpLabel).ActualWidth > 112.06) {
				StartScrollingAcpLabel(LblPursuitButton3IndexViewboxValue,
					PursuitButton3IndexCanvas,
					ref isPursuitButton3IndexAnimating,
					RenderTransformPursuitButton3IndexViewbox);
			}
		}

		private void PursuitButton0Feature_AnimationCompleted(object sender, EventArgs e)
		{
			isPursuitButton0FeatureAnimating = false;
		}
		private void ScrollingPursuitButton0FeatureLabel(object sender, MouseButtonEventArgs e)
		{
			// Feature labels use a wider scroll threshold of 130.06 than the index labels.
			if ((sender as AcpLabel).ActualWidth > 130.06) {
				StartScrollingAcpLabel(LblPursuitButton0FeatureViewboxValue,
					PursuitButton0FeatureCanvas,
					ref isPursuitButton0FeatureAnimating,
					RenderTransformPursuitButton0FeatureViewbox);
			}
		}
		/// <summary>
		/// Keeps the cursor in step with the 130.06 scroll threshold used by the feature scroll
		/// handlers.
		/// </summary>
		private void MouseEnterPursuitButtonFeatureLabel(object sender, MouseEventArgs e)
		{
			AcpLabel label = sender as AcpLabel;

			if (label.ActualWidth > 130.06) {
				label.Cursor = Cursors.Hand;
			} else {
				label.Cursor = Cursors.Arrow;
			}
		}

		/// <summary>
		/// Feature labels narrower than 120.06 sit at left 10, and wider ones at 0. Widths from
		/// 120.06 up to 130.06 are moved to 0 but do not scroll.
		/// </summary>
		private void PursuitButtonFeatureLabelChanged(object sender, SizeChangedEventArgs e)
		{
			AcpLabel label = sender as AcpLabel;
			if (label.ActualWidth < 120.06) {
				Canvas.SetLeft(label, 10);
			} else {
				Canvas.SetLeft(label, 0);
			}
		}

		private void PursuitButton1Feature_AnimationCompleted(object sender, EventArgs e)
		{
			isPursuitButton1FeatureAnimating = false;
		}
		private void ScrollingPursuitButton1FeatureLabel(object sender, MouseButtonEventArgs e)
		{
			if ((sender as AcpLabel).ActualWidth > 130.06) {
				StartScrollingAcpLabel(LblPursuitButton1FeatureViewboxValue,
					PursuitButton1FeatureCanvas,
					ref isPursuitButton1FeatureAnimating,
					RenderTransformPursuitButton1FeatureViewbox);
			}
		}

		private void PursuitButton2Feature_AnimationCompleted(object sender, EventArgs e)
		{
			isPursuitButton2FeatureAnimating = false;
		}
		private void ScrollingPursuitButton2FeatureLabel(object sender, MouseButtonEventArgs e)
		{
			if ((sender as AcpLabel).ActualWidth > 130.06) {
				StartScrollingAcpLabel(LblPursuitButton2FeatureViewboxValue,
					PursuitButton2FeatureCanvas,
					ref isPursuitButton2FeatureAnimating,
					RenderTransformPursuitButton2FeatureViewbox);
			}
		}

		private void PursuitButton3Feature_AnimationCompleted(object sender, EventArgs e)
		{
			isPursuitButton3FeatureAnimating = false;
		}
		private void ScrollingPursuitButton3FeatureLabel(object sender, MouseButtonEventArgs e)
		{
			if ((sender as AcpLabel).ActualWidth > 130.06) {
				StartScrollingAcpLabel(LblPursuitButton3FeatureViewboxValue,
					PursuitButton3FeatureCanvas,
					ref isPursuitButton3FeatureAnimating,
					RenderTransformPursuitButton3FeatureViewbox);
			}
		}

		private void EmergencyButtonFeature_AnimationCompleted(object sender, EventArgs e)
		{
			isEmergencyButtonFeatureAnimating = false;
		}
		private void ScrollingEmergencyButtonFeatureLabel(object sender, MouseButtonEventArgs e)
		{
			// The emergency feature label scrolls only when wider than 65.
			if ((sender as AcpLabel).ActualWidth > 65) {
				StartScrollingAcpLabel(LblEmergencyButtonFeatureViewboxValue,
					EmergencyButtonFeatureCanvas,
					ref isEmergencyButtonFeatureAnimating,
					RenderTransforEmmergencyButtonFeatureViewbox);
			}
		}
		private void MouseEnterEmergencyButtonFeatureLabel(object sender, MouseEventArgs e)
		{
			AcpLabel label = sender as AcpLabel;

			// The hand cursor appears above the same 65 threshold that enables the emergency
			// label's scroll.
			if (label.ActualWidth > 65) {
				label.Cursor = Cursors.Hand;
			} else {
				label.Cursor = Cursors.Arrow;
			}
		}

		/// <summary>
		/// Below a width of 50 the emergency label sits at left 10, otherwise at 0. Widths from 50
		/// to 65 are moved to 0 but do not scroll.
		/// </summary>
		private void EmergencyButtonFeatureLabelChanged(object sender, SizeChangedEventArgs e)
		{
			AcpLabel label = sender as AcpLabel;
			if (label.ActualWidth < 50) {
				Canvas.SetLeft(label, 10);
			} else {
				Canvas.SetLeft(label, 0);
			}
		}

		/// <summary>
		/// Bottom index labels use the same 112.06 cursor threshold as their scroll handlers below.
		/// </summary>
		private void MouseEnterBottomButtonIndexLabel(object sender, MouseEventArgs e)
		{
			AcpLabel label = sender as AcpLabel;

			if (label.ActualWidth > 112.06) {
				label.Cursor = Cursors.Hand;
			} else {
				label.Cursor = Cursors.Arrow;
			}
		}

		/// <summary>
		/// Same placement rule as the pursuit index labels: below 100.06 at left 10, otherwise -4.
		/// </summary>
		private void BottomButtonIndexLabelChanged(object sender, SizeChangedEventArgs e)
		{
			AcpLabel label = sender as AcpLabel;
			if (label.ActualWidth < 100.06) {
				Canvas.SetLeft(label, 10);
			} else {
				Canvas.SetLeft(label, -4);
			}
		}

		private void BottomButton1Index_AnimationCompleted(object sender, EventArgs e)
		{
			// Clearing the flag here lets the next click on this label start a fresh scroll.
			isBottomButton1IndexAnimating = false;
		}
		/// <summary>
		/// Each bottom index handler passes its own label, canvas, flag and transform, so scrolls
		/// on different labels start and stop independently.
		/// </summary>
		private void ScrollingBottomButton1IndexLabel(object sender, MouseButtonEventArgs e)
		{
			if ((sender as AcpLabel).ActualWidth > 112.06) {
				StartScrollingAcpLabel(LblBottomButton1IndexViewboxValue,
					BottomButton1IndexCanvas,
					ref isBottomButton1IndexAnimating,
					RenderTransformBottomButton1IndexViewbox);
			}
		}

		private void BottomButton2Index_AnimationCompleted(object sender, EventArgs e)
		{
			isBottomButton2IndexAnimating = false;
		}
		private void ScrollingBottomButton2IndexLabel(object sender, MouseButtonEventArgs e)
		{
			if ((sender as AcpLabel).ActualWidth > 112.06) {
				StartScrollingAcpLabel(LblBottomButton2IndexViewboxValue,
					BottomButton2IndexCanvas,
					ref isBottomButton2IndexAnimating,
					RenderTransformBottomButton2IndexViewbox);
			}
		}

		private void BottomButton3Index_AnimationCompleted(object sender, EventArgs e)
		{
			isBottomButton3IndexAnimating = false;
		}
		private void ScrollingBottomButton3IndexLabel(object sender, MouseButtonEventArgs e)
		{
			if ((sender as AcpLabel).ActualWidth > 112.06) {
				StartScrollingAcpLabel(LblBottomButton3IndexViewboxValue,
					BottomButton3IndexCanvas,
					ref isBottomButton3IndexAnimating,
					RenderTransformBottomButton3IndexViewbox);
			}
		}

		private void BottomButton4Index_AnimationCompleted(object sender, EventArgs e)
		{
			isBottomButton4IndexAnimating = false;
		}
		private void ScrollingBottomButton4IndexLabel(object sender, MouseButtonEventArgs e)
		{
			if ((sender as AcpLabel).ActualWidth > 112.06) {
				StartScrollingAcpLabel(LblBottomButton4IndexViewboxValue,
					BottomButton4IndexCanvas,
					ref isBottomButton4IndexAnimating,
					RenderTransformBottomButton4IndexViewbox);
			}
		}

		private void BottomButton5Index_AnimationCompleted(object sender, EventArgs e)
		{
			isBottomButton5IndexAnimating = false;
		}
		private void ScrollingBottomButton5IndexLabel(object sender, MouseButtonEventArgs e)
		{
			// The last bottom index label keeps the 112.06 threshold shared with
			// MouseEnterBottomButtonIndexLabel, so the cursor and the click behaviour agree.
			if ((sender as AcpLabel).ActualWidth > 112.06) {
				StartScrollingAcpLabel(LblBottomButton5IndexViewboxValue,
					BottomButton5IndexCanvas,
					ref isBottomButton5IndexAnimating,
					RenderTransformBottomButton5IndexViewbox);
			}
		}

		#endregion LblScroll
	}
}
