/*
 * Drives a WPF page that edits one feature through a page-level record navigation toolbar and a
 * child toolbar for an emergency tone table expander. SetDataContext chooses where the feature
 * comes from, based on the application mode. In customization mode it also attaches a comparator
 * copy as secondary data. OnLoaded does one-time wiring of the child toolbar and the expanders.
 * OnUnloaded detaches data, and OnModeClick handles each toolbar's mode button by navigating or by
 * toggling table view.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Infragistics.Windows;
using Infragistics.Windows.DataPresenter;
using AcpUI;
using SeldeTro;
using System.Windows.Automation;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles
{
	/// <summary>
	/// Interaction logic for PageTrunkingEmergencyProfiles.xaml
	/// </summary>
	///
	public partial class PageTrunkingEmergencyProfiles : AcpUI.AcpPageFeature
	{
	    /// <summary>
	    /// Keeps OnLoaded's one-time setup from running again on repeated Loaded events. Otherwise
	    /// the child toolbar and expanders would be added twice. OnUnloaded resets it so the next
	    /// load repeats the setup.
	    /// </summary>
	    private bool isLoaded = false;

	    // Constructor
	    public PageTrunkingEmergencyProfiles()
	    {
		// Any exception from building the XAML tree or setting direction is caught and dropped, so
		// construction still completes.
		try
		{
		    InitializeComponent();
		    AcpUI.Common.Utility.SetDirection(this);
		}
		catch(Exception) 
		{
		}
	    }

	    /// <summary>
	    /// OnLoaded method
	    /// </summary>
	    public override void OnLoaded(Object sender, RoutedEventArgs e)
	    {
		if (!isLoaded)
		{
		    // add child's toolbar to parent
		    RecNavToolbarPageTrunkingEmergencyProfiles.ChildToolbars.Add(RecNavToolbarExpanderTrunkingEmergencyProfilesTrunkingEmergencyToneTable );

		    // set the view in child's toolbar
		    Object objRecordset = null;

		    // The child toolbar gets this page's tone table presenter only when it already has a
		    // recordset.
		    objRecordset = RecNavToolbarExpanderTrunkingEmergencyProfilesTrunkingEmergencyToneTable.MyRecordsetDataSource ;
		    if (objRecordset != null)
		    {
			System.Windows.Data.CollectionView view = (System.Windows.Data.CollectionView)
			    System.Windows.Data.CollectionViewSource.GetDefaultView(objRecordset);

			// set the current view in child's toolbar
			RecNavToolbarExpanderTrunkingEmergencyProfilesTrunkingEmergencyToneTable.MyDataPresenter = this.ExpanderTrunkingEmergencyProfilesTrunkingEmergencyToneTable;
		    }

		    // add expanders to this Expanders collection
		    AcpExpander expander = null;
		    // Only AcpExpander children are collected; other panel children are skipped.
		    foreach (object child in MyStackPanel.Children )
		    {
			expander = child as AcpExpander;
			if (expander != null)
			{
			    Expanders.Add(expander);
			}
		    }

		    // The base handler runs after the Expanders collection is filled.
		    base.OnLoaded(sender, e);
		    isLoaded = true;
		}

		// set focus to first expander's header
		MyStackPanel.Children[0].Focus();
	    }

	    /// <summary>
	    /// OnUnloaded method
	    /// </summary>
	    public override void OnUnloaded(Object sender, RoutedEventArgs e)
	    {
		// Data contexts and presenters are cleared on every unload, even when setup never ran.
		RecNavToolbarPageTrunkingEmergencyProfiles.DataContext = null;
		RecNavToolbarExpanderTrunkingEmergencyProfilesTrunkingEmergencyToneTable.DataContext = null;
		RecNavToolbarPageTrunkingEmergencyProfiles.MyDataPresenter = null;
		RecNavToolbarExpanderTrunkingEmergencyProfilesTrunkingEmergencyToneTable.MyDataPresenter = null;

		// The base unload runs only after a matching load, keeping the two paired.
		if (isLoaded)
		{
		    base.OnUnloaded(sender, e);
		    isLoaded = false;
		}
	    }

	    /// <summary>
	    /// Set the page's DataContext to the appropriate data feature
	    /// </summary>
	    public override void SetDataContext()
	    {
		// get data 	feature
		if (AppInfoManager.AppMode == ApplicationMode.Browse)
		{
		    // If in Radio Browse Mode, these features are in the default document
		    DataContext = AppInfoManager.DefaultDocument.GetFeature(2076);
		}
		else
		{
		    DataContext = FeatureManager.GetFeature(2076);
		}

		// The cast throws if the feature is not an IAcpRecordset; a null feature passes through as
		// null.
		RecNavToolbarPageTrunkingEmergencyProfiles.DataContext = (IAcpRecordset)DataContext;

		if (AppInfoManager.AppMode == ApplicationMode.Customization)
		{
		    Object feature = null;

		    // In customization mode, a null comparator feature leaves the previous secondary
		    // source unchanged.
		    feature = AppInfoManager.ComparatorDocument.GetFeature(2076);
		    if (feature != null)
		    {
			RecNavToolbarPageTrunkingEmergencyProfiles.MySecondaryRecordsetDataSource = (SeldeTro.IAcpRecordset)feature;
		    }
		}
		else
		{
		    // Outside customization mode there is no comparison data.
		    RecNavToolbarPageTrunkingEmergencyProfiles.MySecondaryRecordsetDataSource = null;
		}
	    }

	    /// <summary>
	    /// OnModeClick method
	    /// </summary>
	    private void OnModeClick(object sender, RoutedEventArgs e)
	    {
		if (sender is AcpRecNavToolbar)
		{
		    // Both branches dispatch on the toolbar's Name string, which must match the XAML names
		    // exactly.
		    if (((AcpRecNavToolbar)sender).Name == "RecNavToolbarPageTrunkingEmergencyProfiles")
		    {
			SeldeTro.IAcpRecordset recordset = RecNavToolbarPageTrunkingEmergencyProfiles.MyRecordsetDataSource;
			if (recordset != null)
			{
			    // UIPagePath may be relative or absolute.
			    this.NavigationService.Navigate(new Uri(recordset.UIPagePath, UriKind.RelativeOrAbsolute));
			}
		    }

		    if (((AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderTrunkingEmergencyProfilesTrunkingEmergencyToneTable")
		    {
			// The tone table toolbar switches between table view and single-record view on each
			// click.
			if (((AcpRecNavToolbar)sender).TableMode)
			{
			    // back from table view
			    ((AcpRecNavToolbar)sender).TableMode = false;

			    Object dataSource;
			    dataSource = RecNavToolbarExpanderTrunkingEmergencyProfilesTrunkingEmergencyToneTable.MyRecordsetDataSource;
			    if (dataSource != null)
			    {
				System.Windows.Data.CollectionView view = (System.Windows.Data.CollectionView)System.
					      Windows.Data.CollectionViewSource.GetDefaultView(dataSource);

				TrunkingEmergencyToneTableInner currentItem;
				// CurrentItem must be a TrunkingEmergencyToneTableInner or null, or this cast
				// throws.
				currentItem = (TrunkingEmergencyToneTableInner)view.CurrentItem;

				if (currentItem != null)
				{
				    view.MoveCurrentTo(currentItem);
				}
				else
				{
				    // With no current item, the position is restored from where it fell off. For
				    // example, with 5 rows and the position after the end, it moves to row 5. A
				    // position before the start moves to row 1, and an empty view is left as is.
				    if (view.Count > 0)
				    {
					if (view.IsCurrentAfterLast)
					{
					    view.MoveCurrentToLast();
					}
					else
					{
					    view.MoveCurrentToFirst();
					}
				    }
				}

				// update the data source and the view
				((AcpRecNavToolbar)sender).SyncDataSources();
			    }
			}
			else
			{
			    // to table view
			    ((AcpRecNavToolbar)sender).TableMode = true;

			}
		    }

		}
	    }
	}
}
