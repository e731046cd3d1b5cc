/*
 * Code-behind for the zone channel assignment table page. It binds the list and the record toolbar
 * to recordset 2051 and opens a record's form page on request. SetDataContext chooses which copy
 * of the recordset to show by application mode, and in ReadOnly mode also gives the toolbar the
 * comparator document's copy as a second source. OnLoaded and OnUnloaded use isLoaded so the base
 * load and unload handling run once per cycle. OnModeClick reads the current item from the
 * recordset's default collection view before navigating.
 */
#pragma warning disable 1591 

namespace Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment
{
	/// <summary>
	/// Interaction logic for ZoneChannelAssignmentTbl.xaml
	/// </summary>
	public partial class PageZoneChannelAssignmentTbl : global::AcpUI.AcpPageFeature
	{
		bool isLoaded;
		System.Windows.Data.CollectionView currentCollection;
	
		public PageZoneChannelAssignmentTbl()
		{
	
			// Exceptions from InitializeComponent or SetDirection are caught and ignored, so the
			// page is still constructed.
			try
			{
				//********* CODE FOLDING BEGINS (InitializeComponent) *********
				this.InitializeComponent();
				//********* CODE FOLDING ENDS (InitializeComponent) *********
	
				//********* CODE FOLDING BEGINS (UW-23884) *********
				global::AcpUI.Common.Utility.SetDirection(this);
				//********* CODE FOLDING ENDS (UW-23884) *********
			}
			catch (System.Exception)
			{
	
			}
		}
	
		public override void SetDataContext()
		{
	
			// Normalization mode shows the default document's copy of feature 2051; every other
			// mode shows the live one.
			base.DataContext = global::SeldeTro.AppInfoManager.AppMode ==
				global::SeldeTro.ApplicationMode.Normalization
					? global::SeldeTro.AppInfoManager.DefaultDocument.GetFeature(2051)
					: global::SeldeTro.FeatureManager.GetFeature(2051);
	
			this.ZoneChannelAssignmentList.DataSource = (System.Collections.IEnumerable)base.DataContext;
			this.RecNavToolbarPageZoneChannelAssignment.DataContext = (global::SeldeTro.IAcpRecordset)base.DataContext;
			this.RecNavToolbarPageZoneChannelAssignment.MyDataPresenter = this.ZoneChannelAssignmentList;
			base.MyBaseRecNavToolbar = this.RecNavToolbarPageZoneChannelAssignment;
	
			//********* CODE FOLDING BEGINS (PageZoneChannelAssignmentTbl.xaml.cs.cs - SetDataContext) *********
			if (global::SeldeTro.AppInfoManager.AppMode == global::SeldeTro.ApplicationMode.ReadOnly)
			{
				// Only in ReadOnly mode does the toolbar get the comparator document's recordset
				// as its secondary source; otherwise that source is set to null.
				object m_tempPackioRecordset = global::SeldeTro.AppInfoManager.ComparatorDocument.GetFeature(2051);
				((global::AcpUILib.IAcpRecNavToolbar)this.RecNavToolbarPageZoneChannelAssignment).MySecondaryRecordsetDataSource = m_tempPackioRecordset as global::SeldeTro.IAcpRecordset;
			}
			else
			{
				((global::AcpUILib.IAcpRecNavToolbar)this.RecNavToolbarPageZoneChannelAssignment).MySecondaryRecordsetDataSource = null;
			}
			//********* CODE FOLDING ENDS (PageZoneChannelAssignmentTbl.xaml.cs.cs - SetDataContext) *********
		}
	
		public override void OnLoaded(object sender, System.Windows.RoutedEventArgs e)
		{
			// isLoaded makes repeated Loaded events skip the setup and the base call until
			// OnUnloaded resets it.
			if (!isLoaded)
			{
				object recordset = this.RecNavToolbarPageZoneChannelAssignment.MyRecordsetDataSource;
				this.currentCollection = System.Windows.Data.CollectionViewSource.GetDefaultView(recordset) as System.Windows.Data.CollectionView;
	
				base.OnLoaded(sender, e);
				isLoaded = true;
			}
		}
	
		public override void OnUnloaded(object sender, System.Windows.RoutedEventArgs e)
		{
			// The toolbar bindings are cleared on every unload, even when the page was not marked
			// as loaded.
			this.RecNavToolbarPageZoneChannelAssignment.DataContext = null;
			this.RecNavToolbarPageZoneChannelAssignment.MyDataPresenter = null;
	
			if (isLoaded)
			{
				base.OnUnloaded(sender, e);
				isLoaded = false;
			}
		}
	
		private void OnModeClick(object sender, System.Windows.RoutedEventArgs e)
		{
			ZoneChannelAssignment currZoneChannel = null;
			object recordset = this.RecNavToolbarPageZoneChannelAssignment.MyRecordsetDataSource;
			this.currentCollection = System.Windows.Data.CollectionViewSource.GetDefaultView(recordset) as System.Windows.Data.CollectionView;
			
			// With no current item the view moves to the first record. On an empty recordset
			// CurrentItem stays null and the method returns.
			if (this.currentCollection.CurrentItem == null)
			{
				this.currentCollection.MoveCurrentToFirst();
			}
			currZoneChannel = (ZoneChannelAssignment)this.currentCollection.CurrentItem;
			if (currZoneChannel == null)
			{
				return;
			}
			this.SwitchToFormView(currZoneChannel);
		}
	
		private void SwitchToFormView(ZoneChannelAssignment record)
		{
			// The record is made current before the page navigates to the record's own UIPagePath.
			this.currentCollection.MoveCurrentTo(record);
			this.NavigationService.Navigate(new System.Uri(record.UIPagePath, System.UriKind.RelativeOrAbsolute));
		}
	}
}
