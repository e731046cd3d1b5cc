/*
 * Supplies pages of radios that reference one template to a view cache. FetchRange asks the server
 * accessor for a slice of referenced radios and wraps each one in a RadioOption, and GetTotalCount
 * asks for the count of radios referencing the same template. The template id is set once in the
 * constructor, and both calls use it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.ViewCache;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// This class is used to provide items for cache
    /// </summary>
    public class TemplateReferencedRadioProvider : IItemsProvider<RadioOption>
    {
        private Guid templateId = Guid.Empty;

        public TemplateReferencedRadioProvider(Guid templateUuid)
        {
            templateId = templateUuid;
        }

        #region IItemsProvider Members

        /// <summary>
        /// Fetch entities from db
        /// </summary>
        /// <param name="startIndex"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public IList<RadioOption> FetchRange(int startIndex, int length, out int milliseconds)
        {
            // The stopwatch covers both the server call and the conversion loop, and the elapsed
            // time goes back through milliseconds. That out parameter is set to 0 before the call.
            Stopwatch sw = new Stopwatch();
            milliseconds = 0;
            sw.Start();
            List<Radio> dataList = ServerAccessor.GetInstance(true).GetReferencedRadioList(templateId, startIndex, length, false);

            List<RadioOption> result = new List<RadioOption>();
            foreach (Radio radio in dataList)
            {
                RadioOption option = new RadioOption();
                option.SerialNumber = radio.SerialNumber;
                // Every option this provider builds starts out with Option set to true.
                option.Option = true;
                option.InnerRadio = ModelConverter.ToUiModel(radio, true);
                result.Add(option);
            }

            sw.Stop();
            milliseconds = (int)sw.ElapsedMilliseconds;

            return result;
        }

        /// <summary>
        /// Get the number of referenced radios based on the specified template's UPID
        /// </summary>
        /// <returns>The number of radios</returns>
        public int GetTotalCount()
        {
            // The single id is wrapped in a one-element list because the count call takes a list
            // of template ids.
            return ServerAccessor.GetInstance(true).GetReferencedRadiosCount(new List<Guid> { templateId }, false);
        }

        /// <summary>
        /// No validator is attached to options from this provider.
        /// </summary>
        public void SetValidator(RadioOption item)
        {
        }

        #endregion
    }
}
