using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.LanguagePack
{
	///<summary>
	///Interaction logic for ImportLanguagePackView.xaml
	///</summary>
public partial class ImportLanguagePackView
{
	  ///<summary>
	  //Dependency Properties

	  //Using a DependencyProperty as the backing store for IsSelectAll.  This enables animation, styling, binding, etc...
	  ///</summary>
	  public static readonly DependencyProperty IsSelectAllProperty = DependencyProperty.Register("IsSelectAll"
		    , typeof(bool?)
		    , typeof(ImportLanguagePackView)
		    , new FrameworkPropertyMetadata(false));
	  ///<summary>
	  ///Constructor 
	  ///</summary>
	  public ImportLanguagePackView()
	  { InitializeComponent();
		  // Any change to the grid's records unchecks every row and the header, but a sort also
		  // raises this, so Datagrid_Sorting sets a flag to skip that one.
		  dgrImportLanguagePack.Records.CollectionChanged += new NotifyCollectionChangedEventHandler(Records_CollectionChanged);
		  this.dgrImportLanguagePack.Sorting += new EventHandler<SortingEventArgs>(Datagrid_Sorting);
		  return;
	    }

	  //the property for whether right header's checkbox is checked/unchecked
	  public bool? IsSelectAll
	  { get
		{ return (bool?)GetValue(IsSelectAllProperty);
		    }
		set
		{ SetValue(IsSelectAllProperty, value);
		    }
		}

	  //this event happens when right header's checkbox is clicked
	  private void HeaderCheckBox_Click(object sender, RoutedEventArgs e)
	  {
		//Active record would be null in order to exit Edit mode
		dgrImportLanguagePack.ActiveRecord = null;
		// An indeterminate header counts as checked, so clicking it selects every row.
		var isChecked = (sender as CheckBox).IsChecked.GetValueOrDefault(true);
		foreach (DataRecord r in dgrImportLanguagePack.Records)
		{
			r.SetCellValue(r.FieldLayout.Fields["Selected"], isChecked);
		}
		return;
	    }

	  /// <summary>
	  /// Set by Sorting and cleared by the next Records change, so a sort keeps the current check
	  /// marks.
	  /// </summary>
	  private bool _isSorting;
	  private void Datagrid_Sorting(object sender, SortingEventArgs e)
	  { _isSorting = true;
		 return;
	    }

	  private void Records_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
	  { if (_isSorting)
		{  _isSorting = false;
			return;
		    }

		//Exit edit mode before check about the check fields.
		dgrImportLanguagePack.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);

		foreach (DataRecord r in dgrImportLanguagePack.Records)
		{
			r.SetCellValue(r.FieldLayout.Fields["Selected"], false);
		}
		// The view model is told as well, so its selection list is cleared to match the unchecked
		// rows.
		IsSelectAll = false;
		((ImportLanguagePackViewModel)DataContext).SelectedAllCheckChangedCommand.Execute(IsSelectAll);
		return;
	    }

	  ///<summary>
	  //Hides the LanguageFamily column when the view is loaded.
	  ///</summary>
	  private void LanguagePackView_Loaded(object sender, RoutedEventArgs e)
	  {
		// Hide this column because user can't see this column.
		dgrImportLanguagePack.HideColumn("LanguageFamily");
		return;
	    }

	  ///<summary>
	  //Responses to the ValueChanged event of the XamCheckEditor.
	  ///</summary>
	  ///<param name="sender">The object where the event handler is attached.</param>
	  ///<param name="e">The event data.</param>
	  private void XamCheckEditor_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
	  {
		//Get the related record.
		var dr = ((XamCheckEditor)sender).DataContext as DataRecord;
		// Only the active row reacts, so values written by code to other rows do not recompute the
		// header; HeaderCheckBox_Click clears ActiveRecord first for this reason.
		if (false == dr.IsActive)
		{
			return;
		}

		//Start from the new value of the changed record.
		bool? isSelectAll = bool.Parse(e.NewValue.ToString());
		foreach (DataRecord languagePack in dgrImportLanguagePack.Records)
		{
			if (!(languagePack is HeaderRecord))
			{
				var itemSelected = bool.Parse(languagePack.GetCellValue(languagePack.FieldLayout.Fields["Selected"]).ToString());
				if (isSelectAll != itemSelected && languagePack != dr)
				{
					isSelectAll = null;
					break;
				}
			}
		}
		IsSelectAll = isSelectAll;
		return;
	    }
}
}
