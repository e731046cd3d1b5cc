using BL.Core.Interface;
using BL.OperationsForTest;

using Client.Controller;

using Pritatro.Common.CustomException;

namespace Client.Commands.BEdit
{
    /// <summary>
    /// Command used to move the selected record up
    /// </summary>
    public class CmdMoveUpRecord : IMenuCommand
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
                // The first record, RecNum 0, cannot move up.
                if (record.RecNum > 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Move the selected record up by one position
        /// </summary>
        /// <param name="arg">a dummy argument</param>
        public void DoAction(object arg)
        {
            IRecord record = PureUIControllerSingleTon.Instance.CurSelectedRecord;
            if (record != null)
            {
                // Negative offset moves the record one place toward the start of its set.
                record.RecSet.MoveRecord(record.RecNum, -1);
            }
            PureUIControllerSingleTon.Instance.SelectLeftViewNodeChangedByNavView();
        }

        #endregion Methods

    }

}
