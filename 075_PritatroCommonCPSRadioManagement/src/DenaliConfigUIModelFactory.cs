using BL.Core.Interface;
using BL.Compile.Interface;

using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{    
    /// <summary>
    /// Adds an app-list embedded set on top of the Astro factory; every other set name falls
    /// through to the base factory.
    /// </summary>
    internal class DenaliConfigUIModelFactory : AstroConfigUIModelFactory
    {
        /// <summary>
        /// Create a UI set based on the specified BL.
        /// </summary>
        /// <param name="recSet"></param>
        /// <param name="isTelePort"></param>
        /// <param name="isLockConfig"></param>
        /// <returns>The UIModel</returns>
        public override SetCategoryOpBase CreateEmbeddedSetCategory(IRecSet recSet, bool isTelePort, bool isLockConfig)
        {
            // Only the set named exactly "ApkApplicationList" gets the app category; the match is
            // case-sensitive.
            if (recSet.Name == "ApkApplicationList")
            {
                // The four strings are the field names this category reads for label, version
                // name, app name and version code.
                SetCategoryOpBase newUIModel = new SetCategoryApp(recSet, "AppLabel", "VersionName", "AppName", "VersionCode");
                newUIModel.IsTopSet = false;

                // Set the property
                newUIModel.Editable = isLockConfig;
                // Mode flags are set before SetEmbeddedSetInfo runs, so that call sees the final
                // values.
                newUIModel.TelePortMode = isTelePort;

                SetEmbeddedSetInfo(newUIModel);

				//To sort the sets according to the names.
                SetSortProperty(newUIModel);
                // Unlike the base path, this category is sorted by name after it is set up.
                return newUIModel;
            }
            else
            {
                return base.CreateEmbeddedSetCategory(recSet, isTelePort, isLockConfig);
            }
        }
    }
}
