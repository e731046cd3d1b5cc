/*
 * Reads CA certificate files into byte arrays and loads certificate content into a document's
 * CACertificates records. Filling the list takes two steps. If the list is empty, one record per
 * supplied package is appended and named after it, bracketed by construct and edit modes on the
 * document factory. Each listed record is then matched by name, ignoring case, to the supplied
 * content, whose bytes pass through a temporary file and GetCACertificateData into the record's
 * binary data field. A listed name with no matching content stops the run with an exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BL.Core.Interface;
using BL.Core.Service;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.CMDBLL.SpecialLogic
{
    public class CACertUtility
    {
        #region Public static method

        /// <summary>
        /// Get CA certificate data
        /// </summary>
        /// <param name="caFilePath"></param>
        /// <returns></returns>
        public static byte[] GetCACertificateData(string caFilePath)
        {
            // Stays null if opening or reading throws, because the catch swallows every exception,
            // so callers get null instead of an error.
            byte[] data = null;
            FileStream fileStream = null;
            try
            {
                fileStream = new FileStream(caFilePath, FileMode.Open, FileAccess.Read);
                byte[] binaryData = new byte[fileStream.Length];
                fileStream.Read(binaryData, 0, (int)fileStream.Length);
                // Copies the buffer through a MemoryStream into a new array holding the same
                // bytes.
                data = new MemoryStream(binaryData, 0, binaryData.Length, true, true).ToArray();
            }
            catch { ;}
            finally
            {
                // Closing in finally releases the file handle whether the read succeeded or not.
                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }
            return data;
        }

        /// <summary>
        /// This method adds a CA content in a document.
        /// Populates only once. Later calls will return without affecting doc
        /// </summary>
        /// <param name="doc">Document to add the CA certificate.</param>
        /// <param name="caContent">CA content to add to the record.</param>
        public static void PopulateCACertificateContent2Doc(IBLDocument doc, Dictionary<Package, byte[]> caContent)
        {
            IRecSet rs_CACerts = doc.Root.GetRecSetOfTopLevel("CACertificates");
            // Nothing happens when the top-level CACertificates set is missing or empty, or when
            // no content is given.
            if (rs_CACerts == null || rs_CACerts.TotalNum == 0 || caContent == null) return;

            IRecSet rs_CACertsList = rs_CACerts[0].GetChild("CACertificatesList") as IRecSet;
            // Records are appended only to an empty list, so a later call leaves the names alone
            // and only refills the data of the records already there.
            if (rs_CACertsList != null && rs_CACertsList.TotalNum == 0 && caContent != null)
            {
                try
                {
                    // Appends happen in construct mode; the finally always returns the document to
                    // edit mode, even if an append throws.
                    DocumentFactorySingleTon.Factory.BeginConstructDocument(doc);
                    // Every key is taken as an ASTROCACertificates, and each one gets its own
                    // record.
                    foreach (ASTROCACertificates ca in caContent.Keys)
                    {
                        IRecord rec_CasItem = rs_CACertsList.AppendRecordWoChildSet();
                        rec_CasItem.GetField("SecSysCertGeneralCertificateFilename_A43634").SetFieldValue(ca.PackageName);
                    }
                }
                finally
                {
                    DocumentFactorySingleTon.Factory.BeginEditDocument(doc);
                }
            }

            foreach (IRecord rec_CasItem in rs_CACertsList)
            {
                string caName = (rec_CasItem.GetField("SecSysCertGeneralCertificateFilename_A43634") as IStrField).Value;

                // Compares upper-invariant forms to ignore case, takes the first matching pair as
                // a Tuple, and gets null when nothing matches; for example, a record named ca_root
                // matches a package named CA_ROOT.
                var caContentItem = caContent.Where<KeyValuePair<Package, byte[]>>(t => (t.Key as ASTROCACertificates).PackageName.ToUpperInvariant() == caName.ToUpperInvariant()).Select<KeyValuePair<Package, byte[]>, Tuple<Package, byte[]>>(p => new Tuple<Package, byte[]>(p.Key, p.Value)).FirstOrDefault<Tuple<Package, byte[]>>();

                if (caContentItem != null)
                {
                    byte[] certContent = caContentItem.Item2;

                    // A matching entry whose bytes are null leaves the record's data field
                    // unchanged.
                    if (certContent != null)
                    {
                        string temporyFileName = string.Empty;
                        try
                        {
                            // The bytes are written to a temporary file and read back, so the data
                            // field gets null if that read fails.
                            temporyFileName = CommonUtility.FileIO.GerenateTemperaryFile(certContent);
                            (rec_CasItem.GetField("SecSysCertGeneralCertificateFileData_A43635") as IBinaryField).BinValue = CACertUtility.GetCACertificateData(temporyFileName);
                        }
                        finally
                        {
                            // The temporary file is removed whether or not the read worked, and a
                            // failed delete is ignored; if creating the file threw, the name is
                            // still empty and File.Exists returns false.
                            if (File.Exists(temporyFileName))
                            {
                                try
                                {
                                    File.Delete(temporyFileName);
                                }
                                catch
                                { ;}
                            }
                        }
                    }
                }
                else
                {
                    // Raised at the first record without content; the records before it have
                    // already been filled.
                    throw new Exception("CA Certificate file content not found.");
                }
            }
        }

        #endregion
    }
}
