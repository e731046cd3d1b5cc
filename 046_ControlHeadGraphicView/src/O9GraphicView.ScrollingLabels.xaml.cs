/*
 * Lays out, sets the cursor of, and starts scrolling for the labels of the view's top buttons,
 * bottom buttons and lightbar entries according to each label's rendered width. It also wraps the
 * bottom buttons' feature and index values as dependency properties. Each SizeChanged, MouseEnter
 * and mouse-button handler compares the sending AcpLabel's ActualWidth with a fixed threshold.
 * SizeChanged handlers pick the Canvas.Left offset AcpString.D_10 or AcpString.D_Sub_4, MouseEnter
 * handlers pick the Hand or Arrow cursor, and mouse-button handlers call StartScrollingAcpLabel.
 * Each scrolling label owns an isXxxAnimating field that its click handler passes by ref and its
 * AnimationCompleted handler resets to false.
 */
using AcpBusinessLayer;
using SeldeTro;
using AcpUI.Canvas;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace ControlHeadGraphicView
{
    public partial class O9GraphicView : UserControl
    {


        #region BottomButton1Zone

        #region Event handler

        /// <summary>
        /// Acts only on the sender and names no button, so it can serve every bottom index label.
        /// Widths under 100.06 get the D_10 left offset, and widths of 100.06 and up get D_Sub_4.
        /// That cut-off is 12 below the 112.06 click threshold, so a label 105 wide is placed at
        /// D_Sub_4 yet does not scroll when clicked.
        /// </summary>
        private void BottomButtonIndexLabelChanged(object sender, SizeChangedEventArgs e)
        {
            // The as-cast gives null for any sender that is not an AcpLabel, and reading
            // ActualWidth on the next line would then throw a NullReferenceException, so this
            // handler must be attached only to AcpLabel elements.
            AcpUI.AcpLabel acpLabel = sender as AcpUI.AcpLabel;
            // ActualWidth already holds the new rendered size when SizeChanged is raised, so the
            // offset follows each resize rather than the size the label started with.
            if (acpLabel.ActualWidth < 100.06)
            {
                Canvas.SetLeft(acpLabel, AcpString.D_10);
            }
            else
            {
                Canvas.SetLeft(acpLabel, AcpString.D_Sub_4);
            }
        }

        /// <summary>
        /// Resets the flag that ScrollingBottomButton1IndexLabel hands to StartScrollingAcpLabel by
        /// ref. Within this code it is the only place that flag goes back to false, so the bottom
        /// button 1 index scroll relies on this handler running when its animation ends.
        /// </summary>
        private void BottomButton1Index_AnimationCompleted(object sender, EventArgs e)
        {
            isBottomButton1IndexAnimating = false;
        }


        /// <summary>
        /// Mouse-button handler for the bottom button 1 index label. It starts a scroll only when
        /// the clicked label is strictly wider than 112.06: a width of 150 scrolls, and 112.06
        /// itself does not. The width is read from the sender, while the label, canvas, flag and
        /// render transform handed on are always the fixed bottom button 1 index elements.
        /// </summary>
        private void ScrollingBottomButton1IndexLabel(object sender, MouseButtonEventArgs e)
        {
            // A sender that is not an AcpLabel becomes null here and the width test below throws.
            AcpUI.AcpLabel acpLabel = sender as AcpUI.AcpLabel;
            if (acpLabel.ActualWidth > 112.06)
            {
                // The ref argument lets StartScrollingAcpLabel read and assign the
                // isBottomButton1IndexAnimating field itself instead of a copy of its value.
                StartScrollingAcpLabel(LblBottomButton1IndexViewboxValue, BottomButton1IndexCanvas, ref isBottomButton1IndexAnimating, RenderTransformBottomButton1IndexViewbox);
            }
        }

        /// <summary>
        /// Clears the bottom button 2 index flag, pairing with ScrollingBottomButton2IndexLabel as
        /// the button 1 pair does.
        /// </summary>
        private void BottomButton2Index_AnimationCompleted(object sender, EventArgs e)
        {
            isBottomButton2IndexAnimating = false;
        }


        /// <summary>
        /// Same strict 112.06 threshold as button 1; only the target label, canvas, flag and
        /// transform differ, all of them bottom button 2 index elements.
        /// </summary>
        private void ScrollingBottomButton2IndexLabel(object sender, MouseButtonEventArgs e)
        {
            AcpUI.AcpLabel acpLabel = sender as AcpUI.AcpLabel;
            if (acpLabel.ActualWidth > 112.06)
            {
                StartScrollingAcpLabel(LblBottomButton2IndexViewboxValue, BottomButton2IndexCanvas, ref isBottomButton2IndexAnimating, RenderTransformBottomButton2IndexViewbox);
            }
        }

        /// <summary>
        /// Resets isBottomButton3IndexAnimating, the only place in this code that clears it.
        /// </summary>
        private void BottomButton3Index_AnimationCompleted(object sender, EventArgs e)
        {
            isBottomButton3IndexAnimating = false;
        }


        /// <summary>
        /// Scrolls the bottom button 3 index label for widths above 112.06, e.g. 120 scrolls and
        /// 110 does not.
        /// </summary>
        private void ScrollingBottomButton3IndexLabel(object sender, MouseButtonEventArgs e)
        {
            AcpUI.AcpLabel acpLabel = sender as AcpUI.AcpLabel;
            if (acpLabel.ActualWidth > 112.06)
            {
                StartScrollingAcpLabel(LblBottomButton3IndexViewboxValue, BottomButton3IndexCanvas, ref isBottomButton3IndexAnimating, RenderTransformBottomButton3IndexViewbox);
            }
        }

        /// <summary>
        /// Bottom button 4 counterpart of the completion handlers above, clearing
        /// isBottomButton4IndexAnimating.
        /// </summary>
        private void BottomButton4Index_AnimationCompleted(object sender, EventArgs e)
        {
            isBottomButton4IndexAnimating = false;
        }


        /// <summary>
        /// Bottom button 4 index click: widths above 112.06 start a scroll of
        /// LblBottomButton4IndexViewboxValue inside BottomButton4IndexCanvas.
        /// </summary>
        private void ScrollingBottomButton4IndexLabel(object sender, MouseButtonEventArgs e)
        {
            AcpUI.AcpLabel acpLabel = sender as AcpUI.AcpLabel;
            if (acpLabel.ActualWidth > 112.06)
            {
                StartScrollingAcpLabel(LblBottomButton4IndexViewboxValue, BottomButton4IndexCanvas, ref isBottomButton4IndexAnimating, RenderTransformBottomButton4IndexViewbox);
            }
        }

        /// <summary>
        /// Clears isBottomButton5IndexAnimating when the bottom button 5 index animation completes.
        /// </summary>
        private void BottomButton5Index_AnimationCompleted(object sender, EventArgs e)
        {
            isBottomButton5IndexAnimating = false;
        }


        /// <summary>
        /// Last of the five bottom index click handlers. They differ only in which button's
        /// elements and flag are passed, so a threshold change must be made in all five.
        /// </summary>
        private void ScrollingBottomButton5IndexLabel(object sender, MouseButtonEventArgs e)
        {
            AcpUI.AcpLabel acpLabel = sender as AcpUI.AcpLabel;
            if (acpLabel.ActualWidth > 112.06)
            {
                StartScrollingAcpLabel(LblBottomButton5IndexViewboxValue, BottomButton5IndexCanvas, ref isBottomButton5IndexAnimating, RenderTransformBottomButton5IndexViewbox);
            }
        }

        #endregion
        #endregion BottomButton

        #region TopButton

        #region Event handler

        /// <summary>
        /// Shows the Hand cursor only over top zone labels strictly wider than 134.07, the same
        /// test the ScrollingTopButtonNZoneLabel handlers use. On entry, the hand therefore marks
        /// exactly the zone labels a click would scroll. It reads only the sender, so one handler
        /// can serve all five zone labels.
        /// </summary>
        private void MouseEnterTopButtonZoneLabel(object sender, MouseEventArgs e)
        {
            // Null for a sender that is not an AcpLabel, which makes the width test throw.
            AcpUI.AcpLabel acpLabel = sender as AcpUI.AcpLabel;
            // The cursor is chosen on entry only; this handler does not revisit it if the label
            // resizes while the pointer stays over it.
            if (acpLabel.ActualWidth > 134.07)
            {
                acpLabel.Cursor = Cursors.Hand;
            }
            else
            {
                acpLabel.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Channel-label version of the cursor rule, with the lower 116.06 threshold that matches
        /// the channel click handlers: a channel label 120 wide gets the Hand cursor, while one
        /// 116.06 wide keeps the Arrow.
        /// </summary>
        private void MouseEnterTopButtonChannelLabel(object sender, MouseEventArgs e)
        {
            AcpUI.AcpLabel acpLabel = sender as AcpUI.AcpLabel;
            if (acpLabel.ActualWidth > 116.06)
            {
                acpLabel.Cursor = Cursors.Hand;
            }
            else
            {
                acpLabel.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Top zone labels under 122.06 wide are placed at D_10 and wider ones at D_Sub_4. The
        /// cut-off is 12.01 below the 134.07 scroll threshold, so widths from 122.06 to 134.07 get
        /// the D_Sub_4 offset without being scrollable.
        /// </summary>
        private void TopButtonZoneLabelChanged(object sender, SizeChangedEventArgs e)
        {
            AcpUI.AcpLabel acpLabel = sender as AcpUI.AcpLabel;
            if (acpLabel.ActualWidth < 122.06)
            {
                Canvas.SetLeft(acpLabel, AcpString.D_10);
            }
            else
            {
                Canvas.SetLeft(acpLabel, AcpString.D_Sub_4);
            }
        }

        /// <summary>
        /// Channel labels switch to the D_Sub_4 offset from 104.05 wide, 12.01 below their 116.06
        /// scroll threshold; e.g. width 100 stays at D_10, and width 110 moves to D_Sub_4.
        /// </summary>
        private void TopButtonChannelLabelChanged(object sender, SizeChangedEventArgs e)
        {
            AcpUI.AcpLabel acpLabel = sender as AcpUI.AcpLabel;
            if (acpLabel.ActualWidth < 104.05)
            {
                Canvas.SetLeft(acpLabel, AcpString.D_10);
            }
            else
            {
                Canvas.SetLeft(acpLabel, AcpString.D_Sub_4);
            }
        }

        /// <summary>
        /// The ten completion handlers that follow each reset one top button zone or channel flag.
        /// Each flag belongs to one label, so the zone and channel scrolls of the same button are
        /// tracked separately.
        /// </summary>
        private void TopButton1Zone_AnimationCompleted(object sender, EventArgs e)
        {
            isTopButton1ZoneAnimating = false;
        }
        /// <summary>
        /// Resets the channel flag of top button 1, which is separate from the zone flag just
        /// above.
        /// </summary>
        private void TopButton1Channel_AnimationCompleted(object sender, EventArgs e)
        {
            isTopButton1ChannelAnimating = false;
        }
        /// <summary>
        /// Clears isTopButton2ZoneAnimating, which ScrollingTopButton2ZoneLabel passes by ref.
        /// </summary>
        private void TopButton2Zone_AnimationCompleted(object sender, EventArgs e)
        {
            isTopButton2ZoneAnimating = false;
        }
        /// <summary>
        /// Clears isTopButton2ChannelAnimating, paired with ScrollingTopButton2ChannelLabel.
        /// </summary>
        private void TopButton2Channel_AnimationCompleted(object sender, EventArgs e)
        {
            isTopButton2ChannelAnimating = false;
        }
        private void TopButton3Zone_AnimationCompleted(object sender, EventArgs e)
        {
            isTopButton3ZoneAnimating = false;
        }
        private void TopButton3Channel_AnimationCompleted(object sender, EventArgs e)
        {
            isTopButton3ChannelAnimating = false;
        }
        /// <summary>
        /// Clears the top button 4 zone flag when that label's animation completes.
        /// </summary>
        private void TopButton4Zone_AnimationCompleted(object sender, EventArgs e)
        {
            isTopButton4ZoneAnimating = false;
        }
        private void TopButton4Channel_AnimationCompleted(object sender, EventArgs e)
        {
            isTopButton4ChannelAnimating = false;
        }
        private void TopButton5Zone_AnimationCompleted(object sender, EventArgs e)
        {
            isTopButton5ZoneAnimating = false;
        }
        /// <summary>
        /// Last of the ten zone and channel completion handlers, clearing the top button 5 channel
        /// flag.
        /// </summary>
        private void TopButton5Channel_AnimationCompleted(object sender, EventArgs e)
        {
            isTopButton5ChannelAnimating = false;
        }

        /// <summary>
        /// Click on the top button 1 zone label: widths strictly above 134.07 start scrolling the
        /// fixed top button 1 zone label, canvas and transform, with its flag passed by ref. A
        /// label 134.07 wide or narrower is ignored, matching the Arrow cursor that
        /// MouseEnterTopButtonZoneLabel gives it.
        /// </summary>
        private void ScrollingTopButton1ZoneLabel(object sender, MouseButtonEventArgs e)
        {
            AcpUI.AcpLabel acpLabel = sender as AcpUI.AcpLabel;
            if (acpLabel.ActualWidth > 134.07)
            {
                // The sender only decides whether to scroll; the element scrolled is always
                // LblTopButton1ZoneViewboxValue.
                StartScrollingAcpLabel(LblTopButton1ZoneViewboxValue, TopButton1ZoneCanvas, ref isTopButton1ZoneAnimating, RenderTransformTopButton1ZoneViewbox);
            }
        }
        /// <summary>
        /// Channel click handlers use 116.06, lower than the 134.07 zone threshold, so a label 125
        /// wide scrolls as a channel label but not as a zone label.
        /// </summary>
        private void ScrollingTopButton1ChannelLabel(object sender, MouseButtonEventArgs e)
        {
            AcpUI.AcpLabel acpLabel = sender as AcpUI.AcpLabel;
            if (acpLabel.ActualWidth > 116.06)
            {
                // Passing isTopButton1ChannelAnimating by ref lets the callee change the field
                // that TopButton1Channel_AnimationCompleted later clears.
                StartScrollingAcpLabel(LblTopButton1ChannelViewboxValue, TopButton1ChannelCanvas, ref isTopButton1ChannelAnimating, RenderTransformTopButton1ChannelViewbox);
            }
        }
        /// <summary>
        /// Top button 2 zone: the same 134.07 test as button 1, targeting the button 2 zone
        /// elements.
        /// </summary>
        private void ScrollingTopButton2ZoneLabel(object sender, MouseButtonEventArgs e)
        {
            AcpUI.AcpLabel acpLabel = sender as AcpUI.AcpLabel;
            if (acpLabel.ActualWidth > 134.07)
            {
                StartScrollingAcpLabel(LblTopButton2ZoneViewboxValue, TopButton2ZoneCanvas, ref isTopButton2ZoneAnimating, RenderTransformTopButton2ZoneViewbox);
            }
        }
        /// <summary>
        /// Top button 2 channel: the 116.06 test, with the button 2 channel elements and flag.
        /// </summary>
        private void ScrollingTopButton2ChannelLabel(object sender, MouseButtonEventArgs e)
        {
            AcpUI.AcpLabel acpLabel = sender as AcpUI.AcpLabel;
            if (acpLabel.ActualWidth > 116.06)
            {
                StartScrollingAcpLabel(LblTopButton2ChannelViewboxValue, TopButton2ChannelCanvas, ref isTopButton2ChannelAnimating, RenderTransformTopButton2ChannelViewbox);
            }
        }
        /// <summary>
        /// Top button 3 zone click, scrolling only above 134.07.
        /// </summary>
        private void ScrollingTopButton3ZoneLabel(object sender, MouseButtonEventArgs e)
        {
            AcpUI.AcpLabel acpLabel = sender as AcpUI.AcpLabel;
            if (acpLabel.ActualWidth > 134.07)
            {
                StartScrollingAcpLabel(LblTopButton3ZoneViewboxValue, TopButton3ZoneCanvas, ref isTopButton3ZoneAnimating, RenderTransformTopButton3ZoneViewbox);
            }
        }
        /// <summary>
        /// Top button 3 channel click, scrolling only above 116.06.
        /// </summary>
        private void ScrollingTopButton3ChannelLabel(object sender, MouseButtonEventArgs e)
        {
            AcpUI.AcpLabel acpLabel = sender as AcpUI.AcpLabel;
            if (acpLabel.ActualWidth > 116.06)
            {
                StartScrollingAcpLabel(LblTopButton3ChannelViewboxValue, TopButton3ChannelCanvas, ref isTopButton3ChannelAnimating, RenderTransformTopButton3ChannelViewbox);
            }
        }
        /// <summary>
        /// Top button 4 zone click; a width of 140 scrolls, 130 does not.
        /// </summary>
        private void ScrollingTopButton4ZoneLabel(object sender, MouseButtonEventArgs e)
        {
            AcpUI.AcpLabel acpLabel = sender as AcpUI.AcpLabel;
            if (acpLabel.ActualWidth > 134.07)
            {
                StartScrollingAcpLabel(LblTopButton4ZoneViewboxValue, TopButton4ZoneCanvas, ref isTopButton4ZoneAnimating, RenderTransformTopButton4ZoneViewbox);
            }
        }
        /// <summary>
        /// Top button 4 channel click; a width of 120 scrolls, 110 does not.
        /// </summary>
        private void ScrollingTopButton4ChannelLabel(object sender, MouseButtonEventArgs e)
        {
            AcpUI.AcpLabel acpLabel = sender as AcpUI.AcpLabel;
            if (acpLabel.ActualWidth > 116.06)
            {
                StartScrollingAcpLabel(LblTopButton4ChannelViewboxValue, TopButton4ChannelCanvas, ref isTopButton4ChannelAnimating, RenderTransformTopButton4ChannelViewbox);
            }
        }
        /// <summary>
        /// Top button 5 zone click with the 134.07 threshold.
        /// </summary>
        private void ScrollingTopButton5ZoneLabel(object sender, MouseButtonEventArgs e)
        {
            AcpUI.AcpLabel acpLabel = sender as AcpUI.AcpLabel;
            if (acpLabel.ActualWidth > 134.07)
            {
                StartScrollingAcpLabel(LblTopButton5ZoneViewboxValue, TopButton5ZoneCanvas, ref isTopButton5ZoneAnimating, RenderTransformTopButton5ZoneViewbox);
            }
        }
        /// <summary>
        /// Last of the ten top zone and channel click handlers. All follow one pattern, so changing
        /// a threshold also means editing the matching MouseEnter handler, or the Hand cursor and
        /// the scroll behaviour stop agreeing.
        /// </summary>
        private void ScrollingTopButton5ChannelLabel(object sender, MouseButtonEventArgs e)
        {
            AcpUI.AcpLabel acpLabel = sender as AcpUI.AcpLabel;
            if (acpLabel.ActualWidth > 116.06)
            {
                StartScrollingAcpLabel(LblTopButton5ChannelViewboxValue, TopButton5ChannelCanvas, ref isTopButton5ChannelAnimating, RenderTransformTopButton5ChannelViewbox);
            }
        }

        /// <summary>
        /// Top index labels get the Hand cursor above 130.07, the threshold shared with the
        /// ScrollingTopButtonNIndexLabel handlers; it reads only the sender.
        /// </summary>
        private void MouseEnterTopButtonIndexLabel(object sender, MouseEventArgs e)
        {
            AcpUI.AcpLabel acpLabel = sender as AcpUI.AcpLabel;
            if (acpLabel.ActualWidth > 130.07)
            {
                acpLabel.Cursor = Cursors.Hand;
            }
            else
            {
                acpLabel.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Top index labels below 118.06 sit at D_10 and others at D_Sub_4. 118.06 is 12.01 under
        /// the 130.07 scroll threshold, so a label 125 wide is shifted but not scrollable.
        /// </summary>
        private void TopButtonIndexLabelChanged(object sender, SizeChangedEventArgs e)
        {
            AcpUI.AcpLabel acpLabel = sender as AcpUI.AcpLabel;
            if (acpLabel.ActualWidth < 118.06)
            {
                Canvas.SetLeft(acpLabel, AcpString.D_10);
            }
            else
            {
                Canvas.SetLeft(acpLabel, AcpString.D_Sub_4);
            }
        }

        /// <summary>
        /// Clears the top button 1 index flag; the index, zone and channel labels of one button
        /// each keep their own flag.
        /// </summary>
        private void TopButton1Index_AnimationCompleted(object sender, EventArgs e)
        {
            isTopButton1IndexAnimating = false;
        }


        /// <summary>
        /// Starts the top button 1 index scroll only for widths above 130.07, e.g. 140 scrolls and
        /// 130 does not.
        /// </summary>
        private void ScrollingTopButton1IndexLabel(object sender, MouseButtonEventArgs e)
        {
            AcpUI.AcpLabel acpLabel = sender as AcpUI.AcpLabel;
            if (acpLabel.ActualWidth > 130.07)
            {
                StartScrollingAcpLabel(LblTopButton1IndexViewboxValue, TopButton1IndexCanvas, ref isTopButton1IndexAnimating, RenderTransformTopButton1IndexViewbox);
            }
        }

        /// <summary>
        /// Clears isTopButton2IndexAnimating for the next top button 2 index click.
        /// </summary>
        private void TopButton2Index_AnimationCompleted(object sender, EventArgs e)
        {
            isTopButton2IndexAnimating = false;
        }


        /// <summary>
        /// Top button 2 index click with the 130.07 threshold and the button 2 index elements.
        /// </summary>
        private void ScrollingTopButton2IndexLabel(object sender, MouseButtonEventArgs e)
        {
            AcpUI.AcpLabel acpLabel = sender as AcpUI.AcpLabel;
            if (acpLabel.ActualWidth > 130.07)
            {
                StartScrollingAcpLabel(LblTopButton2IndexViewboxValue, TopButton2IndexCanvas, ref isTopButton2IndexAnimating, RenderTransformTopButton2IndexViewbox);
            }
        }

        private void TopButton3Index_AnimationCompleted(object sender, EventArgs e)
        {
            isTopButton3IndexAnimating = false;
        }


        /// <summary>
        /// Top button 3 index click; only the passed elements differ from button 1.
        /// </summary>
        private void ScrollingTopButton3IndexLabel(object sender, MouseButtonEventArgs e)
        {
            AcpUI.AcpLabel acpLabel = sender as AcpUI.AcpLabel;
            if (acpLabel.ActualWidth > 130.07)
            {
                StartScrollingAcpLabel(LblTopButton3IndexViewboxValue, TopButton3IndexCanvas, ref isTopButton3IndexAnimating, RenderTransformTopButton3IndexViewbox);
            }
        }

        private void TopButton4Index_AnimationCompleted(object sender, EventArgs e)
        {
            isTopButton4IndexAnimating = false;
        }


        /// <summary>
        /// Top button 4 index click with the same 130.07 test.
        /// </summary>
        private void ScrollingTopButton4IndexLabel(object sender, MouseButtonEventArgs e)
        {
            AcpUI.AcpLabel acpLabel = sender as AcpUI.AcpLabel;
            if (acpLabel.ActualWidth > 130.07)
            {
                StartScrollingAcpLabel(LblTopButton4IndexViewboxValue, TopButton4IndexCanvas, ref isTopButton4IndexAnimating, RenderTransformTopButton4IndexViewbox);
            }
        }

        /// <summary>
        /// Clears isTopButton5IndexAnimating when that animation completes.
        /// </summary>
        private void TopButton5Index_AnimationCompleted(object sender, EventArgs e)
        {
            isTopButton5IndexAnimating = false;
        }


        /// <summary>
        /// Last of the five top index click handlers; a threshold change here must also be made in
        /// MouseEnterTopButtonIndexLabel.
        /// </summary>
        private void ScrollingTopButton5IndexLabel(object sender, MouseButtonEventArgs e)
        {
            AcpUI.AcpLabel acpLabel = sender as AcpUI.AcpLabel;
            if (acpLabel.ActualWidth > 130.07)
            {
                StartScrollingAcpLabel(LblTopButton5IndexViewboxValue, TopButton5IndexCanvas, ref isTopButton5IndexAnimating, RenderTransformTopButton5IndexViewbox);
            }
        }

        #endregion
        #endregion TopButton


        #region Lightbar

        #region Event handler

        /// <summary>
        /// Resets the flag for the left lightbar index scroll; the left, right and top lightbar
        /// labels each keep their own flag.
        /// </summary>
        private void LightbarLeftIndex_AnimationCompleted(object sender, EventArgs e)
        {
            isLightbarLeftIndexAnimating = false;
        }


        /// <summary>
        /// Lightbar labels use the smallest threshold in this view, 94.05: a left index label 100
        /// wide scrolls, whereas a top button index label of that width would not.
        /// </summary>
        private void ScrollingLightbarLeftIndexLabel(object sender, MouseButtonEventArgs e)
        {
            AcpUI.AcpLabel acpLabel = sender as AcpUI.AcpLabel;
            if (acpLabel.ActualWidth > 94.05)
            {
                StartScrollingAcpLabel(LblLightbarLeftIndexViewboxValue, LightbarLeftIndexCanvas, ref isLightbarLeftIndexAnimating, RenderTransformLightbarLeftIndexViewbox);
            }
        }

        /// <summary>
        /// One cursor handler can serve all three lightbar index labels because it reads only the
        /// sender. Hand appears above 94.05, the same value the lightbar click handlers test.
        /// </summary>
        private void MouseEnterLightbarIndexLabel(object sender, MouseEventArgs e)
        {
            AcpUI.AcpLabel acpLabel = sender as AcpUI.AcpLabel;
            if (acpLabel.ActualWidth > 94.05)
            {
                acpLabel.Cursor = Cursors.Hand;
            }
            else
            {
                acpLabel.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Lightbar index labels below 82.05 take D_10 and others D_Sub_4, exactly 12 under the
        /// 94.05 scroll threshold; e.g. width 90 is shifted to D_Sub_4, but a click does not scroll
        /// it.
        /// </summary>
        private void LightbarIndexLabelChanged(object sender, SizeChangedEventArgs e)
        {
            AcpUI.AcpLabel acpLabel = sender as AcpUI.AcpLabel;
            if (acpLabel.ActualWidth < 82.05)
            {
                Canvas.SetLeft(acpLabel, AcpString.D_10);
            }
            else
            {
                Canvas.SetLeft(acpLabel, AcpString.D_Sub_4);
            }
        }

        /// <summary>
        /// Clears isLightbarRightIndexAnimating for the right lightbar label.
        /// </summary>
        private void LightbarRightIndex_AnimationCompleted(object sender, EventArgs e)
        {
            isLightbarRightIndexAnimating = false;
        }


        /// <summary>
        /// Right lightbar click: a width above 94.05 scrolls LblLightbarRightIndexViewboxValue
        /// within LightbarRightIndexCanvas.
        /// </summary>
        private void ScrollingLightbarRightIndexLabel(object sender, MouseButtonEventArgs e)
        {
            AcpUI.AcpLabel acpLabel = sender as AcpUI.AcpLabel;
            if (acpLabel.ActualWidth > 94.05)
            {
                StartScrollingAcpLabel(LblLightbarRightIndexViewboxValue, LightbarRightIndexCanvas, ref isLightbarRightIndexAnimating, RenderTransformLightbarRightIndexViewbox);
            }
        }

        /// <summary>
        /// Clears the top lightbar flag, paired with ScrollingLightbarTopIndexLabel.
        /// </summary>
        private void LightbarTopIndex_AnimationCompleted(object sender, EventArgs e)
        {
            isLightbarTopIndexAnimating = false;
        }


        /// <summary>
        /// Top lightbar click with the shared 94.05 threshold.
        /// </summary>
        private void ScrollingLightbarTopIndexLabel(object sender, MouseButtonEventArgs e)
        {
            AcpUI.AcpLabel acpLabel = sender as AcpUI.AcpLabel;
            if (acpLabel.ActualWidth > 94.05)
            {
                StartScrollingAcpLabel(LblLightbarTopIndexViewboxValue, LightbarTopIndexCanvas, ref isLightbarTopIndexAnimating, RenderTransformLightbarTopIndexViewbox);
            }
        }

        #endregion
        #endregion Lightbar

        #region BottomButtonvalue


        /// <summary>
        /// Wrapper over BottomButton1FeatureIsAcpValidProperty. WPF bindings, styles and animations
        /// set the dependency property directly and bypass this CLR setter, so logic added to any
        /// of these setters would not run for bound values.
        /// </summary>
        public bool BottomButton1FeatureIsAcpValid
        {
            // Unboxing with (bool) throws if the stored value is null or not a bool, so the
            // registered property type and default must stay bool.
            get { return (bool)GetValue(BottomButton1FeatureIsAcpValidProperty); }
            set { SetValue(BottomButton1FeatureIsAcpValidProperty, value); }
        }

        /// <summary>
        /// Applicability flag of bottom button 1's feature, with the same bool unboxing rule.
        /// </summary>
        public bool BottomButton1FeatureIsAcpApplicable
        {
            get { return (bool)GetValue(BottomButton1FeatureIsAcpApplicableProperty); }
            set { SetValue(BottomButton1FeatureIsAcpApplicableProperty, value); }
        }

        /// <summary>
        /// Visibility flag of bottom button 1's feature, stored in its own dependency property.
        /// </summary>
        public bool BottomButton1FeatureIsAcpVisible
        {
            get { return (bool)GetValue(BottomButton1FeatureIsAcpVisibleProperty); }
            set { SetValue(BottomButton1FeatureIsAcpVisibleProperty, value); }
        }

        /// <summary>
        /// Editability flag of bottom button 1's feature.
        /// </summary>
        public bool BottomButton1FeatureIsAcpEditable
        {
            get { return (bool)GetValue(BottomButton1FeatureIsAcpEditableProperty); }
            set { SetValue(BottomButton1FeatureIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// The (string) cast is a reference cast, so a null stored value comes back as null rather
        /// than throwing; callers must allow for that.
        /// </summary>
        public string BottomButton1FeatureUIValue
        {
            get { return (string)GetValue(BottomButton1FeatureUIValueProperty); }
            set { SetValue(BottomButton1FeatureUIValueProperty, value); }
        }

        /// <summary>
        /// Typed as AcpListField. GetValue returns object, and the cast throws InvalidCastException
        /// if a value of another type was stored.
        /// </summary>
        public AcpListField BottomButton1FeatureList
        {
            get { return (AcpListField)GetValue(BottomButton1FeatureListProperty); }
            set { SetValue(BottomButton1FeatureListProperty, value); }
        }

        /// <summary>
        /// The Index properties repeat the Feature set for the same button: validity,
        /// applicability, visibility and editability flags, a display string and a list field.
        /// </summary>
        public bool BottomButton1IndexIsAcpValid
        {
            get { return (bool)GetValue(BottomButton1IndexIsAcpValidProperty); }
            set { SetValue(BottomButton1IndexIsAcpValidProperty, value); }
        }

        public bool BottomButton1IndexIsAcpApplicable
        {
            get { return (bool)GetValue(BottomButton1IndexIsAcpApplicableProperty); }
            set { SetValue(BottomButton1IndexIsAcpApplicableProperty, value); }
        }

        public bool BottomButton1IndexIsAcpVisible
        {
            get { return (bool)GetValue(BottomButton1IndexIsAcpVisibleProperty); }
            set { SetValue(BottomButton1IndexIsAcpVisibleProperty, value); }
        }

        public bool BottomButton1IndexIsAcpEditable
        {
            get { return (bool)GetValue(BottomButton1IndexIsAcpEditableProperty); }
            set { SetValue(BottomButton1IndexIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Display string for bottom button 1's index; null reads back as null.
        /// </summary>
        public string BottomButton1IndexUIValue
        {
            get { return (string)GetValue(BottomButton1IndexUIValueProperty); }
            set { SetValue(BottomButton1IndexUIValueProperty, value); }
        }

        /// <summary>
        /// Unlike the other Index list wrappers here, which use AcpListField, this one is typed
        /// AcpRecRefField, so whatever is bound or assigned to it must be an AcpRecRefField for the
        /// cast to succeed.
        /// </summary>
        public AcpRecRefField BottomButton1IndexList
        {
            get { return (AcpRecRefField)GetValue(BottomButton1IndexListProperty); }
            set { SetValue(BottomButton1IndexListProperty, value); }
        }

        /// <summary>
        /// Bottom buttons 2 to 4 repeat button 1's twelve wrappers, each over its own dependency
        /// property.
        /// </summary>
        public bool BottomButton2FeatureIsAcpValid
        {
            get { return (bool)GetValue(BottomButton2FeatureIsAcpValidProperty); }
            set { SetValue(BottomButton2FeatureIsAcpValidProperty, value); }
        }

        public bool BottomButton2FeatureIsAcpApplicable
        {
            get { return (bool)GetValue(BottomButton2FeatureIsAcpApplicableProperty); }
            set { SetValue(BottomButton2FeatureIsAcpApplicableProperty, value); }
        }

        public bool BottomButton2FeatureIsAcpVisible
        {
            get { return (bool)GetValue(BottomButton2FeatureIsAcpVisibleProperty); }
            set { SetValue(BottomButton2FeatureIsAcpVisibleProperty, value); }
        }

        public bool BottomButton2FeatureIsAcpEditable
        {
            get { return (bool)GetValue(BottomButton2FeatureIsAcpEditableProperty); }
            set { SetValue(BottomButton2FeatureIsAcpEditableProperty, value); }
        }

        /// <summary>
        /// Display string for button 2's feature; null reads back as null.
        /// </summary>
        public string BottomButton2FeatureUIValue
        {
            get { return (string)GetValue(BottomButton2FeatureUIValueProperty); }
            set { SetValue(BottomButton2FeatureUIValueProperty, value); }
        }

        public AcpListField BottomButton2FeatureList
        {
            get { return (AcpListField)GetValue(BottomButton2FeatureListProperty); }
            set { SetValue(BottomButton2FeatureListProperty, value); }
        }

        public bool BottomButton2IndexIsAcpValid
        {
            get { return (bool)GetValue(BottomButton2IndexIsAcpValidProperty); }
            set { SetValue(BottomButton2IndexIsAcpValidProperty, value); }
        }

        public bool BottomButton2IndexIsAcpApplicable
        {
            get { return (bool)GetValue(BottomButton2IndexIsAcpApplicableProperty); }
            set { SetValue(BottomButton2IndexIsAcpApplicableProperty, value); }
        }

        public bool BottomButton2IndexIsAcpVisible
        {
            get { return (bool)GetValue(BottomButton2IndexIsAcpVisibleProperty); }
            set { SetValue(BottomButton2IndexIsAcpVisibleProperty, value); }
        }

        public bool BottomButton2IndexIsAcpEditable
        {
            get { return (bool)GetValue(BottomButton2IndexIsAcpEditableProperty); }
            set { SetValue(BottomButton2IndexIsAcpEditableProperty, value); }
        }

        public string BottomButton2IndexUIValue
        {
            get { return (string)GetValue(BottomButton2IndexUIValueProperty); }
            set { SetValue(BottomButton2IndexUIValueProperty, value); }
        }

        /// <summary>
        /// Button 2's index list uses AcpListField, not the AcpRecRefField type of button 1.
        /// </summary>
        public AcpListField BottomButton2IndexList
        {
            get { return (AcpListField)GetValue(BottomButton2IndexListProperty); }
            set { SetValue(BottomButton2IndexListProperty, value); }
        }

        /// <summary>
        /// Button 3's feature flags follow the same bool unboxing rule as button 1.
        /// </summary>
        public bool BottomButton3FeatureIsAcpValid
        {
            get { return (bool)GetValue(BottomButton3FeatureIsAcpValidProperty); }
            set { SetValue(BottomButton3FeatureIsAcpValidProperty, value); }
        }

        public bool BottomButton3FeatureIsAcpApplicable
        {
            get { return (bool)GetValue(BottomButton3FeatureIsAcpApplicableProperty); }
            set { SetValue(BottomButton3FeatureIsAcpApplicableProperty, value); }
        }

        public bool BottomButton3FeatureIsAcpVisible
        {
            get { return (bool)GetValue(BottomButton3FeatureIsAcpVisibleProperty); }
            set { SetValue(BottomButton3FeatureIsAcpVisibleProperty, value); }
        }

        public bool BottomButton3FeatureIsAcpEditable
        {
            get { return (bool)GetValue(BottomButton3FeatureIsAcpEditableProperty); }
            set { SetValue(BottomButton3FeatureIsAcpEditableProperty, value); }
        }

        public string BottomButton3FeatureUIValue
        {
            get { return (string)GetValue(BottomButton3FeatureUIValueProperty); }
            set { SetValue(BottomButton3FeatureUIValueProperty, value); }
        }

        public AcpListField BottomButton3FeatureList
        {
            get { return (AcpListField)GetValue(BottomButton3FeatureListProperty); }
            set { SetValue(BottomButton3FeatureListProperty, value); }
        }

        public bool BottomButton3IndexIsAcpValid
        {
            get { return (bool)GetValue(BottomButton3IndexIsAcpValidProperty); }
            set { SetValue(BottomButton3IndexIsAcpValidProperty, value); }
        }

        public bool BottomButton3IndexIsAcpApplicable
        {
            get { return (bool)GetValue(BottomButton3IndexIsAcpApplicableProperty); }
            set { SetValue(BottomButton3IndexIsAcpApplicableProperty, value); }
        }

        public bool BottomButton3IndexIsAcpVisible
        {
            get { return (bool)GetValue(BottomButton3IndexIsAcpVisibleProperty); }
            set { SetValue(BottomButton3IndexIsAcpVisibleProperty, value); }
        }

        public bool BottomButton3IndexIsAcpEditable
        {
            get { return (bool)GetValue(BottomButton3IndexIsAcpEditableProperty); }
            set { SetValue(BottomButton3IndexIsAcpEditableProperty, value); }
        }

        public string BottomButton3IndexUIValue
        {
            get { return (string)GetValue(BottomButton3IndexUIValueProperty); }
            set { SetValue(BottomButton3IndexUIValueProperty, value); }
        }

        /// <summary>
        /// Button 3's index list, typed AcpListField.
        /// </summary>
        public AcpListField BottomButton3IndexList
        {
            get { return (AcpListField)GetValue(BottomButton3IndexListProperty); }
            set { SetValue(BottomButton3IndexListProperty, value); }
        }

        /// <summary>
        /// Button 4's wrappers, the last group in this file, mirror buttons 2 and 3.
        /// </summary>
        public bool BottomButton4FeatureIsAcpValid
        {
            get { return (bool)GetValue(BottomButton4FeatureIsAcpValidProperty); }
            set { SetValue(BottomButton4FeatureIsAcpValidProperty, value); }
        }

        public bool BottomButton4FeatureIsAcpApplicable
        {
            get { return (bool)GetValue(BottomButton4FeatureIsAcpApplicableProperty); }
            set { SetValue(BottomButton4FeatureIsAcpApplicableProperty, value); }
        }

        public bool BottomButton4FeatureIsAcpVisible
        {
            get { return (bool)GetValue(BottomButton4FeatureIsAcpVisibleProperty); }
            set { SetValue(BottomButton4FeatureIsAcpVisibleProperty, value); }
        }

        public bool BottomButton4FeatureIsAcpEditable
        {
            get { return (bool)GetValue(BottomButton4FeatureIsAcpEditableProperty); }
            set { SetValue(BottomButton4FeatureIsAcpEditableProperty, value); }
        }

        public string BottomButton4FeatureUIValue
        {
            get { return (string)GetValue(BottomButton4FeatureUIValueProperty); }
            set { SetValue(BottomButton4FeatureUIValueProperty, value); }
        }

        /// <summary>
        /// Button 4's feature list, typed AcpListField.
        /// </summary>
        public AcpListField BottomButton4FeatureList
        {
            get { return (AcpListField)GetValue(BottomButton4FeatureListProperty); }
            set { SetValue(BottomButton4FeatureListProperty, value); }
        }

        public bool BottomButton4IndexIsAcpValid
        {
            get { return (bool)GetValue(BottomButton4IndexIsAcpValidProperty); }
            set { SetValue(BottomButton4IndexIsAcpValidProperty, value); }
        }

        public bool BottomButton4IndexIsAcpApplicable
        {
            get { return (bool)GetValue(BottomButton4IndexIsAcpApplicableProperty); }
            set { SetValue(BottomButton4IndexIsAcpApplicableProperty, value); }
        }

        public bool BottomButton4IndexIsAcpVisible
        {
            get { return (bool)GetValue(BottomButton4IndexIsAcpVisibleProperty); }
            set { SetValue(BottomButton4IndexIsAcpVisibleProperty, value); }
        }

        public bool BottomButton4IndexIsAcpEditable
        {
            get { return (bool)GetValue(BottomButton4IndexIsAcpEditableProperty); }
            set { SetValue(BottomButton4IndexIsAcpEditableProperty, value); }
        }

        public string BottomButton4IndexUIValue
        {
            get { return (string)GetValue(BottomButton4IndexUIValueProperty); }
            set { SetValue(BottomButton4IndexUIValueProperty, value); }
        }

        /// <summary>
        /// Button 4's index list, typed AcpListField like buttons 2 and 3.
        /// </summary>
        public AcpListField BottomButton4IndexList
        {
            get { return (AcpListField)GetValue(BottomButton4IndexListProperty); }
            set { SetValue(BottomButton4IndexListProperty, value); }
        }


        #endregion


    }
}
