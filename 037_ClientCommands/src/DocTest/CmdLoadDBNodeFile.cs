/*
 * Lets the user pick an XML file, deserializes it into a DBNode, wraps it in a Configuration and
 * opens it as a business document. The current document is then disposed and the UI is reloaded
 * with the new one. Cancelling the dialog leaves FileName empty, so nothing changes.
 */
#region

using BL.Operations;
using BL.Core.Interface;
using Client.Controller;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Windows.Forms;
using BL.OperationsForTest;

#endregion

#pragma warning disable 1591

namespace Client.Commands.DocTest
{
    public class CmdLoadDBNodeFile : IMenuCommand
    {
        public bool CanAction()
        {
            return true;
        }

        public void DoAction(object arg)
        {
            var dlg = new OpenFileDialog();
            // The relative path resolves against the process's current working directory.
            dlg.InitialDirectory = @".\";
            dlg.Filter = "DBNode file s (*.xml)|*.xml";
            dlg.Multiselect = false;
            

            dlg.ShowDialog();

            // Skips a cancelled dialog or a file that no longer exists.
            if (!string.IsNullOrEmpty(dlg.FileName) && System.IO.File.Exists(dlg.FileName))
            {

                string fileNamePath = dlg.FileName;
                DBNode node = DBNode.DeserializeFrom(fileNamePath); 
                Configuration localConfig = new Configuration { DBNode = node };
                IBLDocument doc = OperationFactory.Instance.OpenConfiguration(localConfig, null);

                // The new document is opened before the old one is disposed, so a failure while
                // opening leaves the current document in place.
                var oldDoc = PureUIControllerSingleTon.Instance.BLDocument;
                
                
                ((IEditor)BLOperationsForTest_Factory.SingleInstance).DisposeDocument(oldDoc);
                                                                                                   


                PureUIControllerSingleTon.Instance.ReloadUIPerInputDoc(doc);
                

            }

        }

    }
}
