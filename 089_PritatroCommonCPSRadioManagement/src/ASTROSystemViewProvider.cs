/*
 * Supplies pages of AstroSystem rows for a group to a ViewCache, fetching radio system summaries
 * from the shared server accessor and converting each one to a UI model. FetchRange reads one page
 * by start index and length, folds in subgroup rows on the first page, and reports the elapsed
 * time. GetTotalCount asks the server for the group's count in a separate call, and SetValidator
 * passes each item to the validator factory.
 */
using Pritatro.Common.LogUtility.PerformanceMeasurement;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class ASTROSystemViewProvider : IItemsProvider<AstroSystem>
    {
        private Guid? groupId;
        public ASTROSystemViewProvider(Guid? groupId)
        {
            this.groupId = groupId;
        }
        #region IItemsProvider<AstroSystem> Members
        public IList<AstroSystem> FetchRange(int startIndex, int length, out int milliseconds)
        {
            // The reported milliseconds cover the server call, the conversion and any subgroup
            // work, not only the page query.
            Stopwatch st = Stopwatch.StartNew();
            List<AstroSystem> radios = new List<AstroSystem>();
            using (PerformanceMeasure.StartNewAutomatic(new OperationInfo(OperationType.Ui, "Radio Systems")))
            {
                IList<APXRadioSystemSummary> summaries = Pritatro.CommonCPS.RadioManagement.SharedServices.ServerAccessor.GetInstance().ListAllRadioSystems(groupId, startIndex, length);
                radios.AddRange(summaries.Select(x => ModelConverter.ToUiModel(x)));

                // Subgroup rows are added once, after the group's own rows on the first page, using a
                // provider built for each subgroup.
                if (startIndex == 0)
                {
                    // The factory lets the utility build a provider of this same type for each
                    // subgroup id. The flag that ProcessSubgroups returns is not used here.
                    LocalServiceUtility.ProcessSubgroups(groupId, radios, subgroupId => new ASTROSystemViewProvider(subgroupId));
                }
            }
            st.Stop();
            milliseconds = (int)st.ElapsedMilliseconds;
            return radios;

        }

        public int GetTotalCount()
        {
            return Pritatro.CommonCPS.RadioManagement.SharedServices.ServerAccessor.GetInstance().GetAllRadioSystemSummariesCount(groupId);
        }

        public void SetValidator(AstroSystem item)
        {
            UIModelValidatorFactory.SetValidator(item);
        }
        #endregion IItemsProvider<AstroSystem> Members
    }
}
