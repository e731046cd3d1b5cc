using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// This class is used to load part Template to UI
    /// </summary>
    public class TemplateViewCache : ViewCache<TemplateBase>
    {
        /// <summary>
        /// Default construction for TemplateViewCache
        /// </summary>
        public TemplateViewCache()
            : base(new TemplateViewProvider(), null, 500)
        {
        }
    }
}
