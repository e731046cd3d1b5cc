/*
 * Stops recording user input and is enabled only while the loaded document is logging. DoAction
 * turns logging off, shows the recorded comparison result in a modal TestCaseHelperWindow, and
 * then ends the RecordingLog.
 */
using Client.Controller;
using ASTRO.RadioFeatures.TestCaseHelper;
using BL.OperationsForTest;

namespace Client.Commands.ConstraintTest
{
    public class CmdStopRecording : IMenuCommand
    {
        public bool CanAction()
        {
            if (PureUIControllerSingleTon.Instance.BLDocument != null
                && PureUIControllerSingleTon.Instance.BLDocument.LogUserInput == true)
            {
                return true;
            }
            return false;
        }

        public void DoAction(object arg)
        {
            try
            {
                PureUIControllerSingleTon.Instance.BLDocument.LogUserInput = false;
                TestCaseHelperWindow test = new TestCaseHelperWindow(false);
                test.InitCompareResult(RecordingLog.GetCompareResult(),true);
                test.Owner = PureUIControllerSingleTon.Instance.MainWindow;
                test.ShowDialog();        
            }
            catch
            {

            }
            finally
            {
                // Because this sits in finally, the log is ended even when building or showing the
                // window throws.
                RecordingLog.EndRecord();
            }
        }

       
    }
}
