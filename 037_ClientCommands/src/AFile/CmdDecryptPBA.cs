/*
 * Menu command that opens a .pba or .xpba file, loads it through CmdOpenPBA.GetXpbaData, sorts its
 * partitions and blocks, and saves it as readable XML. ConvertPBA serializes the object with
 * XmlSerializer, rewrites each packet value from Base64 to hex, then hands the text to SaveXML,
 * which asks where to write it. For .pba files the product family comes from a dialog; for .xpba
 * files the default family is used.
 */
using System;
using Client.Controller;
using System.Windows.Forms;
using Pritatro.Common.Communication.Pba;
using System.Xml.Serialization;
using System.IO;
using System.Xml.Linq;
using System.Xml.XPath;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Linq;

namespace Client.Commands.AFile
{
    public class CmdDecryptPBA : IMenuCommand
    {
        #region implementation

        public bool CanAction()
        {
            // Always available; DoAction needs no loaded document.
            return true;
        }

        public void DoAction(object arg)
        {
            ProductFamily productFamily = ProductFamily.ASTRO;
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = @"..\..\Code\Platform\Compile\BL.Compile.Data\PBAFiles";
            openFileDialog.Filter = "PBA Files (*.pba)|*.pba|XPBA Files (*.xpba)|*.xpba";
            openFileDialog.Multiselect = false;

            openFileDialog.ShowDialog();
            if (!string.IsNullOrEmpty(openFileDialog.FileName))
            {
                if (!File.Exists(openFileDialog.FileName)) return;

                // The extension match ignores case, so .PBA also prompts for the product line;
                // cancelling there ends the command.
                if (Path.GetExtension(openFileDialog.FileName).Equals(".pba", StringComparison.OrdinalIgnoreCase))
                {
                    SelectProductLine frmSelectProductLine = new SelectProductLine();
                    frmSelectProductLine.ShowDialog();
                    if (frmSelectProductLine.Result == System.Windows.Forms.DialogResult.Cancel)
                    {
                        return;
                    }

                    productFamily = frmSelectProductLine.CurProductFamily;
                }

                var result = CmdOpenPBA.GetXpbaData(openFileDialog.FileName, productFamily);

                PbaObject pba = result.Value;
                if (pba != null)
                {
                    // Sorting first makes the XML list partitions and blocks in ID order
                    // regardless of the order they were stored in.
                    SortIshItem(pba);
                    ConvertPBA(pba);
                }
                else
                {
                    MessageBox.Show("Deserialize PBA failed.");
                }

                MessageBox.Show("Decrypt PBA done!");
            }
        }

        public static void ConvertPBA(Pritatro.Common.Communication.Pba.PbaObject pba)
        {
            XmlSerializer xmlSerial = new XmlSerializer(typeof(PbaObject));
            // The object goes through a temporary file so the serialized XML can be reloaded as an
            // XDocument and edited with XPath.
            string tempFile = Path.GetTempFileName();
            using (Stream stream = new FileStream(tempFile, FileMode.Create))
            {
                xmlSerial.Serialize(stream, pba);
            }

            XDocument xDoc = XDocument.Load(tempFile);
            // Only PacketValue elements at exactly this path from the document root are rewritten.
            var xList = xDoc.XPathSelectElements("PbaObject/Codeplug/Partition/Block/PacketValue").ToList();
            xList.ForEach(s => s.Value = FromBase64Str(s.Value));
            SaveXML(xDoc.ToString());
        }

        public static void SaveXML(string fileContent)
        {
            SaveFileDialog saveFile = new SaveFileDialog();
            saveFile.Filter = "XML Files (*.xml)|*.xml";
            saveFile.ShowDialog();
            // Nothing is written if the dialog is cancelled and leaves no file name.
            if (!string.IsNullOrEmpty(saveFile.FileName))
            {
                File.WriteAllText(saveFile.FileName, fileContent);
                MessageBox.Show("Convert PBA done!");
            }
        }

        private static string FromBase64Str(string base64Str)
        {
            // Throws FormatException if the text is not valid Base64. For example, "AQID" decodes
            // to bytes 1, 2, 3 and is returned as "01-02-03".
            byte[] data = Convert.FromBase64String(base64Str);
            return BitConverter.ToString(data);
        }

        #endregion

        #region helper

        private void SortIshItem(Pritatro.Common.Communication.Pba.PbaObject pba)
        {
            pba.CodeplugData.DataPartitions.Sort(delegate(DataPartition dp1, DataPartition dp2)
            {
                return (dp1.PartitionID.CompareTo(dp2.PartitionID));
            });

            foreach (var dp in pba.CodeplugData.DataPartitions)
            {
                // Blocks are ordered by BlockType first and by BlockID within a type; for example
                // (type 2, id 1), (type 1, id 5), (type 1, id 3) become (1,3), (1,5), (2,1).
                dp.DataBlocks.Sort(delegate(DataBlock db1, DataBlock db2)
                {
                    int p = db1.BlockType.CompareTo(db2.BlockType);
                    if (p == 0)
                    {
                        return (db1.BlockID.CompareTo(db2.BlockID));
                    }
                    else
                    {
                        return p;
                    }
                });
            }
        }

        #endregion
    }
}
