/*
 * Supplies the TELTERA radio information category to the shared RadioInfoSetBuilder logic by
 * overriding its name property and its extension-field hook.
 */
using Microsoft.Practices.Prism;
using RMCBLL;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using BLFactory = RMCBLL.RMCBLLFactory;
using CPS = Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// Builder for the TELTERA radio information set category.
    /// </summary>
    internal class TelteraRadioInfoSetBuilder : RadioInfoSetBuilder
    {
        /// <summary>
        /// The category name comes from ConfigEditorConst.TELTERARadioInformation.
        /// </summary>
        protected override string SetCategoryName
        {
            get
            {
                return ConfigEditorConst.TELTERARadioInformation;
            }
        }

        /// <summary>
        /// The hook adds nothing, so result keeps only the fields it already holds when called, and
        /// configRecSet is not read.
        /// </summary>
        protected override void AddExtFields(BL.Core.Interface.IRecSet configRecSet, FieldCollection result)
        {
           

        }

    }
}
