/*
 * A WPF feature page that connects seven record-navigation toolbars to their expander data
 * presenters, hands its expanders to the base AcpPageFeature, and chooses its data context from
 * the application mode. The first OnLoaded pairs each toolbar that has a recordset with its
 * presenter, gathers the AcpExpander children of MyStackPanel into Expanders, calls the base
 * OnLoaded and then sets isLoaded, so later loads only move focus. OnUnloaded detaches every
 * toolbar and calls the base OnUnloaded only when isLoaded is set, keeping load and unload paired.
 * SetDataContext reads feature 2045 and, in compare mode, also gives each toolbar a secondary
 * recordset from the comparator document. OnModeClick flips table mode on the toolbar that raised
 * it, and two handlers select all text in a password box on mouse capture or keyboard focus.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Resources;

using SeldeTro;
using AcpSecurityLib;
using AcpUI;
using AcpUI.Common;
using AcpUILib;

using Control = System.Windows.Controls.Control;
using PasswordBox = System.Windows.Controls.PasswordBox;


namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
	/// <summary>
	/// Interaction logic for Page.xaml
	/// </summary>
	public partial class PageRadioWide : AcpPageFeature
	{
		/// <summary>
		/// Any exception from InitializeComponent or Utility.SetDirection is caught and discarded,
		/// so the constructor returns normally; the XAML-named fields hold whatever was set before
		/// the throw, and later handlers use them as they are.
		/// </summary>
		public PageRadioWide()
		{
			try
			{
				InitializeComponent();
				Utility.SetDirection(this);
			}
			catch (Exception)
			{

			}
		}

		/// <summary>
		/// Setup runs only while isLoaded is false, so repeat Loaded events skip the wiring and the
		/// Expanders additions and only run the focus call at the end.
		/// </summary>
		public override void OnLoaded(object sender, RoutedEventArgs e)
		{
			if (!isLoaded)
			{
				#region Connecting RecordsetNavigationToolbar with DataPresenter and assigning CollectionView to their DataSource

				// Each of the seven blocks below follows one pattern: read the toolbar's recordset
				// and, only if it is non-null, fetch its default collection view and give the
				// toolbar its matching expander as presenter; a toolbar with a null recordset is
				// left with no presenter.
				object oRecs;
				CollectionView collectionView;
				oRecs = this.RecNavToolbarExpanderRadioWideTxPowerLevelsByFrequencyRange.MyRecordsetDataSource;
				if (oRecs != null)
				{
					// CollectionViewSource.GetDefaultView returns the same view for the same
					// source object, so the toolbar and any control bound to that recordset share
					// one current-item position; the cast throws InvalidCastException if the view
					// is not a CollectionView.
					collectionView = (CollectionView)CollectionViewSource.GetDefaultView(oRecs);
					this.RecNavToolbarExpanderRadioWideTxPowerLevelsByFrequencyRange.MyDataPresenter = this.ExpanderRadioWideTxPowerLevelsByFrequencyRange;
				}
				oRecs = this.RecNavToolbarExpanderRadioWideTxPowerLevelsByFrequencyRangeNewBandPlan.MyRecordsetDataSource;
				if (oRecs != null)
				{
					collectionView = (CollectionView)CollectionViewSource.GetDefaultView(oRecs);
					this.RecNavToolbarExpanderRadioWideTxPowerLevelsByFrequencyRangeNewBandPlan.MyDataPresenter = this.ExpanderRadioWideTxPowerLevelsByFrequencyRangeNewBandPlan;
				}
				oRecs = this.RecNavToolbarExpanderRadioWideRxFrequencySplitFPP.MyRecordsetDataSource;
				if (oRecs != null)
				{
					collectionView = (CollectionView)CollectionViewSource.GetDefaultView(oRecs);
					this.RecNavToolbarExpanderRadioWideRxFrequencySplitFPP.MyDataPresenter = this.ExpanderRadioWideRxFrequencySplitFPP;
				}
				oRecs = this.RecNavToolbarExpanderRadioWideTxFrequencySplitFPP.MyRecordsetDataSource;
				if (oRecs != null)
				{
					collectionView = (CollectionView)CollectionViewSource.GetDefaultView(oRecs);
					this.RecNavToolbarExpanderRadioWideTxFrequencySplitFPP.MyDataPresenter = this.ExpanderRadioWideTxFrequencySplitFPP;
				}
				oRecs = this.RecNavToolbarExpanderRadioWideFCCNarrowBandingFrequencySplitTable.MyRecordsetDataSource;
				if (oRecs != null)
				{
					collectionView = (CollectionView)CollectionViewSource.GetDefaultView(oRecs);
					this.RecNavToolbarExpanderRadioWideFCCNarrowBandingFrequencySplitTable.MyDataPresenter = this.ExpanderRadioWideFCCNarrowBandingFrequencySplitTable;
				}
				oRecs = this.RecNavToolbarExpanderRadioWideGeneralLightbarPattern.MyRecordsetDataSource;
				if (oRecs != null)
				{
					collectionView = (CollectionView)CollectionViewSource.GetDefaultView(oRecs);
					this.RecNavToolbarExpanderRadioWideGeneralLightbarPattern.MyDataPresenter = this.ExpanderRadioWideGeneralLightbarPattern;
				}
				oRecs = this.RecNavToolbarExpanderRadioWideRelockTimer.MyRecordsetDataSource;
				if (oRecs != null)
				{
					collectionView = (CollectionView)CollectionViewSource.GetDefaultView(oRecs);
					this.RecNavToolbarExpanderRadioWideRelockTimer.MyDataPresenter = this.ExpanderRadioWideRelockTimer;
				}
				#endregion

				#region Adding expanders to AcpPageFeature
				// Only children that are AcpExpander are added, in MyStackPanel's visual order;
				// any other child type is skipped, and the isLoaded guard stops a second Loaded
				// event from adding the same expanders twice.
				AcpExpander expander = null;
				foreach (object child in MyStackPanel.Children)
				{
					expander = child as AcpExpander;
					if (expander != null)
					{
						this.Expanders.Add(expander);
					}
				}
				#endregion

				// call base OnLoaded at the end
				base.OnLoaded(sender, e);

				// The flag is set only after the base OnLoaded returns, so if the base call
				// throws, the next Loaded event repeats the whole setup.
				isLoaded = true;

			}

			// This runs on every load, even after the first; the UIElementCollection indexer
			// throws ArgumentOutOfRangeException if MyStackPanel has no children, and the bool
			// result of Focus is ignored.
			this.MyStackPanel.Children[0].Focus();
		}

		/// <summary>
		/// The DataContext and presenter of every toolbar are cleared on each unload, whether or
		/// not isLoaded is set; the next full OnLoaded assigns the presenters again.
		/// </summary>
		public override void OnUnloaded(object sender, RoutedEventArgs e)
		{
			// Clearing up the references for Deferred Deletion, memory would not be released otherwise
			RecNavToolbarExpanderRadioWideTxPowerLevelsByFrequencyRange.DataContext = null;
			RecNavToolbarExpanderRadioWideTxPowerLevelsByFrequencyRangeNewBandPlan.DataContext = null;
			RecNavToolbarExpanderRadioWideRxFrequencySplitFPP.DataContext = null;
			RecNavToolbarExpanderRadioWideTxFrequencySplitFPP.DataContext = null;
			RecNavToolbarExpanderRadioWideFCCNarrowBandingFrequencySplitTable.DataContext = null;
			RecNavToolbarExpanderRadioWideGeneralLightbarPattern.DataContext = null;
			RecNavToolbarExpanderRadioWideRelockTimer.DataContext = null;
			RecNavToolbarExpanderRadioWideTxPowerLevelsByFrequencyRange.MyDataPresenter = null;
			RecNavToolbarExpanderRadioWideTxPowerLevelsByFrequencyRangeNewBandPlan.MyDataPresenter = null;
			RecNavToolbarExpanderRadioWideRxFrequencySplitFPP.MyDataPresenter = null;
			RecNavToolbarExpanderRadioWideTxFrequencySplitFPP.MyDataPresenter = null;
			RecNavToolbarExpanderRadioWideFCCNarrowBandingFrequencySplitTable.MyDataPresenter = null;
			RecNavToolbarExpanderRadioWideGeneralLightbarPattern.MyDataPresenter = null;
			RecNavToolbarExpanderRadioWideRelockTimer.MyDataPresenter = null;


			// The base OnUnloaded runs only after a completed load, and resetting isLoaded makes
			// the next OnLoaded do the full wiring again.
			if (isLoaded)
			{
				base.OnUnloaded(sender, e);
				isLoaded = false;
			}

		}

        /// <summary>
        /// Only ViewMode takes the feature from the default document; every other mode, CompareMode
        /// included, takes the primary context from FeatureManager.
        /// </summary>
        public override void SetDataContext()
        {
            //Sets the DataContext of user control to RadioWideFeature
            //from Document in ViewMode and Default DropMode... 
            //else from Feature in LHS DropMode

            if (AppInfoManager.AppMode == ApplicationMode.ViewMode)
            {
                this.DataContext = AppInfoManager.DefaultDocument.GetFeature(2045);
            }
            else
            {
                this.DataContext = FeatureManager.GetFeature(2045);
            }

            //In Compare Mode, sets the DataSource of RecNavToolbar
            //of comparator embedded dor documents...
            if (AppInfoManager.AppMode == ApplicationMode.CompareMode)
            {
                IAcpRecordset recs;
                // Each block below uses short-circuit && so that recs, its first record, the field
                // and its EmbeddedRecset are each tested for null before the next is read; if the
                // comparator document returns null for the feature, every block is skipped and
                // each toolbar keeps whatever secondary source it already had.
                recs = AppInfoManager.ComparatorDocument.GetFeature(2045);

                // Checking to make sure the embedded recordset exists
                if ((recs != null) && (recs[0] != null) && (recs[0][10103] != null) && (recs[0][10103].EmbeddedRecset != null))
                {
                    this.RecNavToolbarExpanderRadioWideTxPowerLevelsByFrequencyRange.MySecondaryRecordsetDataSource = recs[0][10103].EmbeddedRecset;
                    // SyncDataSources is called only after the secondary source is assigned, so
                    // the toolbar aligns the primary and comparator recordsets it now holds.
                    this.RecNavToolbarExpanderRadioWideTxPowerLevelsByFrequencyRange.SyncDataSources();
                }
                if ((recs != null) && (recs[0] != null) && (recs[0][10761] != null) && (recs[0][10761].EmbeddedRecset != null))
                {
                    this.RecNavToolbarExpanderRadioWideTxPowerLevelsByFrequencyRangeNewBandPlan.MySecondaryRecordsetDataSource = recs[0][10761].EmbeddedRecset;
                    this.RecNavToolbarExpanderRadioWideTxPowerLevelsByFrequencyRangeNewBandPlan.SyncDataSources();
                }
                if ((recs != null) && (recs[0] != null) && (recs[0][10096] != null) && (recs[0][10096].EmbeddedRecset != null))
                {
                    this.RecNavToolbarExpanderRadioWideRxFrequencySplitFPP.MySecondaryRecordsetDataSource = recs[0][10096].EmbeddedRecset;
                    this.RecNavToolbarExpanderRadioWideRxFrequencySplitFPP.SyncDataSources();
                }
                if ((recs != null) && (recs[0] != null) && (recs[0][10094] != null) && (recs[0][10094].EmbeddedRecset != null))
                {
                    this.RecNavToolbarExpanderRadioWideTxFrequencySplitFPP.MySecondaryRecordsetDataSource = recs[0][10094].EmbeddedRecset;
                    this.RecNavToolbarExpanderRadioWideTxFrequencySplitFPP.SyncDataSources();
                }
                if ((recs != null) && (recs[0] != null) && (recs[0][10636] != null) && (recs[0][10636].EmbeddedRecset != null))
                {
                    this.RecNavToolbarExpanderRadioWideFCCNarrowBandingFrequencySplitTable.MySecondaryRecordsetDataSource = recs[0][10636].EmbeddedRecset;
                    this.RecNavToolbarExpanderRadioWideFCCNarrowBandingFrequencySplitTable.SyncDataSources();
                }
                if ((recs != null) && (recs[0] != null) && (recs[0][10604] != null) && (recs[0][10604].EmbeddedRecset != null))
                {
                    this.RecNavToolbarExpanderRadioWideGeneralLightbarPattern.MySecondaryRecordsetDataSource = recs[0][10604].EmbeddedRecset;
                    this.RecNavToolbarExpanderRadioWideGeneralLightbarPattern.SyncDataSources();
                }
                if ((recs != null) && (recs[0] != null) && (recs[0][10606] != null) && (recs[0][10606].EmbeddedRecset != null))
                {
                    this.RecNavToolbarExpanderRadioWideRelockTimer.MySecondaryRecordsetDataSource = recs[0][10606].EmbeddedRecset;
                    this.RecNavToolbarExpanderRadioWideRelockTimer.SyncDataSources();
                }

            }
            else
            {
                // Outside compare mode every secondary source is cleared, so a comparator
                // recordset from an earlier comparison stays in no toolbar.
                this.RecNavToolbarExpanderRadioWideTxPowerLevelsByFrequencyRange.MySecondaryRecordsetDataSource = null;
                this.RecNavToolbarExpanderRadioWideTxPowerLevelsByFrequencyRangeNewBandPlan.MySecondaryRecordsetDataSource = null;
                this.RecNavToolbarExpanderRadioWideRxFrequencySplitFPP.MySecondaryRecordsetDataSource = null;
                this.RecNavToolbarExpanderRadioWideTxFrequencySplitFPP.MySecondaryRecordsetDataSource = null;
                this.RecNavToolbarExpanderRadioWideFCCNarrowBandingFrequencySplitTable.MySecondaryRecordsetDataSource = null;
                this.RecNavToolbarExpanderRadioWideGeneralLightbarPattern.MySecondaryRecordsetDataSource = null;
                this.RecNavToolbarExpanderRadioWideRelockTimer.MySecondaryRecordsetDataSource = null;
            }

        }

		/// <summary>
		/// Mode-button handler shared by the toolbars; it matches the sender by its XAML Name
		/// string, so renaming a toolbar in XAML without changing the string here leaves that
		/// toolbar's button inert.
		/// </summary>
		private void OnModeClick(object sender, RoutedEventArgs e)
		{
			// Senders that are not AcpRecNavToolbar are ignored; for a toolbar sender, at most one
			// of the name branches below matches.
			if (sender is AcpRecNavToolbar)
			{
				#region Sets Presentation Mode of AcpDataPresenter..
				if (((AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderRadioWideTxPowerLevelsByFrequencyRange")
				{
					// Toggle: when TableMode is true it becomes false and, if a recordset exists,
					// the view's current item is re-selected and the toolbar synced; when false it
					// simply becomes true, with no sync.
					if (((AcpRecNavToolbar)sender).TableMode)
					{
						((AcpRecNavToolbar)sender).TableMode = false;

						object oRecs;
						oRecs = this.RecNavToolbarExpanderRadioWideTxPowerLevelsByFrequencyRange.MyRecordsetDataSource;
						if (oRecs != null)
						{
							CollectionView cv;
							cv = (CollectionView)CollectionViewSource.GetDefaultView(oRecs);
							TxPowerLevelsByFrequencyRangeInner oVmd;
							// CurrentItem is cast to the item type this toolbar's recordset holds;
							// a null current item passes the cast, and an item of another type
							// throws InvalidCastException.
							oVmd = (TxPowerLevelsByFrequencyRangeInner)cv.CurrentItem;
							cv.MoveCurrentTo(oVmd);
							((AcpRecNavToolbar)sender).SyncDataSources();
						}
					}
					else
					{
						((AcpRecNavToolbar)sender).TableMode = true;
					}
				}

				// Same toggle as above, for the new-band-plan power table, whose items are
				// TxPowerLevelsByFrequencyRangeNewBandPlanInner.
				if (((AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderRadioWideTxPowerLevelsByFrequencyRangeNewBandPlan")
				{
					if (((AcpRecNavToolbar)sender).TableMode)
					{
						((AcpRecNavToolbar)sender).TableMode = false;

						object oRecs;
						oRecs = this.RecNavToolbarExpanderRadioWideTxPowerLevelsByFrequencyRangeNewBandPlan.MyRecordsetDataSource;
						if (oRecs != null)
						{
							CollectionView cv;
							cv = (CollectionView)CollectionViewSource.GetDefaultView(oRecs);
							TxPowerLevelsByFrequencyRangeNewBandPlanInner oVmd;
							oVmd = (TxPowerLevelsByFrequencyRangeNewBandPlanInner)cv.CurrentItem;
							cv.MoveCurrentTo(oVmd);
							((AcpRecNavToolbar)sender).SyncDataSources();
						}
					}
					else
					{
						((AcpRecNavToolbar)sender).TableMode = true;
					}
				}

				// Same toggle for the receive split table, whose items are
				// RxFrequencySplitFPPInner.
				if (((AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderRadioWideRxFrequencySplitFPP")
				{
					if (((AcpRecNavToolbar)sender).TableMode)
					{
						((AcpRecNavToolbar)sender).TableMode = false;

						object oRecs;
						oRecs = this.RecNavToolbarExpanderRadioWideRxFrequencySplitFPP.MyRecordsetDataSource;
						if (oRecs != null)
						{
							CollectionView cv;
							cv = (CollectionView)CollectionViewSource.GetDefaultView(oRecs);
							RxFrequencySplitFPPInner oVmd;
							oVmd = (RxFrequencySplitFPPInner)cv.CurrentItem;
							cv.MoveCurrentTo(oVmd);
							((AcpRecNavToolbar)sender).SyncDataSources();
						}
					}
					else
					{
						((AcpRecNavToolbar)sender).TableMode = true;
					}
				}

				// Same toggle for the transmit split table, whose items are
				// TxFrequencySplitFPPInner.
				if (((AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderRadioWideTxFrequencySplitFPP")
				{
					if (((AcpRecNavToolbar)sender).TableMode)
					{
						((AcpRecNavToolbar)sender).TableMode = false;

						object oRecs;
						oRecs = this.RecNavToolbarExpanderRadioWideTxFrequencySplitFPP.MyRecordsetDataSource;
						if (oRecs != null)
						{
							CollectionView cv;
							cv = (CollectionView)CollectionViewSource.GetDefaultView(oRecs);
							TxFrequencySplitFPPInner oVmd;
							oVmd = (TxFrequencySplitFPPInner)cv.CurrentItem;
							cv.MoveCurrentTo(oVmd);
							((AcpRecNavToolbar)sender).SyncDataSources();
						}
					}
					else
					{
						((AcpRecNavToolbar)sender).TableMode = true;
					}
				}

				// Same toggle; this toolbar's name ends in Table, but its items are cast to
				// FCCNarrowBandingFrequencySplitInner.
				if (((AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderRadioWideFCCNarrowBandingFrequencySplitTable")
				{
					if (((AcpRecNavToolbar)sender).TableMode)
					{
						((AcpRecNavToolbar)sender).TableMode = false;

						object oRecs;
						oRecs = this.RecNavToolbarExpanderRadioWideFCCNarrowBandingFrequencySplitTable.MyRecordsetDataSource;
						if (oRecs != null)
						{
							CollectionView cv;
							cv = (CollectionView)CollectionViewSource.GetDefaultView(oRecs);
							FCCNarrowBandingFrequencySplitInner oVmd;
							oVmd = (FCCNarrowBandingFrequencySplitInner)cv.CurrentItem;
							cv.MoveCurrentTo(oVmd);
							((AcpRecNavToolbar)sender).SyncDataSources();
						}
					}
					else
					{
						((AcpRecNavToolbar)sender).TableMode = true;
					}
				}

				// Same toggle for the lightbar pattern table, whose items are
				// GeneralLightbarPatternInner.
				if (((AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderRadioWideGeneralLightbarPattern")
				{
					if (((AcpRecNavToolbar)sender).TableMode)
					{
						((AcpRecNavToolbar)sender).TableMode = false;

						object oRecs;
						oRecs = this.RecNavToolbarExpanderRadioWideGeneralLightbarPattern.MyRecordsetDataSource;
						if (oRecs != null)
						{
							CollectionView cv;
							cv = (CollectionView)CollectionViewSource.GetDefaultView(oRecs);
							GeneralLightbarPatternInner oVmd;
							oVmd = (GeneralLightbarPatternInner)cv.CurrentItem;
							cv.MoveCurrentTo(oVmd);
							((AcpRecNavToolbar)sender).SyncDataSources();
						}
					}
					else
					{
						((AcpRecNavToolbar)sender).TableMode = true;
					}
				}

				// Same toggle for the relock timer table, whose items are RelockTimerInner.
				if (((AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderRadioWideRelockTimer")
				{
					if (((AcpRecNavToolbar)sender).TableMode)
					{
						((AcpRecNavToolbar)sender).TableMode = false;

						object oRecs;
						oRecs = this.RecNavToolbarExpanderRadioWideRelockTimer.MyRecordsetDataSource;
						if (oRecs != null)
						{
							CollectionView cv;
							cv = (CollectionView)CollectionViewSource.GetDefaultView(oRecs);
							RelockTimerInner oVmd;
							oVmd = (RelockTimerInner)cv.CurrentItem;
							cv.MoveCurrentTo(oVmd);
							((AcpRecNavToolbar)sender).SyncDataSources();
						}
					}
					else
					{
						((AcpRecNavToolbar)sender).TableMode = true;
					}
				}

				#endregion
			}
		}

		/// <summary>
		/// The event can reach this handler from an element inside the password control, so
		/// OriginalSource is tested and its text is selected only when it is itself a PasswordBox.
		/// </summary>
		private void RadWideUserInformationandPasswordsUnlockPassword_A8690_GotMouseCapture(object sender, MouseEventArgs e)
		{
			if (e.OriginalSource is PasswordBox)
			{
				(e.OriginalSource as PasswordBox).SelectAll();
			}
		}

		/// <summary>
		/// Does the same as the mouse-capture handler, so tabbing into the box selects all text
		/// just as a click does, letting typing replace the whole entry.
		/// </summary>
		private void RadWideUserInformationandPasswordsUnlockPassword_A8690_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
		{
			if (e.OriginalSource is PasswordBox)
			{
				(e.OriginalSource as PasswordBox).SelectAll();
			}
		}
	}
}
