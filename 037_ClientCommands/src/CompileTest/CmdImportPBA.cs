using System;
using System.IO;
using System.Text;
using BL.Core.Interface;
using Client.Commands.AFile;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Client.Commands.CompileTest
{
    /// <summary>
    /// The import step of the compile auto test: opens the file set by SetFileName (.pba or .xpba)
    /// as a document and writes a line for it to the import log; Passed tells whether it opened
    /// (and, when asked, with no invalid field).
    /// </summary>
    public class CmdImportPBA
    {
        private ProductFamily productFamily;
        private readonly Stream log;
        private readonly bool checkInvalidField;
        private string fileName = string.Empty;

        public CmdImportPBA(ProductFamily productFamily, Stream log, bool checkInvalidField)
        {
            this.productFamily = productFamily;
            this.log = log;
            this.checkInvalidField = checkInvalidField;
        }

        public bool Passed { get; private set; }

        public void SetFileName(string fileName)
        {
            this.fileName = fileName;
        }

        public void SetProductFamily(ProductFamily productFamily)
        {
            this.productFamily = productFamily;
        }

        public void DoAction(object arg)
        {
            string line;
            try
            {
                using (IBLDocument doc = CmdOpenPBA.OpenPBA(fileName, productFamily))
                {
                    int invalid = checkInvalidField ? doc.GetInvalidNodeList().Count : 0;
                    Passed = invalid == 0;
                    line = fileName + (Passed ? ": imported" : ": imported with " + invalid + " invalid fields");
                }
            }
            catch (Exception ex)
            {
                Passed = false;
                line = fileName + ": import failed: " + ex.Message;
            }
            byte[] bytes = Encoding.UTF8.GetBytes(line + Environment.NewLine);
            log.Write(bytes, 0, bytes.Length);
            log.Flush();
        }
    }
}
