/*
 * Code-behind for the voice announcement list page. It binds the page and its record navigation
 * toolbar to feature 2300: from the default document in Edit mode, or from FeatureManager
 * otherwise. In Compare mode it adds the comparator document's feature as a secondary source.
 * OnLoaded and OnUnloaded share isLoaded so base load and unload logic run once per cycle. The
 * toolbar handlers copy multi-added file names into static fields on VoiceAnnouncementListRecSet,
 * and a mode click navigates to the recordset's page.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using AcpBusinessLayer;
using AcpUI;
using AcpUILib;
using CommonResources;
using AcpUI.Common;
using SeldeTro;

namespace SpecialFeatures.VoiceAnnouncements.List
{
	/// <summary>
	/// Interaction logic for VoiceAnnouncementListPage.xaml
	/// </summary>
	public partial class VoiceAnnouncementListPage : AcpPageFeature
	{
		#region Constructor

		/// <summary>
		/// OnModeClick compares this with the sender's Name, so it must match the toolbar's Name.
		/// </summary>
		private const string RecNavToolbarPageVoiceAnnouncementListName = "RecNavToolbarPageVoiceAnnouncementList";
		public VoiceAnnouncementListPage()
		{
			try
			{
				this.InitializeComponent();
			}
			catch (Exception)
			{
			}
			Utility.SetDirection(this);
		}

		#endregion
		/// <summary>
		/// Set by OnLoaded and cleared by OnUnloaded, so neither base call runs twice in a row.
		/// </summary>
		bool isLoaded = false;

		#region Event Handler

		public override void OnLoaded(object sender, RoutedEventArgs e)
		{
			if (!isLoaded)
			{
				AcpExpander sectionExpander = null;
				foreach (object child in MyStackPanel.Children)
				{
					sectionExpander = child as AcpExpander;

					if (sectionExpander != null)
					{
						this.Expanders.Add(sectionExpander);
					}
				}
				// Assumes the panel has at least one child. Focus goes to that child whether or
				// not it is an expander.
				this.MyStackPanel.Children[0].Focus();

				base.OnLoaded(sender, e);
				isLoaded = true;
			}
		}

		/// <summary>
		/// on multiselect clicking button showing listbox window
		/// </summary>
		private List<String> AcpVoiceAnnRecNavToolBar_customSelectVAFileDialog(SelectionMode selectionMode)
		{
			CustomVASelectWindow cusSelWin = new CustomVASelectWindow();
			cusSelWin.VAFileListBoxSelectionMethod = selectionMode;
			var mainWindow = Application.Current.MainWindow;
			cusSelWin.Owner = mainWindow;
			if (cusSelWin.ShowDialog() == true)
			{
				return cusSelWin.SelectedVAFiles;
				
			}
			return null;
		}
		public override void OnUnloaded(object sender, RoutedEventArgs e)
		{
			// These two are cleared on every unload, even when isLoaded is already false.
			this.RecNavToolbarPageVoiceAnnouncementList.DataContext = null;
			this.RecNavToolbarPageVoiceAnnouncementList.MyDataPresenter = null;
			if (isLoaded)
			{
				base.OnUnloaded(sender, e);
				isLoaded = false;
			}
		}
		#endregion
		#region Change Context

		public override void SetDataContext()
		{
			this.MyBaseRecNavToolbar = this.RecNavToolbarPageVoiceAnnouncementList; 
			if (AppInfoManager.AppMode == ApplicationMode.Edit)
			{
				this.DataContext = AppInfoManager.DefaultDocument.GetFeature(2300);
			}
			else
			{
				this.DataContext = FeatureManager.GetFeature(2300);
			}
			this.RecNavToolbarPageVoiceAnnouncementList.DataContext = (IAcpRecordset)this.DataContext;
			// In Compare mode, the comparator document's feature 2300 backs the compare group box
			// and becomes the toolbar's secondary source before SyncDataSources. Other modes clear
			// the secondary source.
			if (AppInfoManager.AppMode == ApplicationMode.Compare)
			{
				
				object secondryPageContext = AppInfoManager.ComparatorDocument.GetFeature(2300);
				this.CompGrpBoxExpanderVoiceAnnouncementGeneralPseudo0.DataContext = secondryPageContext;
				this.RecNavToolbarPageVoiceAnnouncementList.DataContext = (IAcpRecordset)this.DataContext;
				((IAcpRecNavToolbar)this.RecNavToolbarPageVoiceAnnouncementList).MySecondaryRecordsetDataSource = (IAcpRecordset)secondryPageContext;
				((IAcpRecNavToolbar)this.RecNavToolbarPageVoiceAnnouncementList).SyncDataSources();

			}
			else
			{
				((IAcpRecNavToolbar)this.RecNavToolbarPageVoiceAnnouncementList).MySecondaryRecordsetDataSource = null;
			}
		}

		#endregion
		#region Control Events

		private void OnMultiAddClick(object sender, RoutedEventArgs e)
		{
			if(sender is AcpVoiceAnnRecNavToolBar)
			{
				var voiceRecNavToolBar = sender as AcpVoiceAnnRecNavToolBar;
				// The count is reset on every multi-add click. If VoiceAnnFiles is null, the
				// previous voiceFiles array stays in place.
				VoiceAnnouncementListRecSet.vaCount = 0;
				if (voiceRecNavToolBar.VoiceAnnFiles != null)
				{
					if (VoiceAnnouncementListRecSet.voiceFiles == null)
					{
						VoiceAnnouncementListRecSet.voiceFiles = new string[voiceRecNavToolBar.VoiceAnnFiles.Length];
					}
					else
					{
						VoiceAnnouncementListRecSet.voiceFiles = null;
						VoiceAnnouncementListRecSet.voiceFiles = new string[voiceRecNavToolBar.VoiceAnnFiles.Length];
					}
					// A fresh array sized to the selection receives the names; for example, 3
					// files give a length-3 array.
					voiceRecNavToolBar.VoiceAnnFiles.CopyTo(VoiceAnnouncementListRecSet.voiceFiles, 0);
				}
			}
		}

		private void OnModeClick(object sender, RoutedEventArgs e)
		{
			if (sender is AcpRecNavToolbar)
			{
				// Navigation happens only for this page's own toolbar, and only when it has a
				// recordset.
				if (((AcpRecNavToolbar)sender).Name == RecNavToolbarPageVoiceAnnouncementListName)
				{
					IAcpRecordset mySource = this.RecNavToolbarPageVoiceAnnouncementList.MyRecordsetDataSource;
					if (mySource != null)
					{
						this.NavigationService.Navigate(new Uri(mySource.UIPagePath, UriKind.RelativeOrAbsolute));
					}
				}
			}
		}
		#endregion
	}
}
