/*
 * Gives a ViewCache of template-radio pairs whose items come from a TemplateRelatedRadiosProvider
 * over the template list passed in. The base constructor also receives null and 500.
 */
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class TemplateRelatedRadiosViewCache : ViewCache<TemplateRadioPair>
    {
        /// <summary>
        /// Default construction for TemplateRelatedRadiosViewCache
        /// </summary>
        public TemplateRelatedRadiosViewCache(List<TemplateBase> templateList)
            : base(new TemplateRelatedRadiosProvider(templateList), null, 500)
        {
        }
    }
}
