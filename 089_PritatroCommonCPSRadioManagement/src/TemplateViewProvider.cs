using System.Collections.Generic;
using System.Diagnostics;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// This class is used for providing template items.
    /// </summary>
    public class TemplateViewProvider : IItemsProvider<TemplateBase>
    {
        /// <summary>
        /// Initialize a new instance of TemplateViewProvider class.
        /// </summary>
        public TemplateViewProvider()
        {
        }
        #region IItemsProvider Members

        /// <summary>
        /// Fetch range data.
        /// </summary>
        /// <param name="startIndex">The index of required templates.</param>
        /// <param name="length">The number of required templates.</param>
        /// <returns>The list of required templates.</returns>
        public IList<TemplateBase> FetchRange(int startIndex, int length, out int milliseconds)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();
            // The server summaries are converted in one call; the false flag differs from the true
            // passed when converting radios elsewhere.
            IList<TemplateBase> items = ModelConverter.ToUiModel(ServerAccessor.GetInstance(true).ListTemplateSummaries(startIndex, length), false);
            sw.Stop();
            milliseconds = (int)sw.ElapsedMilliseconds;
            return items;
        }

        /// <summary>
        /// Return total count
        /// </summary>
        /// <returns></returns>
        public int GetTotalCount()
        {
            // Total number of templates, which bounds the page indexes the cache will ask for.
            return ServerAccessor.GetInstance(true).GetTemplateCount();
        }

        /// <summary>
        /// Unlike the radio providers, templates get validators attached as they enter the cache.
        /// </summary>
        public void SetValidator(TemplateBase item)
        {
            UIModelValidatorFactory.SetValidator(item);
        }

        #endregion
    }
}
