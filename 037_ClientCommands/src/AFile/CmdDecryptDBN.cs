using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml;
using Client.Controller;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Client.Commands.AFile
{
    public class CmdDecryptDBN : IMenuCommand
    {
        /// <summary>
        /// DES needs an 8-byte key and IV, and these constants are turned into bytes as ASCII.
        /// </summary>
        private const string ConfigCryptoKey = "<DESKEY>";
        private const string ConfigCryptoVI = "<DES_IV>";

        public bool CanAction()
        {
            return true;
        }

        public void DoAction(object arg)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "DBN Files (*.dbn)|*.dbn";
                dlg.Multiselect = false;

                DialogResult result = dlg.ShowDialog();

                if (result == System.Windows.Forms.DialogResult.OK &&
                    !string.IsNullOrEmpty(dlg.FileName) && File.Exists(dlg.FileName))
                {
                    try
                    {
                        // Decryption runs before the save dialog, so a corrupt file fails without
                        // ever asking for an output path.
                        byte[] data = this.DecryptBinaryFile(dlg.FileName);

                        string rootName = string.Empty;
                        SaveFileDialog xmlDlg = new SaveFileDialog();
                        xmlDlg.Filter = "XML Files (*.xml)|*.xml";
                        if (xmlDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK &&
                            !string.IsNullOrEmpty(xmlDlg.FileName))
                        {
                            XmlDocument doc = new XmlDocument();
                            doc.XmlResolver = null;
                            using (MemoryStream ms = new MemoryStream(data))
                            {
                                doc.Load(ms);
                            }

                            XmlNodeList list = doc.ChildNodes;
                            // rootName is set only when the document's sole child node is its
                            // root; a declaration or comment ahead of it makes the count exceed
                            // one and leaves rootName empty.
                            if (list != null && list.Count == 1)
                            {
                                XmlNode node = list[0];
                                rootName = node.Name;
                            }

                            Configuration config = null;
                            // The root element name is compared with the bare class name, e.g. a
                            // root named APXConfiguration selects that type.
                            if (rootName == typeof(APXConfiguration).Name)
                            {
                                config = DeserlizedFromByte<APXConfiguration>(data);
                            }
                            else if (rootName == typeof(DenaliConfiguration).Name)
                            {
                                config = DeserlizedFromByte<DenaliConfiguration>(data);
                            }
                            else if (rootName == typeof(TELTERAConfiguration).Name)
                            {
                                config = DeserlizedFromByte<TELTERAConfiguration>(data);
                            }
                            else if (rootName == typeof(MatrixConfiguration).Name)
                            {
                                config = DeserlizedFromByte<MatrixConfiguration>(data);
                            }

                            // config stays null when no type matched, so this throws and the catch
                            // below shows the failure message.
                            config.DBNode.Serialize(xmlDlg.FileName);

                            MessageBox.Show("Decode the DBN file DONE!");
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Failed to decode the DBN file.");
                    }
                }
            }
        }

        private byte[] DecryptBinaryFile(string filePathName)
        {
            byte[] decryptedRawData = null;
            byte[] decryptedData = null;
            byte[] fileContent = File.ReadAllBytes(filePathName);
            byte[] encryptedData = CopyRightHandler.Instance.RemoveCopyRightHeader(fileContent);

            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                des.Key = System.Text.Encoding.ASCII.GetBytes(ConfigCryptoKey);
                des.IV = System.Text.Encoding.ASCII.GetBytes(ConfigCryptoVI);
                using (MemoryStream memoryStream = new MemoryStream(encryptedData))
                using (CryptoStream cs = new CryptoStream(memoryStream, des.CreateDecryptor(), CryptoStreamMode.Read))
                {
                    // The buffer is sized to the ciphertext length. Decrypted output is no longer
                    // than that, so any unfilled tail stays zero until ByteCut removes it.
                    decryptedRawData = new byte[memoryStream.Length];
                    using (BinaryReader binaryReader = new BinaryReader(cs))
                    {
                        binaryReader.Read(decryptedRawData, 0, (int)memoryStream.Length);
                        byte[] totalBytes = new byte[10];
                        System.Buffer.BlockCopy(decryptedRawData, 0, totalBytes, 0, 10);

                        // When the first ten decrypted bytes start with "Ver", all ten are
                        // skipped; e.g. 100 bytes become 90. Input shorter than ten bytes makes
                        // BlockCopy throw.
                        if (System.Text.Encoding.ASCII.GetString(totalBytes).StartsWith("Ver"))
                        {
                            decryptedData = new byte[decryptedRawData.Length - totalBytes.Length];
                            System.Buffer.BlockCopy(decryptedRawData, totalBytes.Length, decryptedData, 0, decryptedData.Length);
                        }
                        else
                        {
                            decryptedData = new byte[decryptedRawData.Length];
                            System.Buffer.BlockCopy(decryptedRawData, 0, decryptedData, 0, decryptedRawData.Length);
                        }
                    }
                }
            }

            return this.ByteCut(decryptedData, 0);
        }

        /// <summary>
        /// Removes every byte equal to cut anywhere in the array, not just at the end. For example,
        /// {3C, 00, 61, 00} with cut 0 gives {3C, 61}.
        /// </summary>
        private byte[] ByteCut(byte[] b, byte cut)
        {
            List<byte> temList = new List<byte>();
            temList.AddRange(b);

            // Walking backwards keeps the remaining indices valid as items are removed.
            for (int i = temList.Count - 1; i >= 0; i--)
            {
                if (temList[i] == cut)
                    temList.RemoveAt(i);
            }

            byte[] t = new byte[temList.Count];
            for (int i = 0; i < temList.Count; i++)
            {
                t[i] = temList[i];
            }
            return t;
        }

        /// <summary>
        /// T picks the DataContract type to read. The result is cast with as, so a T that does not
        /// derive from Configuration yields null.
        /// </summary>
        private Configuration DeserlizedFromByte<T>(byte[] byteBuffer)
        {
            Configuration configuration = null;
            DataContractSerializer desrializer = new DataContractSerializer(typeof(T));

            using (MemoryStream dataMemStream = new MemoryStream(byteBuffer))
            {
                configuration = desrializer.ReadObject(dataMemStream) as Configuration;
            }

            return configuration;
        }
    }
}
