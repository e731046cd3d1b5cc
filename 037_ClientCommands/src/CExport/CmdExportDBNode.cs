/*
 * Menu command, enabled whenever a document is loaded, that asks OperationFactory to export the
 * document as a DBNode and serializes it to an XML file the user picks.
 */
using Client.Controller;
using BL.Operations;
using RadioFeatures.TestTool;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Core.Interface;
using System.Windows;
using RFResourceRepository;
using BL.OperationsForTest;
using System.IO;
using BL.RadioDataHandler.Interface;
namespace Client.Commands.CExport
{
    public class CmdExportDBNode : IMenuCommand
    {
        public bool CanAction()
        {
            if (PureUIControllerSingleTon.Instance.BLDocument != null)
            {
                return true;
            }
            return false;
        }

        public void DoAction(object arg)
        {
            System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog.Filter = "XML File(*.xml)|*.xml";
            saveFileDialog.RestoreDirectory = true;
            // Exports only on OK; RestoreDirectory puts the working directory back after the
            // dialog closes.
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string path = saveFileDialog.FileName;
                // The export runs only after a path is chosen, so cancelling does no work on the
                // document.
                DBNode node = OperationFactory.Instance.ExportDBNodeFromDocument(PureUIControllerSingleTon.Instance.BLDocument);

                // Export to file
                node.Serialize(path);                
            }
        }
    }
}
