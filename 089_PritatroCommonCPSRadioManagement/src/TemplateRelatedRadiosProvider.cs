/*
 * Supplies pages of template-radio pairs for several templates to a view cache. FetchRange sends
 * all the template ids to the data provider service for a slice. It then matches each returned
 * entry to its template by id, turns any exception data into an error message, and converts the
 * radio if there is one. GetTotalCount counts over the same id list. The template list is kept by
 * reference from the constructor, so its contents at call time decide both queries.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// This class is used to provide items for cache
    /// </summary>
    public class TemplateRelatedRadiosProvider : IItemsProvider<TemplateRadioPair>
    {
        private List<TemplateBase> templateList;

        public TemplateRelatedRadiosProvider(List<TemplateBase> templateList)
        {
            this.templateList = templateList;
        }

        #region IItemsProvider Members

        /// <summary>
        /// Fetch some refenced radios from DB
        /// </summary>
        /// <param name="startIndex"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public IList<TemplateRadioPair> FetchRange(int startIndex, int length, out int milliseconds)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();

            var refRdios = ServiceContainer.Instance.DataProviderService.GetReferencedRadios(templateList.Select(p => p.TemplateID).ToList(), startIndex, length);

            var result = new List<TemplateRadioPair>();
            foreach (var summary in refRdios)
            {
                // First throws if no template in the list has the entry's Uuid, so every returned
                // entry must belong to one of the templates passed in.
                var templateUI = templateList.First(p => p.TemplateID == summary.Key.Uuid);
                string errorMsg = string.Empty;
                // An entry with exception data still yields a pair. Its error code text and
                // parameters become the message, and otherwise errorMsg stays empty.
                if (summary.Key.ExceptionData != null)
                {
                    errorMsg = Pritatro.CommonCPS.ResourceRepository.ResourceHelper.GetCommonErrorMessageByID(summary.Key.ExceptionData.ErrorCode.ToString(), summary.Key.ExceptionData.Paramters);
                }

                // A null radio gives a pair with a null radio instead of being skipped, so each
                // returned entry yields exactly one pair.
                var radioUI = summary.Value == null ? null : ModelConverter.ToUiModel(summary.Value, true);

                var pairUI = new TemplateRadioPair(templateUI, radioUI, errorMsg);
                result.Add(pairUI);
            }

            sw.Stop();
            milliseconds = (int)sw.ElapsedMilliseconds;

            return result;
        }

        public int GetTotalCount()
        {
            return ServiceContainer.Instance.DataProviderService.GetReferencedRadiosCount(templateList.Select(p => p.TemplateID).ToList());
        }

        /// <summary>
        /// the pair data only have template info and radio serial number
        /// the full radio info will load from DB
        /// </summary>
        /// <param name="pair"></param>
        public void SetValidator(TemplateRadioPair pair)
        {
        }
        #endregion
    }
}
