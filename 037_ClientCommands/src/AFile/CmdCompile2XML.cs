/*
 * Variant of the compile command that keeps the base DoAction flow but offers XML files in the
 * save dialog and writes the compiled result as XML text instead of a serialized PBA.
 */
using System.Windows.Forms;
using System.IO;
using Client.Controller;
using BL.OperationsForTest;
using BL.Operations.Interfaces;

namespace Client.Commands.AFile
{
    /// <summary>
    /// To compile and convert to XML.
    /// </summary>
    public class CmdCompile2XML : CmdCompile2PBA
    {
        protected override void InitSaveDialog(System.Windows.Forms.SaveFileDialog dialog)
        {
            dialog.InitialDirectory = @"..\..\Code\Platform\Compile\BL.Compile.Data\PBAFiles";
            dialog.Filter = "XML Files (*.xml)|*.xml";
        }

        public override void Compile(BL.Core.Interface.IBLDocument doc, string outputPath)
        {
            var pba = BLOperationsForTest_Factory.SingleInstance.Compile(doc);
            // productFamily was set by the base DoAction before this override is called.
            string xmlContent = BLOperationsForTest_Factory.SingleInstance.ConvertPBA2XML(pba, productFamily);
            File.WriteAllText(outputPath, xmlContent);
        }
    }
}
