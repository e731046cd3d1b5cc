using BL.Core.Interface;
using BL.OperationsForTest;

using Client.Controller;

using Pritatro.Common.CustomException;

namespace Client.Commands.BEdit
{
    /// <summary>
    /// Command used to move the selected record down
    /// </summary>
    public class CmdMoveDownRecord : IMenuCommand
    {
        #region Fields
        #endregion Fields

        #region Methods

        /// <summary>
        /// Check whether the command can be executed
        /// </summary>
        /// <returns>true if the command can be executed</returns>
        public bool CanAction()
        {
            IBLDocument doc = PureUIControllerSingleTon.Instance.BLDocument;
            if (doc == null)
            {
                return false;
            }

            IRecord record = PureUIControllerSingleTon.Instance.CurSelectedRecord;
            if (record != null)
            {
                // Enabled only when the record is not the last one; for example RecNum 4 of 5
                // records cannot move down.
                if (record.RecNum < (record.RecSet.TotalNum - 1))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Move the selected record down by one position
        /// </summary>
        /// <param name="arg">a dummy argument</param>
        public void DoAction(object arg)
        {
            IRecord record = PureUIControllerSingleTon.Instance.CurSelectedRecord;
            if (record != null)
            {
                // Positive offset moves the record one place toward the end of its set.
                record.RecSet.MoveRecord(record.RecNum, 1);
            }
            PureUIControllerSingleTon.Instance.SelectLeftViewNodeChangedByNavView();
        }

        #endregion Methods

    }

}
