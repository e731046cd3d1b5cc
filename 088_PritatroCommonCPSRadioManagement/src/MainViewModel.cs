using System;
using System.ComponentModel.Composition;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.PackageBase;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.Events;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;

namespace Pritatro.CommonCPS.RadioManagement.LanguagePack
{
	///<summary>
	//MainViewModel inherits from PackageMainViewModelBase<LanguagePack>
	///</summary>
[Export]
public class MainViewModel : PackageMainViewModelBase<UIModels.LanguagePack>
{
	///<summary>
	///Constructor 
	///</summary>
	[ImportingConstructor]
	public MainViewModel(IEventAggregator eventAggregator)
	   :base( eventAggregator, PackageType.LanguagePack, "LanguagePack" )
	{
		//Set and init Command Proxy
		CommandProxy.DeleteLanguagePacksCommand = new DelegateCommand(DeleteLanguagePacks, CanDeletePackages);
		// Both commands are stored on CommandProxy rather than this class; CanExecute is
		// re-queried after deletes and selection changes.
		CommandProxy.PrepareImportLanguagePacksCommand = new DelegateCommand(PrepareImportPackages, CanPrepareImportPackages);
		
		//Init interaction request
		this.ShowImportLanguagePackDialogRequest = new InteractionRequest<ImportLanguagePackViewModel>();

		// Subscribe to the event
		EventAggregator.GetEvent<ShowImportLanguagePackDialogRequestedEvent>().Subscribe(OnShowImportLanguagePackDialogRequested);
	}


	///<summary>
	//ShowImportLanguagePackDialogRequest gets the show Import LanguagePack dialog request via the prism interaction request.
	///</summary>
	public InteractionRequest<ImportLanguagePackViewModel> ShowImportLanguagePackDialogRequest
	{ get;private set;}

	///<summary>
	//Deletes the selected language packs.
	///</summary>
	private void DeleteLanguagePacks()
	{  //Deletes the Language package
		// CanExecute is re-queried afterwards, so the Delete button state follows the list once
		// packs are removed.
		DeletePackages();
		//Raise the event to set the Deleted Commmand property
		CommandProxy.DeleteLanguagePacksCommand.RaiseCanExecuteChanged();
		return;
	}

	///<summary>
	//Handler for the ShowImportLanguagePackDialogRequest to invoke the ImportLanguagePack dialog.
	///</summary>
	///<param name="importLanguagePackContext">The context of the import dialog.</param>
	private void OnShowImportLanguagePackDialogRequested(ImportLanguagePackContext importLanguagePackContext)
	{
		//Use interaction request to show the dialog view 
		var importLanguagePackViewModel = new ImportLanguagePackViewModel(EventAggregator, ServiceProxy.CommandHandler, importLanguagePackContext);
		importLanguagePackViewModel.Title = ResourceRepository.Resources.RMC_PM_ImportLanguagePacks;
		ShowImportLanguagePackDialogRequest.Raise(importLanguagePackViewModel);
		return;
	}

	///<summary>
	///When Selected Items Collection Changed and raise DeleteCommand changed
	///</summary>
	protected override void OnSelectedItemsCollectionChanged()
	{  //Super-Class implementation
		// Base handling runs first; the Delete command then re-queries CanExecute against the new
		// selection.
		base.OnSelectedItemsCollectionChanged();
		CommandProxy.DeleteLanguagePacksCommand.RaiseCanExecuteChanged();
		return;
	}

	///<summary>
	///Loads the language packs.
	///</summary>
	protected override void LoadPackages()
	{
		try
		{  //Load the language packs
			// Items is only assigned after the service returns, so on failure the error is
			// reported and the previous list stays.
			Items = System.Windows.Data.CollectionViewSource.GetDefaultView(ServiceProxy.LocalService.GetLanguagePackages());
		}
		catch (Exception ex)
		{
			ExceptionHandler.Receive(ex, true);
		}
	}
}
}
