/*
 * Saves the loaded document to a local XML file for the current PAC type, then refreshes the UI.
 * CanAction is false when no document is loaded and otherwise defers to the save operation's
 * CanSaveDoc check for the same PAC type and document.
 */
using BL.Core.Interface;
using BL.Utility;
using Client.Controller;
using RadioFeatures.TestCaseHelper;
using UI.Lib;
using BL.OperationsForTest;
using BL.Compile.Metadata;
using BL.Operations;


namespace Client.Commands.AFile
{
    public class CmdSaveBack : IMenuCommand
    {
        public void DoAction(object arg)
        {
           // This runs before the save, so anything it writes into the document is part of the
           // saved file.
           Util.SaveFieldWithFocus();

            BLOperationsForTest_Factory.SingleInstance.SaveDocToLocalXmlFile(
                PureUIControllerSingleTon.Instance.CurPACType,
                PureUIControllerSingleTon.Instance.BLDocument);   
            PureUIControllerSingleTon.Instance.RefreshUIPerDocChange();

        }

        public bool CanAction()
        {
            var doc = PureUIControllerSingleTon.Instance.BLDocument;
            if (doc == null)
            {
                return false;
            }
            return (BLOperationsForTest_Factory.SingleInstance as ISaveOperaton).CanSaveDoc(
                PureUIControllerSingleTon.Instance.CurPACType,
                PureUIControllerSingleTon.Instance.BLDocument);
        }
    }
}
