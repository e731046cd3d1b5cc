using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Writes each selected WhiteList set of the configuration to the file the user names, in
    /// the form ImportConfigWhiteListCommand reads: a msiApplicationWhitelist element with one
    /// package element per record of the set's "WhiteApp" collection.
    /// </summary>
    class ExportConfigWhiteListCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            IList<Set> sets = paras[0] as IList<Set>;
            return sets != null && sets.Count > 0;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            foreach (Set set in ((IList<Set>)paras[0]).ToList())
            {
                string file = InteractionFactory.GetInstance().ShowSaveFileDialogForExportWhiteList(set.Name);
                if (string.IsNullOrEmpty(file))
                {
                    continue;
                }

                SetCategory whiteApp = ((CollectionField)set.Fields.FirstOrDefault(f => f.Name == "WhiteApp")).SetCategory;
                XElement whiteList = new XElement("msiApplicationWhitelist");
                for (int i = 0; i < whiteApp.RecSet.TotalNum; i++)
                {
                    whiteList.Add(ConfigEditorUtility.ToWhiteAppElement(whiteApp.RecSet[i]));
                }

                new XDocument(whiteList).Save(file);
            }

            return true;
        }
    }
}
