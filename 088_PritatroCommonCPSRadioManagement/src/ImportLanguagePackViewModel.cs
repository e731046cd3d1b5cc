using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;

namespace Pritatro.CommonCPS.RadioManagement.LanguagePack
{
	///<summary>
	//View model of the import language pack dialog, inherits from PopoupViewModelBase.
	///</summary>
public class ImportLanguagePackViewModel : PopoupViewModelBase
{
	///<summary>
	///Constructor 
	///</summary>
	public ImportLanguagePackViewModel(IEventAggregator eventAggregator, ICommandHandler commandHandler, ImportLanguagePackContext importLanguagePackContext)
		   : base(eventAggregator, commandHandler)
	{
		//Init
		ImportLanguagePackContext = importLanguagePackContext;
		// Every change to the selection clears the error text and re-queries whether Import can
		// run.
		ImportLanguagePackContext.SelectedLanguagePacks.CollectionChanged += this.SelectedLanguagePacks_CollectionChanged;

		//Init the commands
		ImportLanguagePackCommand = new DelegateCommand(ImportLanguagePack, CanImportLanguagePack);
		FieldCheckChangedCommand = new DelegateCommand<object[]>(FieldCheckChanged);
		SelectedAllCheckChangedCommand = new DelegateCommand<object>(SelectedAllCheckChanged);

		//Handle ImportLanguagePackContext and ImportLanguagePackView events
		ImportLanguagePackContext.PropertyChanged += this.ImportLanguagePackContext_PropertyChanged;
		return;
	    }

	///<summary>
	///Gets the ImportLanguagePackContext.
	///</summary>
	public ImportLanguagePackContext ImportLanguagePackContext { get; private set; }

	///<summary>
	///Gets the ImportLanguagePack command.
	///</summary>
	public DelegateCommand ImportLanguagePackCommand { get; private set; }

	///<summary>
	///Gets the FieldCheckChanged command.
	///</summary>
	public DelegateCommand<object[]> FieldCheckChangedCommand { get; private set; }

	///<summary>
	///Gets the SelectedAllCheckChanged command.
	///</summary>
	public DelegateCommand<object> SelectedAllCheckChangedCommand { get; private set; }

	///<summary>
	///Event method for FieldCheckChanged  event.
	///</summary>
	///<param name="paras">The record and its check state.</param>
	private void FieldCheckChanged(object[] paras)
	{
		// Get the parameters.
		var record = paras[0] as ImportedLanguagePack;
		// paras must hold the record first and its check state second; a second item that is not a
		// bool throws.
		var isChecked = (bool)paras[1];

		// Select the language pack or not.
		if (isChecked)
		{
			ImportLanguagePackContext.SelectedLanguagePacks.Remove(record);
		}
		else
		{
			ImportLanguagePackContext.SelectedLanguagePacks.Add(record);
		}
		return;
	}

	///<summary>
	///Event method for ImportLanguagePackCommand event.
	///</summary>
	private void ImportLanguagePack()
	{
		// The dialog closes only when the import command returns without throwing; otherwise it
		// stays open and shows the error text.
		try
		{  //Invole import LanguagePack command.
			CommandHandler.ImportLanguagePackCommand.Execute(new object[] { ImportLanguagePackContext });
			//Close this dialog.
			base.CloseCommand.Execute();
		}
		catch (Exception ex)
		{   ImportLanguagePackContext.ExceptionMessage = ExceptionHandler.Receive(ex, false, false);
		}
	}

	///<summary>
	///Event method for SelectedAllCheckChanged event.
	///</summary>
	///<param name="parameters">The object where the event handler is attached.</param>
	private void SelectedAllCheckChanged(object parameters)
	{
		//Parameter is either the select-all state or the header state with the grid records.
		var originalParameter = parameters as object[];
		// A plain bool? comes from the view's reset, and an object[] carries the header state plus
		// the grid records. False or null clears the selection in both forms.
		if (null == originalParameter)
		{
			if ((bool?)parameters == true)
			{
				// Each Add raises CollectionChanged, so the error is cleared and CanExecute
				// re-queried once per pack.
				foreach (ImportedLanguagePack language in ImportLanguagePackContext.LanguagePacks)
				{
					ImportLanguagePackContext.SelectedLanguagePacks.Add(language);
				}
			}
			else
			{
				ImportLanguagePackContext.SelectedLanguagePacks.Clear();
			}
		}
		else
		{
			//Check: (Check/Uncheck) Header.
			var isChecked = (bool?)originalParameter[0];
			var gridRecords = originalParameter[1] as List<UIModelBase>;
			if (isChecked == true)
			{
				foreach (UIModelBase record in gridRecords)
				{
					ImportLanguagePackContext.SelectedLanguagePacks.Add(record as ImportedLanguagePack);
				}
			}
			else
			{
				ImportLanguagePackContext.SelectedLanguagePacks.Clear();
			}
		}
	}

	///<summary>
	///Determines whether [can import LanguagePack]. 
	///</summary>
	///<returns>Return result of the command CanExecute.</returns>
	private bool CanImportLanguagePack()
	{
		// An exception from CanExecute is reported and treated as not executable, so the Import
		// button is disabled instead of the error escaping.
		try
		{
			return CommandHandler.ImportLanguagePackCommand.CanExecute(new object[] { ImportLanguagePackContext });
		}
		catch (Exception ex)
		{
			ExceptionHandler.Receive(ex, false, false);
			return false;
		}
	}

	///<summary>
	///Event method for SelectedLanguagePacks collection changed.
	///</summary>
	///<param name="sender">The object where the event handler is attached.</param>
	///<param name="e">The event data.</param>
	private void SelectedLanguagePacks_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
	{
		//Base Item is duplicated but Else will in Scenario if User didn't Import anything it shows duplicate message and then
		// he will try to import new software patch again the previous error message will be there and he assumes its
		// for current import and would not be imported for life cycle of the app, to avoid this Error message is reset as Empty.
		ImportLanguagePackContext.ExceptionMessage = string.Empty;

		//To allow for the execution of the import Command
		ImportLanguagePackCommand.RaiseCanExecuteChanged();
	}

	///<summary>
	///Responses to the ImportLanguagePackContext PropertyChanged event.
	///</summary>
	///<param name="sender">The object where the event handler is attached.</param>
	///<param name="e">The event data.</param>
	private void ImportLanguagePackContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
	{
		//Do not handle this message property changed
		if (e.PropertyName == "ExceptionMessage")
		{
			// If setting ExceptionMessage raises PropertyChanged, handling it here would clear the
			// message as soon as it is set, including the one from ImportLanguagePack.
			return;
		}

		// Clear error message.
		ImportLanguagePackContext.ExceptionMessage = string.Empty;

		//Update Command to allow for it to be clicked
		ImportLanguagePackCommand.RaiseCanExecuteChanged();
	}
}
}
