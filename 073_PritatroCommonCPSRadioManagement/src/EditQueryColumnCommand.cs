
/*
 * Applies one column edit to a query through LocalService.EditQueryColumn and copies the returned
 * query back into the caller's object; paras carries the query, the column name and the new value.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.Common.CustomException;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class EditQueryColumnCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            Query query = paras[0] as Query;
            string columnName = paras[1] as string;
            object changedValue = paras[2];
            string errorMessage = string.Empty;

            Query updateToQuery = paras[0] as Query;
            updateToQuery = LocalService.EditQueryColumn(query, changedValue, columnName, out errorMessage);

            if (updateToQuery != null)
            {
                // The edit must return the same query: either both lack an ID or both IDs are
                // equal.
                System.Diagnostics.Debug.Assert((query.ID.HasValue == updateToQuery.ID.HasValue)
                            && (!query.ID.HasValue || query.ID.Value == updateToQuery.ID.Value));

                // IsOpening is saved and restored around CopyFrom, so the shown query keeps its
                // editor-open state.
                bool isOpening = query.IsOpening;
                query.CopyFrom(updateToQuery);
                query.IsOpening = isOpening;
            }

            // The error is thrown after any returned data has already been copied in.
            if (!string.IsNullOrEmpty(errorMessage))
            {
                throw new CommonException(CommonErrorCode.InvalidDBCondition, errorMessage);
            }

            return query;
        }
    }
}
