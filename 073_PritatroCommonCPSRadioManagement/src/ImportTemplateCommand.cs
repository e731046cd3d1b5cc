/*
 * Starts a template import from an import context and returns the batch op it ran. A shared
 * password, when set, overrides every per-file password. The file list becomes an
 * ImportTemplateBatchOp, which is run through the base command's batch execution.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Import Templates Command
    /// </summary>
    internal class ImportTemplateCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            // An absent or empty argument array is rejected before the context is read.
            if (paras == null || paras.Count() <= 0)
            {
                throw new ArgumentNullException();
            }

            ImportTemplatesContext context = paras[0] as ImportTemplatesContext;
            var filePasswords = context.FilePasswords;
            // A non-empty shared password is copied onto each FilePassword entry, so one password
            // covers all selected files.
            if (!string.IsNullOrEmpty(context.Password))
            {
                foreach (var pwd in filePasswords)
                {
                    pwd.Password = context.Password;
                }
            }
            if (context.FileNames != null)
            {
                IList<string> filenames = context.FileNames.ToList();
                // A batch op is built and returned only when at least one file name is present. An
                // empty FileNames array falls through to null, just like a null one.
                if (filenames.Count() > 0)
                {
                    ImportTemplateBatchOp bops = null;
                    bops = new ImportTemplateBatchOp(filenames, filePasswords);
                    this.ExecuteBatchOp(bops);
                    return bops;
                }
            }
            return null;
        }
    }
}
