using System.Collections.Generic;
using System.Linq;
using BL.Core.Interface;
using BL.Core.Service;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.CMDBLL.SpecialLogic
{
    /// <summary>
    /// The language and the voice announcements of an ASTRO configuration document.
    /// </summary>
    public static class Local_LPVA_Utility
    {
        /// <summary>
        /// The display language field of the document's (first) language.
        /// </summary>
        public static IListField GetLanguageBLField(IBLDocument doc)
        {
            IRecSet languageList = doc.Root.GetRecSetOfTopLevel("Language")[0].GetRecSetByAbsOrRelPath("LanguageList");
            return languageList[0].GetField("DispMenuAdvancedLanguageSelection_A8386") as IListField;
        }

        /// <summary>
        /// Puts the content of the voice announcement packages into the document's announcement
        /// list, by file name (ignoring case). An empty list first gets one announcement per
        /// package; a listed announcement without a package is left as it is.
        /// </summary>
        public static void PopulateVAContent2Doc(IBLDocument doc, Dictionary<Package, byte[]> vaContent)
        {
            IRecSet vaWide = doc.Root.GetRecSetOfTopLevel("VoiceAnnouncementWide");
            if (vaWide == null || vaWide.TotalNum == 0 || vaContent == null)
            {
                return;
            }

            IRecSet vaList = vaWide[0].GetRecSetFromSelf("VoiceAnnouncementList");
            if (vaList.TotalNum == 0)
            {
                try
                {
                    DocumentFactorySingleTon.Factory.BeginConstructDocument(doc);
                    foreach (Package va in vaContent.Keys)
                    {
                        vaList.AppendRecordWoChildSet().GetField("VoiceFileName_A21220").SetFieldValue(va.PackageName);
                    }
                }
                finally
                {
                    DocumentFactorySingleTon.Factory.BeginEditDocument(doc);
                }
            }

            foreach (IRecord va in vaList)
            {
                string name = (va.GetField("VoiceFileName_A21220") as IStrField).Value.ToUpperInvariant();
                byte[] content = vaContent.FirstOrDefault(item => item.Key.PackageName.ToUpperInvariant() == name).Value;
                if (content != null)
                {
                    (va.GetField("VoiceFileDataInfo_A21213") as IBinaryField).BinValue = content;
                }
            }
        }
    }
}
