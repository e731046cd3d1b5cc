/*
 * Manages a page of three record-navigation toolbars, each paired with a data presenter and hosted
 * in expanders inside MyStackPanel. On its first load the page gives each toolbar that has a
 * recordset its presenter, collects the expander children for the base class and calls
 * base.OnLoaded. Every load also focuses the first stack panel child. SetDataContext takes feature
 * recordset 2042 from the default document or from FeatureManager, and in Compare mode it feeds
 * the toolbars secondary recordsets from the comparator document. OnUnloaded detaches the
 * toolbars, and OnModeClick toggles a toolbar's table mode.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using AcpBusinessLayer;
using SeldeTro;
using AcpUI;
using AcpUI.Common;
using Infragistics.Windows.DataPresenter;
using AcpUILib;

namespace Pritatro.MackinawCPS.CoreFeatures.Buttons
{
	public partial class PageButtons : AcpPageFeature
	{
		/// <summary>
		/// Guards the one-time setup in OnLoaded and keeps base.OnUnloaded paired with
		/// base.OnLoaded; OnUnloaded resets it, so a later load repeats the setup.
		/// </summary>
		private bool isLoaded;



		public PageButtons()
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

		public override void OnLoaded(object sender, RoutedEventArgs e)
		{
			// A second Loaded event without an unload in between skips the setup and only moves
			// focus.
			if (isLoaded == false)
			{
				IAcpRecordset dataSource = null;

				dataSource = RecNavToolbarExpanderButtonsPortableButton.MyRecordsetDataSource;
				if (dataSource != null)
				{
					CollectionView rec = (CollectionView)CollectionViewSource.GetDefaultView(dataSource);
					// A presenter is assigned only when the toolbar already has a recordset; a
					// toolbar without one is left with no presenter.
					RecNavToolbarExpanderButtonsPortableButton.MyDataPresenter = this.ExpanderButtonsPortableButton;
				}

				dataSource = RecNavToolbarExpanderButtonsDataButtonTable.MyRecordsetDataSource;
				if (dataSource != null)
				{
					CollectionView rec = (CollectionView)CollectionViewSource.GetDefaultView(dataSource);
					RecNavToolbarExpanderButtonsDataButtonTable.MyDataPresenter = this.ExpanderButtonsDataButtonTable;
				}

				dataSource = RecNavToolbarExpanderButtonsPortableSideUpDownArrowButton.MyRecordsetDataSource;
				if (dataSource != null)
				{
					CollectionView rec = (CollectionView)CollectionViewSource.GetDefaultView(dataSource);
					RecNavToolbarExpanderButtonsPortableSideUpDownArrowButton.MyDataPresenter = this.ExpanderButtonsPortableSideUpDownArrowButton;
				}

				AcpExpander ddd = null;
				// Only direct children of MyStackPanel that are AcpExpander are added; any other
				// child is skipped.
				foreach (var tb in MyStackPanel.Children)
				{
					ddd = tb as AcpUI.AcpExpander;
					if (ddd != null)
					{
						this.Expanders.Add(ddd);
					}
				}

				// Expanders is filled before base.OnLoaded runs, and isLoaded is set only after
				// base.OnLoaded returns.
				base.OnLoaded(sender, e);
				isLoaded = true;
			}
			// Runs on every Loaded call, not only the first, so focus goes to the first stack
			// panel child each time the page loads.
			MyStackPanel.Children[0].Focus();
		}


		public override void OnUnloaded(object sender, RoutedEventArgs e)
		{
			// These are cleared even when no setup ran, but base.OnUnloaded is called only if
			// isLoaded is true.
			RecNavToolbarExpanderButtonsPortableButton.DataContext = null;
			RecNavToolbarExpanderButtonsDataButtonTable.DataContext = null;
			RecNavToolbarExpanderButtonsPortableSideUpDownArrowButton.DataContext = null;

			RecNavToolbarExpanderButtonsPortableButton.MyDataPresenter = null;
			RecNavToolbarExpanderButtonsDataButtonTable.MyDataPresenter = null;
			RecNavToolbarExpanderButtonsPortableSideUpDownArrowButton.MyDataPresenter = null;

			if (isLoaded == true)
			{
				base.OnUnloaded(sender, e);
				isLoaded = false;
			}
		}

		public override void SetDataContext()
		{
			// Customized mode reads from the default document; every other mode, Compare included,
			// reads from FeatureManager.
			if (AppInfoManager.AppMode == SeldeTro.ApplicationMode.Customized)
			{
				this.DataContext = AppInfoManager.DefaultDocument.GetFeature(2042);
			}
			else
			{
				this.DataContext = FeatureManager.GetFeature(2042);
			}
			// In Compare mode, each toolbar gets the embedded recordset of one field of the
			// comparator's first record as its secondary source and is then resynced. If that
			// field or its embedded recordset is null, the toolbar keeps its previous secondary
			// source.
			if (AppInfoManager.AppMode == SeldeTro.ApplicationMode.Compare)
			{
				IAcpRecordset recordSet = AppInfoManager.ComparatorDocument.GetFeature(2042);

				if (recordSet != null && recordSet[0] != null && recordSet[0][10091] != null)
				{
					if (recordSet[0][10091].EmbeddedRecset != null)
					{
						this.RecNavToolbarExpanderButtonsPortableButton.MySecondaryRecordsetDataSource = recordSet[0][10091].EmbeddedRecset;
						this.RecNavToolbarExpanderButtonsPortableButton.SyncDataSources();
					}
				}
				if (recordSet != null && recordSet[0] != null && recordSet[0][10089] != null)
				{
					if (recordSet[0][10089].EmbeddedRecset != null)
					{
						this.RecNavToolbarExpanderButtonsDataButtonTable.MySecondaryRecordsetDataSource = recordSet[0][10089].EmbeddedRecset;
						this.RecNavToolbarExpanderButtonsDataButtonTable.SyncDataSources();
					}
				}
				if (recordSet != null && recordSet[0] != null && recordSet[0][10745] != null)
				{
					if (recordSet[0][10745].EmbeddedRecset != null)
					{
						this.RecNavToolbarExpanderButtonsPortableSideUpDownArrowButton.MySecondaryRecordsetDataSource = recordSet[0][10745].EmbeddedRecset;
						this.RecNavToolbarExpanderButtonsPortableSideUpDownArrowButton.SyncDataSources();
					}
				}
			}
			else
			{
				// Outside Compare mode, every secondary source is cleared, so no comparison data
				// from an earlier call remains.
				RecNavToolbarExpanderButtonsPortableButton.MySecondaryRecordsetDataSource = null;
				RecNavToolbarExpanderButtonsDataButtonTable.MySecondaryRecordsetDataSource = null;
				RecNavToolbarExpanderButtonsPortableSideUpDownArrowButton.MySecondaryRecordsetDataSource = null;
			}
		}

		/// <summary>
		/// Shared by the three toolbars; the sender's Name picks the toolbar and the record type
		/// used. Each click flips TableMode: true becomes false and false becomes true.
		/// </summary>
		private void OnModeClick(object sender, RoutedEventArgs e)
		{
			if (sender is AcpUI.AcpRecNavToolbar)
			{


				if ((sender as AcpUI.AcpRecNavToolbar).Name == "RecNavToolbarExpanderButtonsPortableButton")
				{
					// When leaving table mode with a recordset present, the default view's current
					// item is cast to this toolbar's record type, made current again, and the
					// toolbar is resynced. With a null recordset only the mode flips.
					if ((sender as AcpUI.AcpRecNavToolbar).TableMode == true)
					{
						(sender as AcpUI.AcpRecNavToolbar).TableMode = false;
						IAcpRecordset table = RecNavToolbarExpanderButtonsPortableButton.MyRecordsetDataSource;
						if (table != null)
						{
							CollectionView recSetView = (CollectionView)CollectionViewSource.GetDefaultView(table);

							PortableButtonInner currentRecord = (PortableButtonInner)recSetView.CurrentItem;
							recSetView.MoveCurrentTo(currentRecord);
							(sender as AcpUI.AcpRecNavToolbar).SyncDataSources();
						}
					}
					else
					{
						(sender as AcpUI.AcpRecNavToolbar).TableMode = true;
					}
				}
				// Same toggle for the data button table toolbar, using DataButtonInner records.
				if ((sender as AcpUI.AcpRecNavToolbar).Name == "RecNavToolbarExpanderButtonsDataButtonTable")
				{
					if ((sender as AcpUI.AcpRecNavToolbar).TableMode == true)
					{
						(sender as AcpUI.AcpRecNavToolbar).TableMode = false;
						IAcpRecordset table = RecNavToolbarExpanderButtonsDataButtonTable.MyRecordsetDataSource;
						if (table != null)
						{
							CollectionView recSetView = (CollectionView)CollectionViewSource.GetDefaultView(table);

							DataButtonInner currentRecord = (DataButtonInner)recSetView.CurrentItem;
							recSetView.MoveCurrentTo(currentRecord);
							(sender as AcpUI.AcpRecNavToolbar).SyncDataSources();
						}
					}
					else
					{
						(sender as AcpUI.AcpRecNavToolbar).TableMode = true;
					}
				}
				// Same toggle for the side up/down arrow toolbar, using
				// PortableSideUpDownArrowButtonInner records.
				if ((sender as AcpUI.AcpRecNavToolbar).Name == "RecNavToolbarExpanderButtonsPortableSideUpDownArrowButton")
				{
					if ((sender as AcpUI.AcpRecNavToolbar).TableMode == true)
					{
						(sender as AcpUI.AcpRecNavToolbar).TableMode = false;
						IAcpRecordset table = RecNavToolbarExpanderButtonsPortableSideUpDownArrowButton.MyRecordsetDataSource;
						if (table != null)
						{
							CollectionView recSetView = (CollectionView)CollectionViewSource.GetDefaultView(table);

							PortableSideUpDownArrowButtonInner currentRecord = (PortableSideUpDownArrowButtonInner)recSetView.CurrentItem;
							recSetView.MoveCurrentTo(currentRecord);
							(sender as AcpUI.AcpRecNavToolbar).SyncDataSources();
						}
					}
					else
					{
						(sender as AcpUI.AcpRecNavToolbar).TableMode = true;
					}
				}

			}
		}
	}
}
