/*
 * Shows trunking personality records in a list page bound to a record-navigation toolbar, and
 * opens a record's own page when the mode button is clicked. SetDataContext picks the recordset
 * from the open document in client mode, or from FeatureManager otherwise. In compare mode it also
 * hands the comparator document's recordset to the toolbar as a secondary source. OnLoaded caches
 * the default collection view once per load, and OnUnloaded detaches the toolbar. OnModeClick
 * picks the current or first record and navigates to that record's UIPagePath.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Navigation;
using AcpBusinessLayer;
using AcpUI;
using AcpUI.Common;
using AcpUILib;
using CommonResources;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
	public partial class PageTrunkingPersonalityTbl : AcpPageFeature
	{
		#region Fields
		System.Windows.Data.CollectionView currentCollection;
		#endregion

		#region Constructors
		public PageTrunkingPersonalityTbl()
		{
			try
			{
				InitializeComponent();
				Utility.SetDirection(this);
			}
			catch (Exception ex)
			{ }
		}
		#endregion

		public override void SetDataContext()
		{
			// Both branches ask for feature 2072, the same Id that
			// TrunkingPersonalityRecset.SetValues assigns.
			if (AppInfoManager.AppMode == ApplicationMode.Client)
				DataContext = AppInfoManager.DefaultDocument.GetFeature(2072);
			else
			  DataContext = FeatureManager.GetFeature(2072);

			// One object serves as the list's data source and, after the cast, as the toolbar's
			// recordset.
			TrunkingPersonalityList.DataSource = (System.Collections.IEnumerable)DataContext;

			RecNavToolbarPageTrunkingPersonality.DataContext = (IAcpRecordset)DataContext;
			RecNavToolbarPageTrunkingPersonality.MyDataPresenter = TrunkingPersonalityList;
			this.MyBaseRecNavToolbar = RecNavToolbarPageTrunkingPersonality;

			// Outside compare mode the secondary source is set to null, so the toolbar does not
			// keep a comparator from an earlier compare session.
			if (AppInfoManager.AppMode == ApplicationMode.Compare)
			{
				IAcpRecordset comparatorFeature = AppInfoManager.ComparatorDocument.GetFeature(2072);
				((IAcpRecNavToolbar)RecNavToolbarPageTrunkingPersonality).MySecondaryRecordsetDataSource = comparatorFeature;

			}
			else
				((IAcpRecNavToolbar)RecNavToolbarPageTrunkingPersonality).MySecondaryRecordsetDataSource = null;
		}

		/// <summary>
		/// Ensures the base load handler runs only once until an unload resets the flag, even if
		/// Loaded is raised again.
		/// </summary>
		bool isLoaded = false;
		public override void OnLoaded(object sender, RoutedEventArgs e)
		{
			if (isLoaded == false)
			{
				object list = RecNavToolbarPageTrunkingPersonality.MyRecordsetDataSource;
				currentCollection = (CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(list);

				base.OnLoaded(sender, e);
				isLoaded = true;
			}
		}
		public override void OnUnloaded(object sender, RoutedEventArgs e)
		{
			// The toolbar is detached on every unload, but the base handler runs only when a
			// matching load has happened.
			this.RecNavToolbarPageTrunkingPersonality.DataContext = null;
			RecNavToolbarPageTrunkingPersonality.MyDataPresenter = null;
			if (isLoaded)
			{
				base.OnUnloaded(sender, e);
				isLoaded = false;
			}
		}

		void OnModeClick(object sender, RoutedEventArgs e)
		{
			// Default is to just go to the features UI.

			TrunkingPersonality record = null;

			object collection = RecNavToolbarPageTrunkingPersonality.MyRecordsetDataSource;
			// The view is fetched again here rather than taken from the OnLoaded cache, so the
			// click still works if the cache was never filled.
			currentCollection = (CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(collection);
			// If nothing is current, the first record is chosen; on an empty list CurrentItem
			// stays null and the method returns without navigating.
			if (currentCollection.CurrentItem == null)
				currentCollection.MoveCurrentToFirst();

			record = (TrunkingPersonality)currentCollection.CurrentItem;
			if (record == null)
				return;

			SwitchToFormView(record);
		}

		private void SwitchToFormView(TrunkingPersonality record)
		{
			// Keeps the shared view's current position on the record being opened.
			currentCollection.MoveCurrentTo(record);
			// The target page comes from the record's UIPagePath, so each record decides which
			// page opens.
			this.NavigationService.Navigate(new Uri(record.UIPagePath, UriKind.RelativeOrAbsolute));
		}
	}
}
