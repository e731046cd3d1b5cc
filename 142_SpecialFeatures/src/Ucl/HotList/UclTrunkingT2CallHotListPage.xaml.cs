/*
 * Shows one feature's recordset through a parent record-navigation toolbar, with a child toolbar
 * and data presenter for its embedded hot list. SetDataContext takes the primary recordset from
 * the default document in Tuner mode and from FeatureManager otherwise, and adds a secondary
 * recordset only in Comparator mode. OnLoaded does its wiring once, guarded by isLoaded, and then
 * refreshes contact key maps on every load. OnUnloaded clears the toolbar bindings and resets the
 * flag, so the next load wires everything again. OnModeClick tells the two toolbars apart by name.
 */
using SpecialFeatures.Ucl.Contact;

using AcpBusinessLayer;
using SeldeTro;
using AcpUI;
using AcpUI.Common;
using AcpUILib;
using System;
using System.Windows;
using System.Windows.Data;

namespace SpecialFeatures.Ucl.HotList
{
	/// <summary>
	/// Interaction logic for UclTrunkingT2CallHotListPage.xaml
	/// </summary>
	public partial class UclTrunkingT2CallHotListPage : AcpPageFeature
	{
		/// <summary>
		/// Set after the first OnLoaded wiring and cleared in OnUnloaded, so the child toolbar and
		/// expanders are added once per load cycle rather than on every Loaded event.
		/// </summary>
		private bool isLoaded = false;
		/// <summary>
		/// OnModeClick compares these with the sender's Name, so they must stay equal to the
		/// toolbar element names.
		/// </summary>
		private const string RecNavToolbarUclTrunkingT2CallHotListName = "RecNavToolbarUclTrunkingT2CallHotList";
		private const string RecNavToolbarTrunkingT2CallHotListHotListName = "RecNavToolbarTrunkingT2CallHotListHotList";
		public UclTrunkingT2CallHotListPage()
		{
			try
			{
				InitializeComponent();
			}
			catch (Exception) {}
			Utility.SetDirection(this);
		}

		public override void SetDataContext()
		{
			MyBaseRecNavToolbar = RecNavToolbarUclTrunkingT2CallHotList;
            object feature = null;
			if( AppInfoManager.AppMode == ApplicationMode.Tuner )
			{
				// In Tuner mode the feature comes from the default document; every other mode asks
				// FeatureManager.
				feature = AppInfoManager.DefaultDocument.GetFeature( 2214 );
			}
			else
			{
				feature = FeatureManager.GetFeature( 2214 );
			}
			
			this.DataContext = feature;
			// The feature must implement IAcpRecordset, or this cast throws InvalidCastException.
			RecNavToolbarUclTrunkingT2CallHotList.MyRecordsetDataSource = (IAcpRecordset) this.DataContext;

			//Set Secondary If not Single Mode
			if( AppInfoManager.AppMode == ApplicationMode.Comparator )
			{
				// In Comparator mode the same feature from the comparator document becomes the
				// secondary source, and SyncDataSources then aligns the two.
				object objSecRst = AppInfoManager.ComparatorDocument.GetFeature( 2214 );
				RecNavToolbarUclTrunkingT2CallHotList.MySecondaryRecordsetDataSource = (IAcpRecordset) objSecRst;
				RecNavToolbarUclTrunkingT2CallHotList.SyncDataSources();
			}
			else
			{
				// Other modes clear the secondary source, so a comparator recordset from an
				// earlier call is not kept.
				RecNavToolbarUclTrunkingT2CallHotList.MySecondaryRecordsetDataSource = null;
			}
		}

		public override void OnLoaded(object sender, RoutedEventArgs e)
		{
			
			if (isLoaded == false)
			{
				RecNavToolbarUclTrunkingT2CallHotList.ChildToolbars.Add(RecNavToolbarTrunkingT2CallHotListHotList);
                this.MyBaseRecNavToolbar = RecNavToolbarUclTrunkingT2CallHotList;
                object activeRecordset = RecNavToolbarUclTrunkingT2CallHotList.MyRecordsetDataSource;
				if(activeRecordset != null)
				{
                    CollectionView cViewTemp = (CollectionView)CollectionViewSource.GetDefaultView(activeRecordset);
                }
                object childRecordset = null;
                childRecordset = RecNavToolbarTrunkingT2CallHotListHotList.MyRecordsetDataSource;
				if(childRecordset != null)
				{
					CollectionView childView = (CollectionView)CollectionViewSource.GetDefaultView(childRecordset);
				
					// The presenter is attached only when the child toolbar already has a
					// recordset.
					RecNavToolbarTrunkingT2CallHotListHotList.MyDataPresenter = TrunkingT2CallHotListDataPresenter;
				}
				AcpExpander expander = null;

				// Expanders is filled before base.OnLoaded runs.
				foreach (var item in MyStackPanel.Children)
				{
					expander = item as AcpExpander;
					if (expander != null)
					{
						this.Expanders.Add(expander);
					}
				}
				// This expects MyStackPanel to have at least one child, or the indexer throws.
				MyStackPanel.Children[0].Focus();
				base.OnLoaded(sender, e);
				isLoaded = true;
			}
			// This runs on every load, including loads after the first.
			RefreshKeyForRecset();
		}

		public override void OnUnloaded(object sender, RoutedEventArgs e)
		{
			RecNavToolbarTrunkingT2CallHotListHotList.DataContext = null;
			RecNavToolbarUclTrunkingT2CallHotList.DataContext = null;
			RecNavToolbarTrunkingT2CallHotListHotList.MyDataPresenter = null;
			RecNavToolbarUclTrunkingT2CallHotList.MyDataPresenter = null;
			// The bindings above are cleared on every unload, but base.OnUnloaded runs only when a
			// matching first-load wiring happened.
			if (isLoaded==true)
			{
				base.OnUnloaded(sender,e);
				isLoaded = false;
			}
		}

		private void OnModeClick(object sender, RoutedEventArgs e)
		{


			if (sender is AcpRecNavToolbar)
			{
				if (((AcpRecNavToolbar)sender).Name == RecNavToolbarUclTrunkingT2CallHotListName)
				{
					IAcpRecordset activeRecordset = RecNavToolbarUclTrunkingT2CallHotList.MyRecordsetDataSource;
					//--Navigate to the UIPagePath in the Recordset
					if (activeRecordset != null)
					{
						// The parent toolbar's mode click navigates to the page path stored on its
						// recordset.
						NavigationService.Navigate(new Uri(activeRecordset.UIPagePath, System.UriKind.RelativeOrAbsolute));
					}
				}
				//--Click on RecNavRecordset
				else if (((AcpRecNavToolbar)sender).Name == RecNavToolbarTrunkingT2CallHotListHotListName)
				{
					//--Table to Form Click
					if (((AcpRecNavToolbar)sender).TableMode)
					{
						((AcpRecNavToolbar)sender).TableMode = false;
						//--Maintaining the Current Item
						object tRecordsetTemp = RecNavToolbarTrunkingT2CallHotListHotList.MyRecordsetDataSource;
						if (tRecordsetTemp != null)
						{
							CollectionView cTableViewTemp;
							cTableViewTemp = (CollectionView)CollectionViewSource.GetDefaultView(tRecordsetTemp);

							TrunkingT2CallHotList modeChangeFeatureTemp;
							// CurrentItem is null when the view has no current position, for
							// example before the first item or after the last.
							modeChangeFeatureTemp = (TrunkingT2CallHotList)cTableViewTemp.CurrentItem;

							if (modeChangeFeatureTemp != null)
							{
								cTableViewTemp.MoveCurrentTo(modeChangeFeatureTemp);
							}
							else
							{
								// With no current item, a position after the end moves to the last
								// item and any other position moves to the first; with 3 items and
								// the position after the last, item 3 becomes current.
								if (cTableViewTemp.Count > 0)
								{
									if (cTableViewTemp.IsCurrentAfterLast)
									{
										cTableViewTemp.MoveCurrentToLast();

									}
									else
									{
										cTableViewTemp.MoveCurrentToFirst();

									}
								}
							}

							//--Syncing DataSources
							((AcpRecNavToolbar)sender).SyncDataSources();
						}
					}
					else//Form to Table Click
					{
						((AcpRecNavToolbar)sender).TableMode = true;
					}

				}
			}
		}
		/// <summary>
		/// For each contact in the contact recordset, the key map of its embedded trunking call
		/// list is rebuilt; if that feature is not a UclContactRecset, nothing happens.
		/// </summary>
		private void RefreshKeyForRecset()
		{
			UclContactRecset recset = FeatureManager.GetFeature( 2200 ) as UclContactRecset;
			if(recset!=null)
			{
				foreach(UclContact contact in recset)
				{
					((Recordset)contact.TrunkingT2CallList.EmbeddedRecset).RefreshKeyMap();
				}
			}
		}
	}
}
