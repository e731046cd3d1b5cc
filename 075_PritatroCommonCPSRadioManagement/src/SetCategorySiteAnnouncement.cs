/*
 * Adds site announcement sets. When the set was originally limited to one record, the add replaces
 * that record, and each newly added set's announcing-site list is filled with every available
 * site.
 */
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.Interface;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Core.Interface;
using System;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class SetCategorySiteAnnouncement : SetCategorNormal
    {
        public SetCategorySiteAnnouncement(IRecSet recSet) : base(recSet)
        {
        }

        public override int AddMultipleSets(AddMultipleSetsContext context)
        {
            int toBeAdded = 0;
            (RecSet as IField).Document.SetModifyFlag();
            try
            {
                // If the original limit is one and the set already holds that record, the record
                // is removed first so the add replaces it; a failed removal throws, and the outer
                // handler undoes everything.
                if (RecSet.MaxNumOriginal == 1 && RecSet.TotalNum == 1)
                {
                    bool removed = ConfigEditorUtility.RemoveSet(RecSet, RecSet[0].UUID);
                    if (!removed)//for other failure cases, throw exception directly
                    {
                        throw new NotImplementedException("shall provide necessary Error code");
                    }
                }

                try
                {
                    int possible = GetPossbileAddMultipleSetsNumThreshold();
                    // The requested count is capped: asking for 5 with a threshold of 2 appends 2,
                    // and that capped number is returned.
                    toBeAdded = Math.Min(context.AddSetsNumber.Value, possible);

                    int oldTotal = Sets.Count;

                    RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().AppendMultipleRecords(RecSet, toBeAdded);

                    // Refresh runs before InitAddedSetName and again in finally, so Sets reflects
                    // the record set whether appending succeeds or fails.
                    Refresh();
                    InitAddedSetName(RecSet, toBeAdded);
                }
                catch
                {
                    // Any failure in appending undoes all operations, including the removal above,
                    // and is reported as a CommonException, which the outer catch rethrows.
                    (RecSet as IField).Document.UndoAllOperations();
                    throw new CommonException(CommonErrorCode.ErrorAppendMultiRecords, UIName);
                }
                finally
                {
                    Refresh();
                }
            }
            catch (CommonException)
            {
                // A CommonException from the inner handler has already undone the operations, so
                // it passes through; any other exception undoes all document operations before
                // being rethrown.
                throw;
            }
            catch (Exception)
            {
                (RecSet as IField).Document.UndoAllOperations();
                throw;
            }
            return toBeAdded;
        }

        protected override void AddRecords(AddSetsContext context)
        {
            var record = RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().AddOneRecord(RecSet);
            if (record != null)
            {
                // Refresh must run before Sets.Last() so that the new record appears as the last
                // set; a last set whose AnnouncingSites field is not of that type is left as it
                // is.
                Refresh();

                // auto adding all available sites into turbo list
                var refField = (Sets.Last().Fields["AnnouncingSites"]) as MultiSelectionList_SingleRefField;
                refField?.RaisePropertyChanged();
                if (refField != null)
                    refField.AddAllCommand.Execute(null);
            }
        }
    }
}
