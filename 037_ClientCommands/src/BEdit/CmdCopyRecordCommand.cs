using Client.Controller;
using BL.OperationsForTest;
using BL.Core.Interface;
using BL.Operations;

namespace Client.Commands.BEdit
{
    /// <summary>
    /// To make a copy of the selected record totally. 
    /// That means a new copy record is in the container set if the current set is shareable or 
    /// a new copy record/configuration is in the root list if current one is not shareable.
    /// </summary>
    public class CmdCopyRecordCommand : IMenuCommand
    {
        public bool CanAction()
        {
            IBLDocument doc = PureUIControllerSingleTon.Instance.BLDocument;
            if (doc == null)
            {
                return false;
            }

            IRecord curRec = PureUIControllerSingleTon.Instance.CurSelectedRecord;
            if (curRec != null && BLOperationsForTest_Factory.SingleInstance.CanMakeCopyAndAppendSet(curRec, true))
            {
                return true;
            }

            return false;
        }

        public void DoAction(object arg)
        {
            IRecord curRecord = PureUIControllerSingleTon.Instance.CurSelectedRecord;
            if (curRecord != null)
            {
                // To make a copy of the selected record totally.
                // That means a new copy record is in the container set if the current set is shareable or 
                // a new copy record/configuration is in the root list if current one is not shareable.
                BLOperationsForTest_Factory.SingleInstance.MakeCopyNonShareableTopSetAndEmbeddedSet(curRecord, true);
            }

            // Runs even when no record was selected, so the left view resyncs with the navigation
            // view either way.
            PureUIControllerSingleTon.Instance.SelectLeftViewNodeChangedByNavView();
        }
    }
}
