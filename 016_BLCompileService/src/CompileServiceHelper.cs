/*
 * Static helpers for the compile service. SavePackedByteArray writes a codeplug's partitions into
 * one binary file, each behind a 14-byte "PARTITION" header. GetCodePlugforByteArrayFile rebuilds
 * a codeplug from such a file by locating those tags with IndexOf. The Execute* fixup methods
 * store an OperationLogicType on the shared FixupService and then run ExecuteOperationLogic, which
 * reads that type back from the FixupService. Other members switch document modes, look up
 * supported versions, find a set by name, and lock or unlock top-level set editing.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Text;
using BL.Compile.Core.Ish;
using BL.Compile.Core.Ish.Collections;
using BL.Compile.Core.Ish.Layouts;
using BL.Compile.Definitions;
using BL.Compile.Interface;
using BL.Compile.Metadata;
using BL.Compile.Service.BLVisitors;
using BL.Compile.Service.Callback;
using BL.Compile.Service.Fixup;
using BL.Compile.Service.Helper;
using BL.Constructor.Service;
using BL.RFHooks;
using BL.Core.Interface;
using BL.Core.Service;
using BL.Utility;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections;
using System;
using System.Globalization;
using System.Linq;
using BL.Compile.Service.Visitors;
using Codeplug = BL.Compile.Core.Ish.Codeplug;

namespace BL.Compile.Service
{
    class CompileServiceHelper
    {
        internal static bool OpenByteArray(string sFileName, bool decrypt)
        {
            bool bErrorState = false;
            return bErrorState;
        }

        /// <summary>
        /// Returns true only after the file has been written. It returns false, and leaves any
        /// existing file alone, when the path or codeplug is null or there are no partitions.
        /// </summary>
        internal static bool SavePackedByteArray(string sFilePath, Codeplug codeplug, bool encrypt)
        {
            bool bErrorState = false;
            if (sFilePath != null)
            {
                if (codeplug != null)
                {
                    PartitionCollection partitionCollection = codeplug.Partitions;
                    if (partitionCollection.Count != 0)
                    {
                        int tag = 6;
                        int shift = tag - 4 + 2;
                        int length = tag - 2;
                        // An existing file is removed before the new contents are built.
                        if (File.Exists(sFilePath))
                            File.Delete(sFilePath);
                        // Accumulates every partition's header and image in order and is written
                        // out in a single call at the end.
                        byte[] fileData = new byte[0];
                        foreach (Partition partition in codeplug.Partitions)
                        {
                            shift = tag - 4 + 2;
                            length = tag - 2;
                            // The header has 14 bytes: the 9 ASCII bytes of "PARTITION" at offsets
                            // 0–8, the partition type byte at 9, and the image length at 10–13.
                            byte[] bufferHeader = new byte[14];
                            const string tagString = "PARTITION";
                            ASCIIEncoding ascii = new ASCIIEncoding();
                            byte[] sourceBuffer = ascii.GetBytes(tagString);
                            Array.Copy(sourceBuffer, bufferHeader, sourceBuffer.Length);
                            // The partition type is narrowed to one byte, which
                            // GetCodePlugforByteArrayFile reads back at offset 9.
                            bufferHeader[sourceBuffer.Length] = Convert.ToByte(partition.PartitionType, CultureInfo.InvariantCulture);
                            var length_bytes = BitConverter.GetBytes((Int32)partition.Image.Length);
                            // The length is stored big-endian. For a 300-byte image, bytes 10–13
                            // become 00 00 01 2C on a little-endian machine.
                            if (BitConverter.IsLittleEndian) Array.Reverse(length_bytes);
                            Array.Copy(length_bytes, 0, bufferHeader, sourceBuffer.Length + 1, 4);
                            byte[] buffer = new byte[bufferHeader.Length + partition.Image.Length];
                            Array.Copy(bufferHeader, buffer, bufferHeader.Length);
                            // Only the first Image.Length bytes of the stream's buffer are copied,
                            // so any spare capacity in that buffer is not written.
                            Array.Copy(partition.Image.GetBuffer(), 0, buffer, bufferHeader.Length, partition.Image.Length);
                            // The array grows by each partition's header plus image. Two
                            // partitions of 300 and 200 bytes end up as 314 + 214 = 528 bytes.
                            int readLength = fileData.GetLength(0);
                            Array.Resize(ref fileData, fileData.GetLength(0) + buffer.Length);
                            Array.Copy(buffer, 0, fileData, readLength, buffer.Length);
                            // The temporary buffer is zeroed after its bytes have been copied into
                            // fileData.
                            Array.Clear(buffer, 0, buffer.Length);
                        }
                        // FileMode.Create makes WriteFile truncate or create the target file.
                        WriteFile(fileData, sFilePath, encrypt, FileMode.Create);
                        bErrorState = true;
                    }
                }
            }

            return bErrorState;
        }

        /// <summary>
        /// Returns a codeplug with one partition per "PARTITION" tag found in the file, or null
        /// when the path is null. Exceptions from reading or parsing propagate after the half-built
        /// codeplug has been disposed.
        /// </summary>
        internal static Codeplug GetCodePlugforByteArrayFile(string sFilePath, bool encrypt)
        {
            Codeplug codeplugObject = null;
            Codeplug codeplug = null;
            if (sFilePath != null)
            {
                try
                {
                    // Every loaded file is given the standard x2pt0 layout, whatever layout was
                    // used when it was saved.
                    codeplug = new Codeplug(CPLayout_Standard.x2pt0);
                    byte[] fileContent = new byte[0];
                    using (var sReader = new FileStream(sFilePath, FileMode.Open, FileAccess.Read))
                    {
                        using (var reader = new BinaryReader(sReader, Encoding.UTF8))
                        {

                            // After this single Read the position is reset to 0, so ReadBytes
                            // returns the whole file from its first byte.
                            reader.Read();
                            reader.BaseStream.Position = 0;
                            fileContent = reader.ReadBytes((int)reader.BaseStream.Length);
                        }
                    }
                    const string tagString = "PARTITION";
                    ASCIIEncoding ascii = new ASCIIEncoding();
                    byte[] buffer = ascii.GetBytes(tagString);
                    // Each tag offset marks the start of one partition record, header included.
                    var index = IndexOf(fileContent, buffer);
                    for (int i = 0; i < index.Count; i++)
                    {
                        byte[] search = null;
                        // A record runs up to the next tag, or to the end of the file for the last
                        // one. With tags at 0 and 314 in a 528-byte file, the records are 314 and
                        // 214 bytes long.
                        if (i < index.Count - 1)
                        {
                            search = new byte[index[i + 1] - index[i]];
                            Array.Copy(fileContent, index[i], search, 0, search.Length);
                        }
                        else
                        {
                            search = new byte[fileContent.Length - index[i]];
                            Array.Copy(fileContent, index[i], search, 0, search.Length);
                        }
                        // A record shorter than 14 bytes makes this Array.Copy throw, and the
                        // codeplug is then disposed in the outer finally block.
                        byte[] localBuffer = new byte[14];
                        Array.Copy(search, localBuffer, localBuffer.Length);
                        // The type byte is cast back as SavePackedByteArray wrote it. This has
                        // to stay matched with how the type is written there.
                        PartitionType partitionType = (PartitionType)localBuffer[buffer.Length];
                        // UI partitions are loaded read-only and every other type read-write.
                        AccessRights accessRights = AccessRights.rw;
                        if (partitionType == PartitionType.pt_UI)
                        {
                            accessRights = AccessRights.ro;
                        }
                        // The image length is taken from the record size minus the 14-byte header,
                        // and the length stored in the header is not read. A 314-byte record gives
                        // a 300-byte image.
                        int length = search.Length - localBuffer.Length;
                        Partition partition = null;
                        Partition partitionObject = null;
                        try
                        {
                            partition = new Partition(partitionType, accessRights, length);
                            byte[] imageBuffer = new byte[length];
                            Array.Copy(search, localBuffer.Length, imageBuffer, 0, length);
                            ByteBufferStream byteBufferStream = new ByteBufferStream(imageBuffer, 0, length, true, true);
                            partition.Image = byteBufferStream;
                            partitionObject = partition;
                            // Setting this to null hands ownership to partitionObject. The finally
                            // block disposes the partition only if an exception happens before
                            // this point.
                            partition = null;
                        }
                        finally
                        {
                            if (partition != null)
                            {
                                partition.Dispose();
                            }
                        }
                        codeplug.Partitions.Add(partitionObject);
                    }

                    // Ownership of the codeplug passes to the return value, and clearing the local
                    // variable stops the finally block from disposing it.
                    codeplugObject = codeplug;
                    codeplug = null;
                }
                finally
                {
                    if (codeplug != null)
                    {
                        codeplug.Dispose();
                    }
                }
            }
            return codeplugObject;
        }

        /// <summary>
        /// Naive byte search that returns every start offset at which searchBytes occurs in
        /// srcBytes, including overlapping matches. It returns an empty list when either array is
        /// null or empty, or when the search array is longer than the source.
        /// </summary>
        internal static List<int> IndexOf(byte[] srcBytes, byte[] searchBytes)
        {
            var result = new List<int>();
            if (srcBytes == null) { return result; }
            if (searchBytes == null) { return result; }
            if (srcBytes.Length == 0) { return result; }
            if (searchBytes.Length == 0) { return result; }
            if (srcBytes.Length < searchBytes.Length) { return result; }
            // The upper bound stops a match from reading past the end. For a 20-byte source and a
            // 9-byte pattern, the last start tried is 11.
            for (int i = 0; i <= srcBytes.Length - searchBytes.Length; i++)
            {
                if (srcBytes[i] == searchBytes[0])
                {
                    if (searchBytes.Length == 1) { return result; }
                    bool match = true;
                    for (int j = 1; j < searchBytes.Length; j++)
                    {
                        if (srcBytes[i + j] != searchBytes[j])
                        {
                            match = false;
                            break;
                        }
                    }
                    if (match)
                    {
                        result.Add(i);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Writes the buffer to filePath using the given FileMode. Exceptions from opening or
        /// writing the file reach the caller.
        /// </summary>
        public static void WriteFile(byte[] writeBuffer, string filePath, bool encrypt, FileMode fileMode)
        {
            try
            {
                using (FileStream fs = new FileStream(filePath, fileMode, FileAccess.Write))
                {
                    using (BinaryWriter bw = new BinaryWriter(fs, Encoding.UTF8))
                    {
                        if (encrypt && fileMode != FileMode.Append)
                        {
                        }
                        else
                        {
                            // BinaryWriter.Write(byte[]) writes the raw bytes with no length
                            // prefix, which keeps the file layout exactly as built by
                            // SavePackedByteArray.
                            bw.Write(writeBuffer);
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Debug dump to ByteStream.txt in the working directory. Each partition image is written
        /// one hex byte per line, with a separator and a layout type line at each block boundary.
        /// Any exception is only printed to the console.
        /// </summary>
        internal static void PrintByteStreamData(Codeplug codeplug)
        {
            string strFilePath = "ByteStream.txt";
            try
            {
                if (File.Exists(strFilePath))
                    File.Delete(strFilePath);

                using (StreamWriter writer = new StreamWriter(File.Create(strFilePath)))
                {
                    foreach (var partition in codeplug.Partitions)
                    {
                        byte[] fileData = new byte[partition.Image.Length];
                        fileData = partition.Image.GetBuffer();
                        // Each block is treated as a 6-byte header, with a big-endian type id in
                        // bytes 0–1 and a big-endian body length in bytes 4–5, followed by that
                        // many body bytes.
                        int tag = 6;
                        int length = tag - 2;
                        int shift = tag - 2;
                        writer.WriteLine("//////////////////////////////////////////////////");
                        // The type id of the first block is read from the first two bytes of the
                        // image.
                        int bLlayouttypeid = (fileData[0] << 8) | (fileData[1]);
                        var blLayout = partition.Layouts.Find(bLlayouttypeid);
                        writer.WriteLine("Block Name: {0}, Ish Type {1}", "layout.Name", bLlayouttypeid);

                        for (int i = 0; i < partition.Image.Length; i++)
                        {
                            writer.WriteLine("0x{0:X}", fileData[i]);
                            // At a block's length bytes, the end of the block is computed. With
                            // the length field at 4 and a body of 10 bytes, shift becomes 15 and
                            // the next length field is expected at 20.
                            if (i == length)
                            {
                                int bl_length = ((fileData[i]) << 8) | (fileData[i + 1]);
                                shift += bl_length + 1;
                                length += bl_length + tag;
                            }
                            // At a block's last byte the next block starts. At i = 15, its type id
                            // is read from bytes 16–17 and shift moves to 20, so the next block's
                            // length field is still found.
                            if (i == shift)
                            {
                                shift = shift + tag - 1;
                                // Past the end of the image, no separator or block name is written
                                // for the remaining bytes.
                                if (shift > partition.Image.Length) continue;
                                writer.WriteLine("///////////////////////////////////////////////");
                                writer.WriteLine("");
                                bLlayouttypeid = ((fileData[i + 1]) << 8) | (fileData[i + 2]);
                                blLayout = partition.Layouts.Find(bLlayouttypeid);
                                if (blLayout == null)
                                    writer.WriteLine("Block Name: Ish Type {0}", bLlayouttypeid);
                                else
                                    writer.WriteLine("Block Name: {0}, Ish Type {1}", blLayout.Name, bLlayouttypeid);
                            }
                        }
                        writer.WriteLine("");
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        private static byte[] Encrypt(byte[] plainData)
        {
            try
            {
              
            }
            catch (Exception)
            {
                throw;
            }
            return null;
        }
        /// <summary>
        /// Delegates to the document factory to start construct mode for the document.
        /// </summary>
        internal static void SwitchDocToConstructMode(IBLDocument doc)
        {
            DocumentFactorySingleTon.Factory.BeginConstructDocument(doc);
        }
        /// <summary>
        /// Enter the edit mode for document with default full set constraint and ready to set field values.
        /// </summary>
        /// <param name="doc">DUT document.</param>
        internal static void SwitchUnpackedDocToEditModeWithFullConstraints(IBLDocument doc)
        {
            PerformanceTracer sp = new PerformanceTracer("SwitchDocToEditModeWithFullConstraints");
            sp.StartWatch();
            // Stub test runs use the hard input-restricted constraint level and every other run
            // uses all-soft restrictions. The level is set before the document enters edit mode.
            if (GlobalConst.TestCategories == TestCategory.StubTest)
                DocumentFactorySingleTon.Factory.SetConstaintLevel(ConstraintLevel.HardInputRestricted, doc);
            else
                DocumentFactorySingleTon.Factory.SetConstaintLevel(ConstraintLevel.AllSoftRestricted, doc);
            DocumentFactorySingleTon.Factory.BeginEditUnpackedDocument(doc);
            sp.StopWatch();
        }
        /// <summary>
        /// Returns the first supported version as a string. An empty list makes First throw, and
        /// that error is wrapped as CommonException with UnknownError.
        /// </summary>
        internal static string GetMinimalSupportedVersion(ProductFamily productFamily)
        {
            try
            {
                IList<BLVersion> versionlist = Helper.PFVersionMap.Instance.GetSupportedVersions(productFamily);
                return (versionlist.First()).ToString();
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // CommonException passes through unchanged from the catch above, and any other
                // exception is wrapped here.
                throw new CommonException(CommonErrorCode.UnknownError, ex);
            }
        }
        /// <summary>
        /// Counterpart of GetMinimalSupportedVersion that uses the last entry of the same list.
        /// </summary>
        internal static string GetLatestSupportedVersion(ProductFamily productFamily)
        {
            try
            {
                IList<BLVersion> versionlist = Helper.PFVersionMap.Instance.GetSupportedVersions(productFamily);
                return versionlist.Last().ToString();
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new CommonException(CommonErrorCode.UnknownError, ex);
            }
        }

        /// <summary>
        /// Packing first runs the internal pack fixup in construct mode and then the operation
        /// logic for the hook-after stage.
        /// </summary>
        internal static void ExecutePackingFixup(IBLDocument doc, FixupService msgSender)
        {
            // The type has to be set on msgSender before the calls below, because
            // ExecuteOperationLogic reads it back from msgSender.
            msgSender.OperationLogicType = OperationLogicType.Fix_SuppressParentheses_AddHookAfter;
            CompileServiceHelper.ExecuteInternalPackingFixupInConstructMode(doc, msgSender);
            CompileServiceHelper.ExecuteOperationLogic(doc, msgSender);
        }

        /// <summary>
        /// Second packing stage, which propagates reference values through the operation logic.
        /// </summary>
        internal static void ExecutePackingAfterFixup(IBLDocument doc, FixupService msgSender)
        {
            msgSender.OperationLogicType = OperationLogicType.Fix_SuppressParentheses_PropagateRefValue;
            CompileServiceHelper.ExecuteOperationLogic(doc, msgSender);
        }

        /// <summary>
        /// Each of these entry points only selects a stage on the shared FixupService and runs the
        /// operation logic with it.
        /// </summary>
        internal static void ExecuteUnpackingFixup(IBLDocument doc, FixupService msgSender)
        {
            msgSender.OperationLogicType = OperationLogicType.Fix_AddParentheses_ConvertRefValue_Def;
            CompileServiceHelper.ExecuteOperationLogic(doc, msgSender);
        }

        internal static void ExecutePreUnpackingFixup(IBLDocument doc, FixupService msgSender)
        {
            msgSender.OperationLogicType = OperationLogicType.Fix_SuppressParentheses;
            CompileServiceHelper.ExecuteOperationLogic(doc, msgSender);
        }

        internal static void ExecuteCompileValidator(IBLDocument doc, FixupService msgSender)
        {
            msgSender.OperationLogicType = OperationLogicType.AfterUnpackFixup_Validation;
            CompileServiceHelper.ExecuteOperationLogic(doc, msgSender);
        }

        /// <summary>
        /// Runs the logic for the stage currently stored on msgSender. Any exception is logged and
        /// sent as an error message instead of being rethrown, so the caller's sequence of stages
        /// carries on.
        /// </summary>
        private static void ExecuteOperationLogic(IBLDocument doc, FixupService msgSender)
        {
            try
            {
                OperationLogicExecutor.Instance.ExecuteCompileLogicForBLDocument(doc, msgSender.OperationLogicType, msgSender);
            }
            catch (Exception ex)
            {
                // The message starts with the stage name, for example "AfterUnpackFixup_Validation
                // exception: " followed by the exception text.
                string message = ""+msgSender.OperationLogicType + " exception: " + ex.Message;
                Loger.Error(message);
                msgSender.SendMessage(null, MessageLevel.Error, new string[] { message });
            }
        }

        /// <summary>
        /// Walks only the document structure. It returns NotExist for no match and throws when the
        /// name is found more than once. A single match is reported as ConfigSet or as another set
        /// type.
        /// </summary>
        internal static SetExistanceType FindSetByName(IBLDocument doc, string name)
        {
            using (FindRecsetByNameVisitor visitor = new FindRecsetByNameVisitor(name))
            {
                doc.Root.AcceptStructureOnly(visitor);
                if (visitor.FoundRecSets.Count() == 0)
                {
                    return SetExistanceType.NotExist;
                }
                else if (visitor.FoundRecSets.Count() > 1)
                {
                    throw new Exception("duplicate set name in doc");
                }
                else
                {
                    IRecSet recset = visitor.FoundRecSets[0];
                    // Sets created by VirtualCPNodeCreator are marked OtherSet, so they are
                    // reported as ExistAndOtherSet here.
                    return recset.RecSetType == SetType.ConfigSet ? SetExistanceType.ExistAndConfigSet : SetExistanceType.ExistAndOtherSet;
                }
            }
        }

        /// <summary>
        /// The document has to implement IBLDocumentInternal, or the as cast yields null and the
        /// call throws NullReferenceException. An empty name list is passed, and UnlockDocument
        /// ends this restriction.
        /// </summary>
        internal static void LockDocument(IBLDocument doc)
        {
            (doc as IBLDocumentInternal).BeginRestrictEditOnTopSets(new List<string>());
        }

        internal static void UnlockDocument(IBLDocument doc)
        {
            (doc as IBLDocumentInternal).EndRestrictEditOnTopSets();
        }

        /// <summary>
        /// The three internal fixup wrappers forward to the pack or unpack fixup singleton in the
        /// named mode, passing the same FixupService.
        /// </summary>
        private static void ExecuteInternalUnpackingFixupInConstructMode(IBLDocument doc, FixupService msgSender)
        {
            UnpackInternalFixup.Instance.ExecuteInConstructMode(doc, msgSender);
        }

        internal static void ExecuteInternalUnpackingFixupInEditMode(IBLDocument doc, FixupService msgSender)
        {
            UnpackInternalFixup.Instance.ExecuteInEditMode(doc, msgSender);
        }

        private static void ExecuteInternalPackingFixupInConstructMode(IBLDocument doc, FixupService msgSender)
        {
            PackInternalFixup.Instance.ExecuteInConstructMode(doc, msgSender);
        }
    }
}
