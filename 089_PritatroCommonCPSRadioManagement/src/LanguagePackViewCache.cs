/*
 * Binds the generic package view cache to the language pack package type, without a filter.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class LanguagePackViewCache : PackageViewCache<LanguagePack>
    {
        public LanguagePackViewCache() : base(Server.EntityModel.PackageType.LANGUAGE_PACK) { }
    }
}
