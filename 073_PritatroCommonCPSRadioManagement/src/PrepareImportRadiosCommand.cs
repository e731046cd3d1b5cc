/*
 * Builds an ImportRadiosContext for importing radio files into a group and opens the import
 * dialog. File names come from a second parameter, or otherwise from an open-file dialog. Override
 * options are preset only when the radio service reports that import is initialized and a binary
 * has been generated. Each file gets a FilePassword entry with a null password.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using System.IO;
using Group = Pritatro.CommonCPS.RadioManagement.UIModels.Group;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
	internal class PrepareImportRadiosCommand : CommandBase
	{
		#region Methods


		public override bool CanExecute(params object[] paras)
		{
            // For the WAPX family, import is allowed only in maintenance mode; every other family
            // is always allowed.
            if (RuntimeInfo.ProductFamily == ProductFamily.WAPX && !RuntimeInfo.IsMaintenanceMode)
            {
                return false;
            }
            return true;
		}

		protected override object ExecuteCmd(params object[] paras)
		{
			Group group = paras[0] as Group;
			// An empty group ID is passed to the context as null.
			Guid? groupID = group.ID != Guid.Empty ? group.ID : null;

			IList<string> fileNames ;
			IInteraction iInteraction = InteractionFactory.GetInstance();
			String[] files = null;
			// With exactly two parameters, the second must be a List<string>; the cast throws
			// otherwise, and the file dialog is skipped.
			if (paras.Length == 2)
			{
				files = ((List<string>)paras[1]).ToArray();
			}
			else
			{
				files = iInteraction.ShowOpenFileDialogForImportRadios();
			}
			// A cancelled or empty selection shows nothing.
			if (files != null && files.Length > 0)
			{
				fileNames = files.ToList();


				ImportRadiosContext context = new ImportRadiosContext
				{
					OverrideOption = null,
					GroupID = groupID,
					FileNames = fileNames.ToArray()
				};

				bool isBinaryGenerated = false;
				bool isInitialized = SharedServices.ServiceContainer.Instance.RadioService.IsInitializeImportRadio(out isBinaryGenerated);
				// Both flags must be true. Otherwise OverrideOption stays null and the editable
				// flags keep their defaults.
				if (isInitialized && isBinaryGenerated)
				{
					context.IsAlwaysOverrideEditable = true;
					context.IsNeverOverrideEditable = true;
					context.IsOverrideWhenFlashcodeNotChangedEditable = true;
					context.OverrideOption = OverwriteOption.Always;
				}



				context.Validator = new ImportRadioContextValidator();
				ObservableCollection<FilePassword> filePass = new ObservableCollection<FilePassword>();
				foreach (string fileName in fileNames)
				{
					FilePassword fp = new FilePassword();
					fp.Password = null;
					// Only the name without directory or extension is kept, so two paths with the
					// same base name get identical entries.
					fp.FileName = Path.GetFileNameWithoutExtension(fileName);
					filePass.Add(fp);
				}

				context.FilePasswords = filePass;

				iInteraction.ShowImportRadiosDialog(context);
			}
			// Always null, whether or not the dialog was shown.
			return null;

			#endregion Methods
		}
	}
}
