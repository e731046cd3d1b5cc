/*
 * Event handlers that let labels too wide for their slot scroll when clicked. They cover five
 * bottom buttons, five top buttons (zone, channel, index and feature text) and three lightbar
 * positions (index and feature text). Each label kind has a width limit, and the same number is
 * used in three places: the mouse-enter handler shows a hand cursor above it, the click handler
 * starts a scroll above it, and a separate size-changed handler shifts the label's Canvas.Left.
 * Each scroll has a boolean busy flag; the click handler passes it by reference to
 * StartScrollingAcpLabel, and the matching AnimationCompleted handler sets it back to false. The
 * rest of the file is CLR wrappers over dependency properties that expose a bottom button's
 * feature and index state.
 */
using AcpBusinessLayer;
using SeldeTro;
using AcpUI;
using AcpUILib;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ControlHeadGraphicView
{
    /// <summary>
    /// Logique d'interaction pour O9GraphicView.xaml
    /// </summary>
    public partial class O9GraphicView : UserControl
    {
        /// <summary>
        /// Shows a hand cursor only over bottom feature labels wider than 81, the same limit
        /// ScrollingBottomButtonNFeatureLabel uses, so the pointer signals that a click will
        /// scroll. The comparison is strict: a width of exactly 81 gets the arrow cursor and a
        /// click on it starts no scroll.
        /// </summary>
        private void MouseEnterBottomButtonFeatureLabel(object sender, System.Windows.Input.MouseEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  // ActualWidth is the laid-out width, so this test reflects the text as it is currently
	  // rendered, not a requested Width.
	  if (lbl.ActualWidth > 81){ 
	    lbl.Cursor = System.Windows.Input.Cursors.Hand;
          }else
	  {
	    lbl.Cursor = System.Windows.Input.Cursors.Arrow;
	  }
	}
	
	/// <summary>
	/// Moves a bottom feature label horizontally after each layout size change. Below 75 it sits 10
	/// units in from the canvas edge; at 75 or more it starts at 0. For example, width 70 gives
	/// Left 10, and width 78 gives Left 0 but still an arrow cursor and no scroll, because 78 is
	/// not above 81.
	/// </summary>
	private void BottomButtonFeatureLabelChanged(object sender, System.Windows.SizeChangedEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  // The threshold here (75) differs from the hover and click limit (81), so the shift and the
	  // scrolling switch on at different widths.
	  if (lbl.ActualWidth < 75){ 
	    Canvas.SetLeft(lbl, 10);
	  }else{
	    Canvas.SetLeft(lbl, 0);
	  }
	}
	
	/// <summary>
	/// Clears the busy flag for bottom button 1 once its scroll animation ends. Until this runs,
	/// the flag that the click handler passed by reference stays as StartScrollingAcpLabel left it.
	/// </summary>
	private void BottomButton1Feature_AnimationCompleted(object sender, System.EventArgs e){ 
	  isBottomButton1FeatureAnimating = false;
	}

	/// <summary>
	/// Click handler for bottom button 1's feature label. It measures the clicked label (the
	/// sender) but scrolls the named viewbox value label, canvas and render transform for this
	/// slot, so the XAML wiring must pair each sender with its own slot.
	/// </summary>
	private void ScrollingBottomButton1FeatureLabel(object sender, System.Windows.Input.MouseButtonEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  //test if text is bigger than max width of the label (
	  if (lbl.ActualWidth > 81)
	  {
            // The busy flag is passed by ref so the helper can read and update the field itself
            // rather than a copy; the four arguments must all belong to the same button slot.
            StartScrollingAcpLabel(LblBottomButton1FeatureViewboxValue, BottomButton1FeatureCanvas, ref isBottomButton1FeatureAnimating, RenderTransformBottomButton1FeatureViewbox);
	  }
	}
	
	
	/// <summary>
	/// Resets bottom button 2's busy flag when its animation finishes, so a later click can start
	/// another scroll.
	/// </summary>
	private void BottomButton2Feature_AnimationCompleted(object sender, System.EventArgs e){ 
	  isBottomButton2FeatureAnimating = false;
	}

	/// <summary>
	/// Same 81-unit check as the button 1 handler, wired to bottom button 2's label, canvas, flag
	/// and transform.
	/// </summary>
	private void ScrollingBottomButton2FeatureLabel(object sender, System.Windows.Input.MouseButtonEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  //test if text is bigger than max width of the label (
	  if (lbl.ActualWidth > 81)
	  {
            StartScrollingAcpLabel(LblBottomButton2FeatureViewboxValue, BottomButton2FeatureCanvas, ref isBottomButton2FeatureAnimating, RenderTransformBottomButton2FeatureViewbox);
	  }
	}
	
	/// <summary>
	/// Animation end for bottom button 3 clears only isBottomButton3FeatureAnimating; every other
	/// slot keeps its own flag.
	/// </summary>
	private void BottomButton3Feature_AnimationCompleted(object sender, System.EventArgs e){ 
	  isBottomButton3FeatureAnimating = false;
	}

	/// <summary>
	/// Bottom button 3 click: a label 90 wide passes the strict 81 test and scrolls, while one 81
	/// wide does nothing.
	/// </summary>
	private void ScrollingBottomButton3FeatureLabel(object sender, System.Windows.Input.MouseButtonEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  //test if text is bigger than max width of the label (
	  if (lbl.ActualWidth > 81)
	  {
            StartScrollingAcpLabel(LblBottomButton3FeatureViewboxValue, BottomButton3FeatureCanvas, ref isBottomButton3FeatureAnimating, RenderTransformBottomButton3FeatureViewbox);
	  }
	}
	
	/// <summary>
	/// Clears bottom button 4's busy flag when its scroll completes.
	/// </summary>
	private void BottomButton4Feature_AnimationCompleted(object sender, System.EventArgs e){ 
	  isBottomButton4FeatureAnimating = false;
	}

	/// <summary>
	/// Starts bottom button 4's scroll only when the clicked label exceeds 81 units.
	/// </summary>
	private void ScrollingBottomButton4FeatureLabel(object sender, System.Windows.Input.MouseButtonEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  //test if text is bigger than max width of the label (
	  if (lbl.ActualWidth > 81)
	  {
            StartScrollingAcpLabel(LblBottomButton4FeatureViewboxValue, BottomButton4FeatureCanvas, ref isBottomButton4FeatureAnimating, RenderTransformBottomButton4FeatureViewbox);
	  }
	}
	
	/// <summary>
	/// Clears bottom button 5's busy flag when its scroll completes.
	/// </summary>
	private void BottomButton5Feature_AnimationCompleted(object sender, System.EventArgs e){ 
	  isBottomButton5FeatureAnimating = false;
	}

	/// <summary>
	/// Last of the five bottom feature click handlers; it differs from the others only in the
	/// slot-specific fields it passes.
	/// </summary>
	private void ScrollingBottomButton5FeatureLabel(object sender, System.Windows.Input.MouseButtonEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  //test if text is bigger than max width of the label (
	  if (lbl.ActualWidth > 81)
	  {
            StartScrollingAcpLabel(LblBottomButton5FeatureViewboxValue, BottomButton5FeatureCanvas, ref isBottomButton5FeatureAnimating, RenderTransformBottomButton5FeatureViewbox);
	  }
	}
	

	/// <summary>
	/// Hover handler for the top-button zone labels, shared by all five top buttons. Its limit is
	/// 134.07, the same value the ScrollingTopButtonNZoneLabel handlers test.
	/// </summary>
	private void MouseEnterTopButtonZoneLabel(object sender, System.Windows.Input.MouseEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  // Above 134.07 the cursor becomes a hand, and at or below it the arrow is restored, so
	  // leaving the label in a narrower state resets the cursor on the next enter.
	  if (lbl.ActualWidth > 134.07){ 
	    lbl.Cursor = System.Windows.Input.Cursors.Hand;
          }else
	  {
	    lbl.Cursor = System.Windows.Input.Cursors.Arrow;
	  }
	}
	
	/// <summary>
	/// Hover handler for the top-button channel labels, with a limit of 116.06 that matches the
	/// channel click handlers.
	/// </summary>
	private void MouseEnterTopButtonChannelLabel(object sender, System.Windows.Input.MouseEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  // A channel label 120 wide gets the hand cursor; one 110 wide gets the arrow.
	  if (lbl.ActualWidth > 116.06){ 
	    lbl.Cursor = System.Windows.Input.Cursors.Hand;
          }else
	  {
	    lbl.Cursor = System.Windows.Input.Cursors.Arrow;
	  }
	}
	
	/// <summary>
	/// Positions a top-button zone label on its canvas when its size changes. Below 122.06 it is
	/// indented to 10; otherwise it is pulled to -4, past the canvas's left edge. For example, 100
	/// gives Left 10 and 140 gives Left -4.
	/// </summary>
	private void TopButtonZoneLabelChanged(object sender, System.Windows.SizeChangedEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  // The 122.06 cut-off sits below the 134.07 hover and click limit, so a width of 130 already
	  // sits at -4 yet is not treated as scrollable.
	  if (lbl.ActualWidth < 122.06){ 
	    Canvas.SetLeft(lbl, 10);
	  }else{
	    Canvas.SetLeft(lbl, -4);
	  }
	}
	
	/// <summary>
	/// Size-changed handler for the channel labels, using a 104.05 cut-off with the same 10 and -4
	/// offsets as the zone labels.
	/// </summary>
	private void TopButtonChannelLabelChanged(object sender, System.Windows.SizeChangedEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  // Example: width 100 gives Left 10; width 110 gives Left -4 but stays below the 116.06
	  // scroll limit.
	  if (lbl.ActualWidth < 104.05){ 
	    Canvas.SetLeft(lbl, 10);
	  }else{
	    Canvas.SetLeft(lbl, -4);
	  }
	}
	
	/// <summary>
	/// Each of the ten top zone and channel completion handlers below resets exactly one flag, so
	/// scrolls on different labels are tracked independently.
	/// </summary>
	private void TopButton1Zone_AnimationCompleted(object sender, System.EventArgs e){ 
	  isTopButton1ZoneAnimating = false;
	}

	/// <summary>
	/// Clears top button 1's channel flag; the zone flag for the same button is separate.
	/// </summary>
	private void TopButton1Channel_AnimationCompleted(object sender, System.EventArgs e){ 
	  isTopButton1ChannelAnimating = false;
	}
	
	/// <summary>
	/// Clears top button 2's zone flag.
	/// </summary>
	private void TopButton2Zone_AnimationCompleted(object sender, System.EventArgs e){ 
	  isTopButton2ZoneAnimating = false;
	}

	/// <summary>
	/// Clears top button 2's channel flag.
	/// </summary>
	private void TopButton2Channel_AnimationCompleted(object sender, System.EventArgs e){ 
	  isTopButton2ChannelAnimating = false;
	}
	
	/// <summary>
	/// Clears top button 3's zone flag.
	/// </summary>
	private void TopButton3Zone_AnimationCompleted(object sender, System.EventArgs e){ 
	  isTopButton3ZoneAnimating = false;
	}

	/// <summary>
	/// Clears top button 3's channel flag.
	/// </summary>
	private void TopButton3Channel_AnimationCompleted(object sender, System.EventArgs e){ 
	  isTopButton3ChannelAnimating = false;
	}
	
	/// <summary>
	/// Clears top button 4's zone flag.
	/// </summary>
	private void TopButton4Zone_AnimationCompleted(object sender, System.EventArgs e){ 
	  isTopButton4ZoneAnimating = false;
	}

	/// <summary>
	/// Clears top button 4's channel flag.
	/// </summary>
	private void TopButton4Channel_AnimationCompleted(object sender, System.EventArgs e){ 
	  isTopButton4ChannelAnimating = false;
	}
	
	/// <summary>
	/// Clears top button 5's zone flag.
	/// </summary>
	private void TopButton5Zone_AnimationCompleted(object sender, System.EventArgs e){ 
	  isTopButton5ZoneAnimating = false;
	}

	/// <summary>
	/// Clears top button 5's channel flag.
	/// </summary>
	private void TopButton5Channel_AnimationCompleted(object sender, System.EventArgs e){ 
	  isTopButton5ChannelAnimating = false;
	}
	/// <summary>
	/// Top button 1 zone click. It uses the 134.07 limit that MouseEnterTopButtonZoneLabel also
	/// uses, so the hand cursor and the scroll turn on at the same width.
	/// </summary>
	private void ScrollingTopButton1ZoneLabel(object sender, System.Windows.Input.MouseButtonEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  //test if text is bigger than max width of the label (
	  if (lbl.ActualWidth > 134.07)
	  {
            // Passes top button 1's zone label, canvas, flag and transform together; mixing slots
            // here would let one label's scroll change another's busy flag.
            StartScrollingAcpLabel(LblTopButton1ZoneViewboxValue, TopButton1ZoneCanvas, ref isTopButton1ZoneAnimating, RenderTransformTopButton1ZoneViewbox);
	  }
	}
	
	/// <summary>
	/// Top button 1 channel click, using the 116.06 channel limit.
	/// </summary>
	private void ScrollingTopButton1ChannelLabel(object sender, System.Windows.Input.MouseButtonEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  //test if text is bigger than max width of the label (
	  if (lbl.ActualWidth > 116.06)
	  {
            StartScrollingAcpLabel(LblTopButton1ChannelViewboxValue, TopButton1ChannelCanvas, ref isTopButton1ChannelAnimating, RenderTransformTopButton1ChannelViewbox);
	  }
	}
	
	/// <summary>
	/// Top button 2 zone click; a width of exactly 134.07 does not pass the strict test.
	/// </summary>
	private void ScrollingTopButton2ZoneLabel(object sender, System.Windows.Input.MouseButtonEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  //test if text is bigger than max width of the label (
	  if (lbl.ActualWidth > 134.07)
	  {
            StartScrollingAcpLabel(LblTopButton2ZoneViewboxValue, TopButton2ZoneCanvas, ref isTopButton2ZoneAnimating, RenderTransformTopButton2ZoneViewbox);
	  }
	}
	
	/// <summary>
	/// Top button 2 channel click.
	/// </summary>
	private void ScrollingTopButton2ChannelLabel(object sender, System.Windows.Input.MouseButtonEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  //test if text is bigger than max width of the label (
	  if (lbl.ActualWidth > 116.06)
	  {
            StartScrollingAcpLabel(LblTopButton2ChannelViewboxValue, TopButton2ChannelCanvas, ref isTopButton2ChannelAnimating, RenderTransformTopButton2ChannelViewbox);
	  }
	}
	
	/// <summary>
	/// Top button 3 zone click.
	/// </summary>
	private void ScrollingTopButton3ZoneLabel(object sender, System.Windows.Input.MouseButtonEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  //test if text is bigger than max width of the label (
	  if (lbl.ActualWidth > 134.07)
	  {
            StartScrollingAcpLabel(LblTopButton3ZoneViewboxValue, TopButton3ZoneCanvas, ref isTopButton3ZoneAnimating, RenderTransformTopButton3ZoneViewbox);
	  }
	}
	
	/// <summary>
	/// Top button 3 channel click.
	/// </summary>
	private void ScrollingTopButton3ChannelLabel(object sender, System.Windows.Input.MouseButtonEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  //test if text is bigger than max width of the label (
	  if (lbl.ActualWidth > 116.06)
	  {
            StartScrollingAcpLabel(LblTopButton3ChannelViewboxValue, TopButton3ChannelCanvas, ref isTopButton3ChannelAnimating, RenderTransformTopButton3ChannelViewbox);
	  }
	}
	
	/// <summary>
	/// Top button 4 zone click.
	/// </summary>
	private void ScrollingTopButton4ZoneLabel(object sender, System.Windows.Input.MouseButtonEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  //test if text is bigger than max width of the label (
	  if (lbl.ActualWidth > 134.07)
	  {
            StartScrollingAcpLabel(LblTopButton4ZoneViewboxValue, TopButton4ZoneCanvas, ref isTopButton4ZoneAnimating, RenderTransformTopButton4ZoneViewbox);
	  }
	}
	
	/// <summary>
	/// Top button 4 channel click.
	/// </summary>
	private void ScrollingTopButton4ChannelLabel(object sender, System.Windows.Input.MouseButtonEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  //test if text is bigger than max width of the label (
	  if (lbl.ActualWidth > 116.06)
	  {
            StartScrollingAcpLabel(LblTopButton4ChannelViewboxValue, TopButton4ChannelCanvas, ref isTopButton4ChannelAnimating, RenderTransformTopButton4ChannelViewbox);
	  }
	}
	
	/// <summary>
	/// Top button 5 zone click.
	/// </summary>
	private void ScrollingTopButton5ZoneLabel(object sender, System.Windows.Input.MouseButtonEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  //test if text is bigger than max width of the label (
	  if (lbl.ActualWidth > 134.07)
	  {
            StartScrollingAcpLabel(LblTopButton5ZoneViewboxValue, TopButton5ZoneCanvas, ref isTopButton5ZoneAnimating, RenderTransformTopButton5ZoneViewbox);
	  }
	}
	
	/// <summary>
	/// Top button 5 channel click, the last of the zone and channel handlers.
	/// </summary>
	private void ScrollingTopButton5ChannelLabel(object sender, System.Windows.Input.MouseButtonEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  //test if text is bigger than max width of the label (
	  if (lbl.ActualWidth > 116.06)
	  {
            StartScrollingAcpLabel(LblTopButton5ChannelViewboxValue, TopButton5ChannelCanvas, ref isTopButton5ChannelAnimating, RenderTransformTopButton5ChannelViewbox);
	  }
	}
	
	/// <summary>
	/// Hover handler for the top-button index labels, with a 130.07 limit that matches the
	/// ScrollingTopButtonNIndexLabel handlers.
	/// </summary>
	private void MouseEnterTopButtonIndexLabel(object sender, System.Windows.Input.MouseEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  if (lbl.ActualWidth > 130.07){ 
	    lbl.Cursor = System.Windows.Input.Cursors.Hand;
          }else
	  {
	    lbl.Cursor = System.Windows.Input.Cursors.Arrow;
	  }
	}
	
	/// <summary>
	/// Repositions a top index label on size change: below 118.06 it goes to Left 10, otherwise to
	/// -4. Width 125 gives -4 and still is not scrollable, because 125 is not above 130.07.
	/// </summary>
	private void TopButtonIndexLabelChanged(object sender, System.Windows.SizeChangedEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  if (lbl.ActualWidth < 118.06){ 
	    Canvas.SetLeft(lbl, 10);
	  }else{
	    Canvas.SetLeft(lbl, -4);
	  }
	}
	
	
	/// <summary>
	/// Clears top button 1's index busy flag when its scroll ends.
	/// </summary>
	private void TopButton1Index_AnimationCompleted(object sender, System.EventArgs e){ 
	  isTopButton1IndexAnimating = false;
	}

	/// <summary>
	/// Top button 1 index click; it scrolls only when the clicked label is wider than 130.07.
	/// </summary>
	private void ScrollingTopButton1IndexLabel(object sender, System.Windows.Input.MouseButtonEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  //test if text is bigger than max width of the label (
	  if (lbl.ActualWidth > 130.07)
	  {
            StartScrollingAcpLabel(LblTopButton1IndexViewboxValue, TopButton1IndexCanvas, ref isTopButton1IndexAnimating, RenderTransformTopButton1IndexViewbox);
	  }
	}
	
	/// <summary>
	/// Clears top button 2's index flag.
	/// </summary>
	private void TopButton2Index_AnimationCompleted(object sender, System.EventArgs e){ 
	  isTopButton2IndexAnimating = false;
	}

	/// <summary>
	/// Top button 2 index click.
	/// </summary>
	private void ScrollingTopButton2IndexLabel(object sender, System.Windows.Input.MouseButtonEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  //test if text is bigger than max width of the label (
	  if (lbl.ActualWidth > 130.07)
	  {
            StartScrollingAcpLabel(LblTopButton2IndexViewboxValue, TopButton2IndexCanvas, ref isTopButton2IndexAnimating, RenderTransformTopButton2IndexViewbox);
	  }
	}
	
	/// <summary>
	/// Clears top button 3's index flag.
	/// </summary>
	private void TopButton3Index_AnimationCompleted(object sender, System.EventArgs e){ 
	  isTopButton3IndexAnimating = false;
	}

	/// <summary>
	/// Top button 3 index click.
	/// </summary>
	private void ScrollingTopButton3IndexLabel(object sender, System.Windows.Input.MouseButtonEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  //test if text is bigger than max width of the label (
	  if (lbl.ActualWidth > 130.07)
	  {
            StartScrollingAcpLabel(LblTopButton3IndexViewboxValue, TopButton3IndexCanvas, ref isTopButton3IndexAnimating, RenderTransformTopButton3IndexViewbox);
	  }
	}
	
	/// <summary>
	/// Clears top button 4's index flag.
	/// </summary>
	private void TopButton4Index_AnimationCompleted(object sender, System.EventArgs e){ 
	  isTopButton4IndexAnimating = false;
	}

	/// <summary>
	/// Top button 4 index click.
	/// </summary>
	private void ScrollingTopButton4IndexLabel(object sender, System.Windows.Input.MouseButtonEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  //test if text is bigger than max width of the label (
	  if (lbl.ActualWidth > 130.07)
	  {
            StartScrollingAcpLabel(LblTopButton4IndexViewboxValue, TopButton4IndexCanvas, ref isTopButton4IndexAnimating, RenderTransformTopButton4IndexViewbox);
	  }
	}
	
	/// <summary>
	/// Clears top button 5's index flag.
	/// </summary>
	private void TopButton5Index_AnimationCompleted(object sender, System.EventArgs e){ 
	  isTopButton5IndexAnimating = false;
	}

	/// <summary>
	/// Top button 5 index click.
	/// </summary>
	private void ScrollingTopButton5IndexLabel(object sender, System.Windows.Input.MouseButtonEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  //test if text is bigger than max width of the label (
	  if (lbl.ActualWidth > 130.07)
	  {
            StartScrollingAcpLabel(LblTopButton5IndexViewboxValue, TopButton5IndexCanvas, ref isTopButton5IndexAnimating, RenderTransformTopButton5IndexViewbox);
	  }
	}
	
	/// <summary>
	/// Hover handler for the top-button feature labels, with a limit of 106.5 that the feature
	/// click handlers also use.
	/// </summary>
	private void MouseEnterTopButtonFeatureLabel(object sender, System.Windows.Input.MouseEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  if (lbl.ActualWidth > 106.5){ 
	    lbl.Cursor = System.Windows.Input.Cursors.Hand;
          }else
	  {
	    lbl.Cursor = System.Windows.Input.Cursors.Arrow;
	  }
	}
	
	/// <summary>
	/// Size handler for the top feature labels: below 118.06 they get Left 10, otherwise Left 0.
	/// This cut-off is above the 106.5 scroll limit, so a label 110 wide stays indented at 10 while
	/// still getting the hand cursor and scrolling on click.
	/// </summary>
	private void TopButtonFeatureLabelChanged(object sender, System.Windows.SizeChangedEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  if (lbl.ActualWidth < 118.06){ 
	    Canvas.SetLeft(lbl, 10);
	  }else{
	    Canvas.SetLeft(lbl, 0);
	  }
	}
	
	
	
	/// <summary>
	/// Clears top button 1's feature flag.
	/// </summary>
	private void TopButton1Feature_AnimationCompleted(object sender, System.EventArgs e){ 
	  isTopButton1FeatureAnimating = false;
	}

	/// <summary>
	/// Top button 1 feature click, using the 106.5 limit.
	/// </summary>
	private void ScrollingTopButton1FeatureLabel(object sender, System.Windows.Input.MouseButtonEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  //test if text is bigger than max width of the label (
	  if (lbl.ActualWidth > 106.5)
	  {
            StartScrollingAcpLabel(LblTopButton1FeatureViewboxValue, TopButton1FeatureCanvas, ref isTopButton1FeatureAnimating, RenderTransformTopButton1FeatureViewbox);
	  }
	}
	
	/// <summary>
	/// Clears top button 2's feature flag.
	/// </summary>
	private void TopButton2Feature_AnimationCompleted(object sender, System.EventArgs e){ 
	  isTopButton2FeatureAnimating = false;
	}

	/// <summary>
	/// Top button 2 feature click.
	/// </summary>
	private void ScrollingTopButton2FeatureLabel(object sender, System.Windows.Input.MouseButtonEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  //test if text is bigger than max width of the label (
	  if (lbl.ActualWidth > 106.5)
	  {
            StartScrollingAcpLabel(LblTopButton2FeatureViewboxValue, TopButton2FeatureCanvas, ref isTopButton2FeatureAnimating, RenderTransformTopButton2FeatureViewbox);
	  }
	}
	
	/// <summary>
	/// Clears top button 3's feature flag.
	/// </summary>
	private void TopButton3Feature_AnimationCompleted(object sender, System.EventArgs e){ 
	  isTopButton3FeatureAnimating = false;
	}

	/// <summary>
	/// Top button 3 feature click.
	/// </summary>
	private void ScrollingTopButton3FeatureLabel(object sender, System.Windows.Input.MouseButtonEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  //test if text is bigger than max width of the label (
	  if (lbl.ActualWidth > 106.5)
	  {
            StartScrollingAcpLabel(LblTopButton3FeatureViewboxValue, TopButton3FeatureCanvas, ref isTopButton3FeatureAnimating, RenderTransformTopButton3FeatureViewbox);
	  }
	}
	
	/// <summary>
	/// Clears top button 4's feature flag.
	/// </summary>
	private void TopButton4Feature_AnimationCompleted(object sender, System.EventArgs e){ 
	  isTopButton4FeatureAnimating = false;
	}

	/// <summary>
	/// Top button 4 feature click.
	/// </summary>
	private void ScrollingTopButton4FeatureLabel(object sender, System.Windows.Input.MouseButtonEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  //test if text is bigger than max width of the label (
	  if (lbl.ActualWidth > 106.5)
	  {
            StartScrollingAcpLabel(LblTopButton4FeatureViewboxValue, TopButton4FeatureCanvas, ref isTopButton4FeatureAnimating, RenderTransformTopButton4FeatureViewbox);
	  }
	}
	
	/// <summary>
	/// Clears top button 5's feature flag.
	/// </summary>
	private void TopButton5Feature_AnimationCompleted(object sender, System.EventArgs e){ 
	  isTopButton5FeatureAnimating = false;
	}

	/// <summary>
	/// Top button 5 feature click, the last of the top-button handlers.
	/// </summary>
	private void ScrollingTopButton5FeatureLabel(object sender, System.Windows.Input.MouseButtonEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  //test if text is bigger than max width of the label (
	  if (lbl.ActualWidth > 106.5)
	  {
            StartScrollingAcpLabel(LblTopButton5FeatureViewboxValue, TopButton5FeatureCanvas, ref isTopButton5FeatureAnimating, RenderTransformTopButton5FeatureViewbox);
	  }
	}
	
	/// <summary>
	/// Clears the left lightbar's index flag when its scroll ends.
	/// </summary>
	private void LightbarLeftIndex_AnimationCompleted(object sender, System.EventArgs e){ 
	  isLightbarLeftIndexAnimating = false;
	}

	/// <summary>
	/// Left lightbar index click. The three lightbar index labels share the 94.05 limit with
	/// MouseEnterLightbarIndexLabel.
	/// </summary>
	private void ScrollingLightbarLeftIndexLabel(object sender, System.Windows.Input.MouseButtonEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  //test if text is bigger than max width of the label (
	  if (lbl.ActualWidth > 94.05)
	  {
            StartScrollingAcpLabel(LblLightbarLeftIndexViewboxValue, LightbarLeftIndexCanvas, ref isLightbarLeftIndexAnimating, RenderTransformLightbarLeftIndexViewbox);
	  }
	}
	
	/// <summary>
	/// One hover handler serves all three lightbar index labels; above 94.05 they show the hand
	/// cursor.
	/// </summary>
	private void MouseEnterLightbarIndexLabel(object sender, System.Windows.Input.MouseEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  if (lbl.ActualWidth > 94.05){ 
	    lbl.Cursor = System.Windows.Input.Cursors.Hand;
          }else
	  {
	    lbl.Cursor = System.Windows.Input.Cursors.Arrow;
	  }
	}
	
	/// <summary>
	/// Lightbar index size handler: below 82.05 the label goes to Left 10, otherwise to -4. For
	/// example, 80 gives 10 and 90 gives -4 but is still not scrollable.
	/// </summary>
	private void LightbarIndexLabelChanged(object sender, System.Windows.SizeChangedEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  if (lbl.ActualWidth < 82.05){ 
	    Canvas.SetLeft(lbl, 10);
	  }else{
	    Canvas.SetLeft(lbl, -4);
	  }
	}
	
	
	/// <summary>
	/// Clears the right lightbar's index flag.
	/// </summary>
	private void LightbarRightIndex_AnimationCompleted(object sender, System.EventArgs e){ 
	  isLightbarRightIndexAnimating = false;
	}

	/// <summary>
	/// Right lightbar index click, with the same 94.05 test.
	/// </summary>
	private void ScrollingLightbarRightIndexLabel(object sender, System.Windows.Input.MouseButtonEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  //test if text is bigger than max width of the label (
	  if (lbl.ActualWidth > 94.05)
	  {
            StartScrollingAcpLabel(LblLightbarRightIndexViewboxValue, LightbarRightIndexCanvas, ref isLightbarRightIndexAnimating, RenderTransformLightbarRightIndexViewbox);
	  }
	}
	
	/// <summary>
	/// Clears the top lightbar's index flag.
	/// </summary>
	private void LightbarTopIndex_AnimationCompleted(object sender, System.EventArgs e){ 
	  isLightbarTopIndexAnimating = false;
	}

	/// <summary>
	/// Top lightbar index click.
	/// </summary>
	private void ScrollingLightbarTopIndexLabel(object sender, System.Windows.Input.MouseButtonEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  //test if text is bigger than max width of the label (
	  if (lbl.ActualWidth > 94.05)
	  {
            StartScrollingAcpLabel(LblLightbarTopIndexViewboxValue, LightbarTopIndexCanvas, ref isLightbarTopIndexAnimating, RenderTransformLightbarTopIndexViewbox);
	  }
	}
	
	/// <summary>
	/// Clears the left lightbar's feature flag.
	/// </summary>
	private void LightbarLeftFeature_AnimationCompleted(object sender, System.EventArgs e){ 
	  isLightbarLeftFeatureAnimating = false;
	}

	/// <summary>
	/// Left lightbar feature click, using a 72 limit. The label it scrolls is named with Action
	/// rather than Feature, while the canvas, flag and transform use Feature; all four belong to
	/// the left lightbar slot.
	/// </summary>
	private void ScrollingLightbarLeftFeatureLabel(object sender, System.Windows.Input.MouseButtonEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  //test if text is bigger than max width of the label (
	  if (lbl.ActualWidth > 72)
	  {
            StartScrollingAcpLabel(LblLightbarLeftActionViewboxValue, LightbarLeftFeatureCanvas, ref isLightbarLeftFeatureAnimating, RenderTransformLightbarLeftFeatureViewbox);
	  }
	}
	
	/// <summary>
	/// Hover handler shared by the lightbar feature labels, with the same 72 limit as their click
	/// handlers.
	/// </summary>
	private void MouseEnterLightbarFeatureLabel(object sender, System.Windows.Input.MouseEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  if (lbl.ActualWidth > 72){ 
	    lbl.Cursor = System.Windows.Input.Cursors.Hand;
          }else
	  {
	    lbl.Cursor = System.Windows.Input.Cursors.Arrow;
	  }
	}
	
	/// <summary>
	/// Lightbar feature size handler: below 58 the label gets Left 10, otherwise 0. For example, 50
	/// gives 10, and 65 gives 0 with an arrow cursor, since 65 is not above 72.
	/// </summary>
	private void LightbarFeatureLabelChanged(object sender, System.Windows.SizeChangedEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  if (lbl.ActualWidth < 58){ 
	    Canvas.SetLeft(lbl, 10);
	  }else{
	    Canvas.SetLeft(lbl, 0);
	  }
	}
	
	
	/// <summary>
	/// Clears the right lightbar's feature flag.
	/// </summary>
	private void LightbarRightFeature_AnimationCompleted(object sender, System.EventArgs e){ 
	  isLightbarRightFeatureAnimating = false;
	}

	/// <summary>
	/// Right lightbar feature click, with a 72 limit.
	/// </summary>
	private void ScrollingLightbarRightFeatureLabel(object sender, System.Windows.Input.MouseButtonEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  //test if text is bigger than max width of the label (
	  if (lbl.ActualWidth > 72)
	  {
            // Passes the right lightbar's Action-named label together with its Feature canvas,
            // flag and transform.
            StartScrollingAcpLabel(LblLightbarRightActionViewboxValue, LightbarRightFeatureCanvas, ref isLightbarRightFeatureAnimating, RenderTransformLightbarRightFeatureViewbox);
	  }
	}
	
	/// <summary>
	/// Clears the top lightbar's feature flag.
	/// </summary>
	private void LightbarTopFeature_AnimationCompleted(object sender, System.EventArgs e){ 
	  isLightbarTopFeatureAnimating = false;
	}

	/// <summary>
	/// Top lightbar feature click, the last scroll handler in the file.
	/// </summary>
	private void ScrollingLightbarTopFeatureLabel(object sender, System.Windows.Input.MouseButtonEventArgs e) {
	  AcpLabel lbl;
	  lbl = sender as AcpLabel;
	  //test if text is bigger than max width of the label (
	  if (lbl.ActualWidth > 72)
	  {
            // Same pairing as the other lightbar feature handlers: the Action label with the
            // Feature canvas, flag and transform of one slot.
            StartScrollingAcpLabel(LblLightbarTopActionViewboxValue, LightbarTopFeatureCanvas, ref isLightbarTopFeatureAnimating, RenderTransformLightbarTopFeatureViewbox);
	  }
	}
	
	#region DependencyProperties Bottom
        #region DependencyProperties Bottom1FeatureIsAcpValid
        /// <summary>
        /// Each wrapper below only forwards to GetValue and SetValue on its registered property.
        /// WPF bindings, styles and animations set the value through the property system without
        /// calling these accessors, so logic added to a setter would not run for them.
        /// </summary>
        public bool BottomButton1FeatureIsAcpValid
        {
            // The cast assumes the stored value is a bool; the property's registered type has to
            // match.
            get { return (bool)GetValue(BottomButton1FeatureIsAcpValidProperty); }
            set { SetValue(BottomButton1FeatureIsAcpValidProperty, value); }
        }
        #endregion //DependencyProperties Bottom1FeatureIsAcpValid
        #region DependencyProperties Bottom1FeatureIsAcpApplicable
        public bool BottomButton1FeatureIsAcpApplicable
        {
            get { return (bool)GetValue(BottomButton1FeatureIsAcpApplicableProperty); }
            set { SetValue(BottomButton1FeatureIsAcpApplicableProperty, value); }
        }
        #endregion //DependencyProperties Bottom1FeatureIsAcpApplicable
        #region DependencyProperties Bottom1FeatureIsAcpVisible
        public bool BottomButton1FeatureIsAcpVisible
        {
            get { return (bool)GetValue(BottomButton1FeatureIsAcpVisibleProperty); }
            set { SetValue(BottomButton1FeatureIsAcpVisibleProperty, value); }
        }
        #endregion //DependencyProperties Bottom1FeatureIsAcpVisible
        #region DependencyProperties Bottom1FeatureIsAcpEditable
        public bool BottomButton1FeatureIsAcpEditable
        {
            get { return (bool)GetValue(BottomButton1FeatureIsAcpEditableProperty); }
            set { SetValue(BottomButton1FeatureIsAcpEditableProperty, value); }
        }
        #endregion //DependencyProperties Bottom1FeatureIsAcpEditable

        #region DependencyProperties Bottom1FeatureUiValue
        /// <summary>
        /// Text shown for bottom button 1's feature, held as a string in the property system.
        /// </summary>
        public string BottomButton1FeatureUIValue
        {
            get { return (string)GetValue(BottomButton1FeatureUIValueProperty); }
            set { SetValue(BottomButton1FeatureUIValueProperty, value); }
        }
        #endregion DependencyProperties Bottom1FeatureUiValue

        #region DependencyProperties Bottom1FeatureList
        /// <summary>
        /// Typed as AcpListField; the getter casts whatever the property holds to that type.
        /// </summary>
        public AcpListField BottomButton1FeatureList
        {
            get { return (AcpListField)GetValue(BottomButton1FeatureListProperty); }
            set { SetValue(BottomButton1FeatureListProperty, value); }
        }
        #endregion DependencyProperties Bottom1FeatureList

        #region DependencyProperties Bottom1IndexIsAcpValid
        /// <summary>
        /// Bottom button 1's index state uses the same four flags (valid, applicable, visible,
        /// editable) as its feature state.
        /// </summary>
        public bool BottomButton1IndexIsAcpValid
        {
            get { return (bool)GetValue(BottomButton1IndexIsAcpValidProperty); }
            set { SetValue(BottomButton1IndexIsAcpValidProperty, value); }
        }
        #endregion //DependencyProperties Bottom1IndexIsAcpValid
        #region DependencyProperties Bottom1IndexIsAcpApplicable
        public bool BottomButton1IndexIsAcpApplicable
        {
            get { return (bool)GetValue(BottomButton1IndexIsAcpApplicableProperty); }
            set { SetValue(BottomButton1IndexIsAcpApplicableProperty, value); }
        }
        #endregion //DependencyProperties Bottom1IndexIsAcpApplicable
        #region DependencyProperties Bottom1IndexIsAcpVisible
        public bool BottomButton1IndexIsAcpVisible
        {
            get { return (bool)GetValue(BottomButton1IndexIsAcpVisibleProperty); }
            set { SetValue(BottomButton1IndexIsAcpVisibleProperty, value); }
        }
        #endregion //DependencyProperties Bottom1IndexIsAcpVisible
        #region DependencyProperties Bottom1IndexIsAcpEditable
        public bool BottomButton1IndexIsAcpEditable
        {
            get { return (bool)GetValue(BottomButton1IndexIsAcpEditableProperty); }
            set { SetValue(BottomButton1IndexIsAcpEditableProperty, value); }
        }
        #endregion //DependencyProperties Bottom1IndexIsAcpEditable

        #region DependencyProperties Bottom1IndexUiValue
        public string BottomButton1IndexUIValue
        {
            get { return (string)GetValue(BottomButton1IndexUIValueProperty); }
            set { SetValue(BottomButton1IndexUIValueProperty, value); }
        }
        #endregion DependencyProperties Bottom1IndexUiValue

        #region DependencyProperties Bottom1IndexList
        /// <summary>
        /// Bottom button 1's index list is typed AcpRecRefField, and its getter casts to that type.
        /// </summary>
        public AcpRecRefField BottomButton1IndexList
        {
            get { return (AcpRecRefField)GetValue(BottomButton1IndexListProperty); }
            set { SetValue(BottomButton1IndexListProperty, value); }
        }
        #endregion DependencyProperties Bottom1IndexList

        #region DependencyProperties Bottom2FeatureIsAcpValid
        /// <summary>
        /// Bottom button 2's properties repeat button 1's set, each bound to its own registered
        /// property.
        /// </summary>
        public bool BottomButton2FeatureIsAcpValid
        {
            get { return (bool)GetValue(BottomButton2FeatureIsAcpValidProperty); }
            set { SetValue(BottomButton2FeatureIsAcpValidProperty, value); }
        }
        #endregion //DependencyProperties Bottom2FeatureIsAcpValid
        #region DependencyProperties Bottom2FeatureIsAcpApplicable
        public bool BottomButton2FeatureIsAcpApplicable
        {
            get { return (bool)GetValue(BottomButton2FeatureIsAcpApplicableProperty); }
            set { SetValue(BottomButton2FeatureIsAcpApplicableProperty, value); }
        }
        #endregion //DependencyProperties Bottom2FeatureIsAcpApplicable
        #region DependencyProperties Bottom2FeatureIsAcpVisible
        public bool BottomButton2FeatureIsAcpVisible
        {
            get { return (bool)GetValue(BottomButton2FeatureIsAcpVisibleProperty); }
            set { SetValue(BottomButton2FeatureIsAcpVisibleProperty, value); }
        }
        #endregion //DependencyProperties Bottom2FeatureIsAcpVisible
        #region DependencyProperties Bottom2FeatureIsAcpEditable
        public bool BottomButton2FeatureIsAcpEditable
        {
            get { return (bool)GetValue(BottomButton2FeatureIsAcpEditableProperty); }
            set { SetValue(BottomButton2FeatureIsAcpEditableProperty, value); }
        }
        #endregion //DependencyProperties Bottom2FeatureIsAcpEditable

        #region DependencyProperties Bottom2FeatureUiValue
        public string BottomButton2FeatureUIValue
        {
            get { return (string)GetValue(BottomButton2FeatureUIValueProperty); }
            set { SetValue(BottomButton2FeatureUIValueProperty, value); }
        }
        #endregion DependencyProperties Bottom2FeatureUiValue

        #region DependencyProperties Bottom2FeatureList
        /// <summary>
        /// Bottom button 2's feature list, typed AcpListField like button 1's.
        /// </summary>
        public AcpListField BottomButton2FeatureList
        {
            get { return (AcpListField)GetValue(BottomButton2FeatureListProperty); }
            set { SetValue(BottomButton2FeatureListProperty, value); }
        }
        #endregion DependencyProperties Bottom2FeatureList

        #region DependencyProperties Bottom2IndexIsAcpValid
        /// <summary>
        /// Index state flags for bottom button 2.
        /// </summary>
        public bool BottomButton2IndexIsAcpValid
        {
            get { return (bool)GetValue(BottomButton2IndexIsAcpValidProperty); }
            set { SetValue(BottomButton2IndexIsAcpValidProperty, value); }
        }
        #endregion //DependencyProperties Bottom2IndexIsAcpValid
        #region DependencyProperties Bottom2IndexIsAcpApplicable
        public bool BottomButton2IndexIsAcpApplicable
        {
            get { return (bool)GetValue(BottomButton2IndexIsAcpApplicableProperty); }
            set { SetValue(BottomButton2IndexIsAcpApplicableProperty, value); }
        }
        #endregion //DependencyProperties Bottom2IndexIsAcpApplicable
        #region DependencyProperties Bottom2IndexIsAcpVisible
        public bool BottomButton2IndexIsAcpVisible
        {
            get { return (bool)GetValue(BottomButton2IndexIsAcpVisibleProperty); }
            set { SetValue(BottomButton2IndexIsAcpVisibleProperty, value); }
        }
        #endregion //DependencyProperties Bottom2IndexIsAcpVisible
        #region DependencyProperties Bottom2IndexIsAcpEditable
        public bool BottomButton2IndexIsAcpEditable
        {
            get { return (bool)GetValue(BottomButton2IndexIsAcpEditableProperty); }
            set { SetValue(BottomButton2IndexIsAcpEditableProperty, value); }
        }
        #endregion //DependencyProperties Bottom2IndexIsAcpEditable

        #region DependencyProperties Bottom2IndexUiValue
        public string BottomButton2IndexUIValue
        {
            get { return (string)GetValue(BottomButton2IndexUIValueProperty); }
            set { SetValue(BottomButton2IndexUIValueProperty, value); }
        }
        #endregion DependencyProperties Bottom2IndexUiValue

        #region DependencyProperties Bottom2IndexList
        /// <summary>
        /// Bottom button 2's index list is typed AcpListField, unlike button 1's AcpRecRefField, so
        /// its getter casts to AcpListField.
        /// </summary>
        public AcpListField BottomButton2IndexList
        {
            get { return (AcpListField)GetValue(BottomButton2IndexListProperty); }
            set { SetValue(BottomButton2IndexListProperty, value); }
        }
        #endregion DependencyProperties Bottom2IndexList
    #endregion DependencyProperties Bottom
}
}
