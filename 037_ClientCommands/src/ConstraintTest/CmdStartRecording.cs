/*
 * Starts recording user input. DoAction switches on LogUserInput for the loaded document, when
 * there is one, and then initialises RecordingLog.
 */
using System;
using Client.Controller;
using ASTRO.RadioFeatures.TestCaseHelper;
using BL.OperationsForTest;

namespace Client.Commands.ConstraintTest
{
    public class CmdStartRecording : IMenuCommand
    {
        public void DoAction(Object arg)
        {
            if (PureUIControllerSingleTon.Instance.BLDocument != null)
            {
                PureUIControllerSingleTon.Instance.BLDocument.LogUserInput = true;
            }
            RecordingLog.InitRecord();
        }

        public bool CanAction()
        {
            // Enabled only while a document is loaded and not already logging, so this command and
            // the stop command alternate.
            if (PureUIControllerSingleTon.Instance.BLDocument != null
                && PureUIControllerSingleTon.Instance.BLDocument.LogUserInput == false)
            {
                return true;
            }
            return false;
        }
    }
}
