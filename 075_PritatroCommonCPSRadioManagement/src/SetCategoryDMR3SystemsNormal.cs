/*
 * Adds a system record to the category's record set and then makes sure each RF-site child under
 * it has at least one channel record. The editor-operations singleton creates both kinds of
 * record, and child record sets are reached by the names DMR3Sites and DMR3Channels.
 */
namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    using System.Linq;
    using BL.Core.Interface;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using PCR.RadioFeatures.Consts;
    using RMCBLL;

    public class SetCategoryDMR3SystemsNormal : SetCategorNormal
    {
        public SetCategoryDMR3SystemsNormal(IRecSet recSet) : base(recSet)
        {
        }

        protected override void AddRecords(AddSetsContext context)
        {
            // A null result skips the site pass, so nothing further is added.
            IRecord dMR3SystemRecord = RMCBLLFactory.Get_EditorOperations_SingleInstance().AddOneRecord(this.RecSet);
            if (dMR3SystemRecord != null)
            {
                IRecSet recordSet = dMR3SystemRecord.GetRecSetFromSelf("DMR3Sites");
                foreach (IRecord item in recordSet)
                {
                    // Sites are told apart by the list field named by the record set's
                    // WeakTypeFieldName; only those whose value equals the RFSITE key get a
                    // channel.
                    if ((item.GetChild(recordSet.WeakTypeFieldName) as IListField).Value == SLIST_TYPE_Lov.RFSITE.Key)
                    {
                        IRecSet channels = item.GetRecSetFromSelf("DMR3Channels");
                        // A site that already has channels is left as is, so at most one channel
                        // is added per site.
                        if (!channels.Any<IRecord>())
                        {
                            RMCBLLFactory.Get_EditorOperations_SingleInstance().AddOneRecord(channels);
                        }
                    }
                }
            }
        }
    }
}
