/*
 * Adds records in bulk to the selected record set through the test-operations interface, as long
 * as the selection is a non-embedded IRecSet and a configuration is open.
 */
using BL.Core.Interface;
using BL.Core.Service;
using BL.OperationsForTest;
using Client.Controller;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Client.Commands.BEdit
{
    class CmdAddMoreOneRecordsWith100EmbededSet : IMenuCommand
    {
        public void DoAction(object arg) {

            ISet ss = PureUIControllerSingleTon.Instance.CurSelectedRecSet;

            if (ss == null) {
                return;
            }

            if (!(ss is IRecSet)) {
                return;
            }

            IRecSet set = ss as IRecSet;

            if (set.RecSetNatureType == NatureType.Embedded) {
                return;
            }

            // The factory is cast to IEditForTest, which throws InvalidCastException if the
            // singleton does not implement it; 1000 is passed as the record count.
            int recordCount = 1000;

            ((IEditForTest)BLOperationsForTest_Factory.SingleInstance).DeepAddRecordWithMultiEmbededSet(set, recordCount);

        }

        public bool CanAction() {
            IBLDocument doc = PureUIControllerSingleTon.Instance.BLDocument;
            if (doc == null) {
                return false;
            }

            INode curConfiguration = doc.CurConfiguration;

            if (curConfiguration == null) {
                return false;
            }

            return true;
        }
    }
}
