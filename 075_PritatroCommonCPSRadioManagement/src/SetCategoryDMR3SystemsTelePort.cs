/*
 * Creates a new top-level document in set mode for this category, wraps it in a TelePort set,
 * seeds each RF site with one channel if it has none, names the set and makes it active. The site
 * pass matches SetCategoryDMR3SystemsNormal's, but it starts from the new document's top record
 * instead of adding a record to the category's record set.
 */
namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    using System.Linq;
    using BL.Core.Interface;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using PCR.RadioFeatures.Consts;
    using RMCBLL;

    internal class SetCategoryDMR3SystemsTelePort : SetCategoryTelePortTop
    {
        public override void AddOneSet(AddSetsContext context = null)
        {
            IBLDocument newBLDoc = RMCBLLFactory.Get_EditorOperations_SingleInstance().NewOneTopRecordInSetMode(this.Name, ConfigEditorUtility.CurPacType);
            // The document is flagged modified before the set model is built from it.
            newBLDoc.SetModifyFlag();
            Set set = ConfigModelBuilder.BuildTelePortSet(newBLDoc);
            IRecord dMR3SystemRecord = ConfigEditorUtility.GetTelePortTopRecord(newBLDoc);
            if (dMR3SystemRecord != null)
            {
                IRecSet recordSet = dMR3SystemRecord.GetRecSetFromSelf("DMR3Sites");
                foreach (IRecord item in recordSet)
                {
                    if ((item.GetChild(recordSet.WeakTypeFieldName) as IListField).Value == SLIST_TYPE_Lov.RFSITE.Key)
                    {
                        IRecSet channels = item.GetRecSetFromSelf("DMR3Channels");
                        if (!channels.Any<IRecord>())
                        {
                            RMCBLLFactory.Get_EditorOperations_SingleInstance().AddOneRecord(channels);
                        }
                    }
                }
            }
            // InitAddedSetName gets the top record's own record set and a count of 1; the set's
            // name is then read from the SetName field of that record set's first entry, so naming
            // has to run first.
            this.InitAddedSetName(dMR3SystemRecord.RecSet, 1);
            set.Name = BLLIFieldStrValueExtention.StrValue((dMR3SystemRecord.RecSet[0] as INodeSet)[ConfigEditorConst.SetName]);
            this.ActiveSet = set;
        }
    }
}
