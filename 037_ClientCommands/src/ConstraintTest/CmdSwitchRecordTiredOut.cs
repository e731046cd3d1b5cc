/*
 * A menu command that flips the TieredOut flag of the record currently selected in the UI
 * controller; it is enabled only when a document and a selected record both exist.
 */
using System;

using BL.Core.Interface;
using Client.Controller;
using BL.Operations.Interfaces;

namespace Client.Commands.ConstraintTest
{
    public class CmdSwitchRecordTiredOut : IMenuCommand
    {
        public bool CanAction()
        {
            if (PureUIControllerSingleTon.Instance.BLDocument == null)
            {
                return false;
            }
            if (PureUIControllerSingleTon.Instance.CurSelectedRecord == null)
            {
                return false;
            }
            return true;
        }

        public void DoAction(Object arg)
        {
            IRecord pRecord = PureUIControllerSingleTon.Instance.CurSelectedRecord;
            if (pRecord != null)
            {
                // Each call inverts the flag, so running the command twice restores the original
                // state.
                pRecord.TieredOut = !pRecord.TieredOut;            
            }
        }
    }
}
