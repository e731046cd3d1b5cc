/*
 * Takes a BL document through spell check, packing and conversion into a PbaObject, and turns a
 * PbaObject back into a BL document or a CP document; it also answers layout and block-data
 * queries. Each entry point builds a CompileContext with an activity and usually an MVOEntry. It
 * then calls a CompileExecutor directly, or runs one of the private action methods through a
 * CompileTask, which stores its result (packedPBA, unpackedDOC or CPDOC) on the context for the
 * entry point to return. Virtual CP fields are added to a BL document before packing or unpacking
 * and removed afterwards. Product-specific steps go to the CompileManager looked up per
 * ProductFamily.
 */
namespace BL.Compile.Service
{
   using System;
   using System.Collections.Generic;
   using System.ComponentModel.Design;
   using System.Diagnostics;
   using System.Globalization;
   using System.IO;
   using System.Linq;
   using System.Reflection;
   using System.Text;
   using System.Xml;
   using BL.Compile.Core.Definitions;
   using BL.Compile.Core.Ish;
   using BL.Compile.Data;
   using BL.Compile.Definitions;
   using BL.Compile.Interface;
   using BL.Compile.Interface.CPVisitor;
   using BL.Compile.Metadata;
   using BL.Compile.Metadata.Service;
   using BL.Compile.Service.BLVisitors;
   using BL.Compile.Service.CPVisitors;
   using BL.Compile.Service.Helper;
   using BL.Constructor.Service;
   using BL.Core.Interface;
   using BL.Core.Service;
   using BL.RFHooks;
   using BL.Utility;
   using Pritatro.Common.Communication.CommonUtil;
   using Pritatro.Common.Communication.Pba;
   using Pritatro.Common.CustomException;
   using Pritatro.CommonCPS.Server.EntityModel;
   using Codeplug = BL.Compile.Core.Ish.Codeplug;
   using RFHandler = BL.Compile.Definitions.RFHandler;

   /// <summary>
   /// Holds no per-call state in fields: every call builds its own CompileContext and
   /// CompileExecutor, so calls share nothing through the instance. The only fields are the static
   /// AssPath and LoggingSwitch.
   /// </summary>
   internal class CompileService : ICompileService
   {
      #region ICompileService methods

      /// <summary>
      /// Uses a Packing context with no source PBA. The MVOEntry is derived from the document's own
      /// product line and contents and placed on the context before the executor is created from
      /// it, so the executor sees that entry.
      /// </summary>
      public object GetFieldCPValueFromBLDocument(IBLDocument Doc, string FieldPath)
      {
         object fieldValue = null;
         CompileContext cmpContext = new CompileContext(Doc, null, CompileActivity.Packing, null);
         cmpContext.MVOEntry = MVOHandlerFactory.Instance(Doc.ProductLine.Convert()).GetMVOEntryFromBLDocument(Doc);
         CompileExecutor cmpExecutor = new CompileExecutor(cmpContext);
         fieldValue = cmpExecutor.GetFieldCPValueFromBLDocument(Doc, FieldPath);
         return fieldValue;
      }

      /// <summary>
      /// The context carries no document, no PBA and no MVOEntry, only the layout version and
      /// family, which are also passed straight to the executor call.
      /// </summary>
      public byte[] GetBlockDataFromFieldList(List<KeyValuePair<string, object>> FieldList, ProductFamily productFamily, string cpLayoutVersion)
      {
         // Throws CommonException with UnSupportedCodeplugVersion before any context exists, so an
         // unsupported version never reaches the executor.
         ValidateCPVersion(productFamily, cpLayoutVersion);
         CompileContext cmpContext = new CompileContext(null, null, CompileActivity.Packing, null)
         {
            CPLayoutVersion = cpLayoutVersion,
            ProductFamily = productFamily
         };
         CompileExecutor cmpExecutor = new CompileExecutor(cmpContext);
         return cmpExecutor.GetBlockDataFromFieldList(FieldList, productFamily, cpLayoutVersion);
      }

      /// <summary>
      /// Same version gate and bare context as GetBlockDataFromFieldList; Blockoffset is handed to
      /// the executor unchanged.
      /// </summary>
      public ICPFieldData GetFieldValueFromBlockData(byte[] block, string fieldName, int Blockoffset, ProductFamily productFamily, string cpLayoutVersion)
      {
         ValidateCPVersion(productFamily, cpLayoutVersion);
         CompileContext cmpContext = new CompileContext(null, null, CompileActivity.Packing, null)
         {
            CPLayoutVersion = cpLayoutVersion,
            ProductFamily = productFamily
         };
         CompileExecutor cmpExecutor = new CompileExecutor(cmpContext);
         return cmpExecutor.GetFieldValueFromBlock(block, fieldName, Blockoffset, productFamily, cpLayoutVersion);
      }

      /// <summary>
      /// Runs on an Unpacking context holding only the PBA and family, with no MVOEntry and no
      /// version check before the lookup.
      /// </summary>
      public List<string> GetSynchronizationBlockList(ProductFamily productFamily, PbaObject pba, string blockName)
      {
         CompileContext cmpContext = new CompileContext(null, pba, CompileActivity.Unpacking, null) { ProductFamily = productFamily };
         CompileExecutor cmpExecutor = new CompileExecutor(cmpContext);
         return cmpExecutor.GetSynchronizationBlockList(blockName);
      }

      /// <summary>
      /// Same bare Unpacking context as GetSynchronizationBlockList; the block type number is
      /// passed through unchanged.
      /// </summary>
      public string GetBlockNameByType(ProductFamily productFamily, PbaObject pba, int BlockType)
      {
         CompileContext cmpContext = new CompileContext(null, pba, CompileActivity.Unpacking, null) { ProductFamily = productFamily };
         CompileExecutor cmpExecutor = new CompileExecutor(cmpContext);
         return cmpExecutor.GetBlockNameByType(BlockType);
      }

      [System.Obsolete]
      public string GetFieldFromPBAbyName(PbaObject pba, ProductFamily productFamily, string FieldName, DeviceInfo devInfo)
      {
         // Returned unchanged when no FIELD element has a matching Name.
         string fileVal = string.Empty;
         string cpxml = ConvertPBA2XML(pba, productFamily, devInfo);

         XmlDocument DomXML = new XmlDocument();
         // With no resolver, LoadXml does not fetch any external DTD or entity that the XML refers
         // to.
         DomXML.XmlResolver = null;
         DomXML.LoadXml(cpxml);
         // A null FieldName is compared as an empty string, so the search below never receives
         // null.
         string fieldName = FieldName ?? string.Empty;
         XmlNode fieldNode = null;
         // Looks at FIELD elements at any depth in document order; elements without a Name
         // attribute are passed over, and the first exact, case-sensitive match ends the loop.
         foreach (XmlNode node in DomXML.SelectNodes("//FIELD"))
         {
            XmlAttribute nameAttr = node.Attributes["Name"];
            if (nameAttr != null && nameAttr.Value == fieldName)
            {
               fieldNode = node;
               break;
            }
         }
         if (fieldNode != null)
         {
            // The matched element is expected to carry a Value attribute; its text is returned as
            // is.
            fileVal = fieldNode.Attributes["Value"].Value;
         }
         return fileVal;
      }

      /// <summary>
      /// This method is to convert old classic pba object to new Codeplug and return a new pba
      /// </summary>
      /// <param name="filePath">Codeplug file path</param>
      /// <param name="productFamily">ProductFamily enum defined in CMD Entity Model Catalog</param>
      public PbaObject ConverterPba(string filePath, string version, string oldVersion, ProductFamily productFamily)
      {
         // Reads the codeplug image from the file at filePath; the new layout version is the one
         // placed on the context below.
         Codeplug cp = CompileServiceHelper.GetCodePlugforByteArrayFile(filePath, false);
         CompileContext cmpContext = new CompileContext(null, null, CompileActivity.Packing, null)
         {
            CPLayoutVersion = version,
            ProductFamily = productFamily
         };
         // The image is converted with the layout for `version`, while the returned PBA is stamped
         // with `oldVersion` further down, so its content and its version string can differ.
         CompileExecutor cmpExecutor = new CompileExecutor(cmpContext);
         //convert to IshItem collection of Classic PBA
         IshItemCollection items = cmpExecutor.ConvertImage2IshItemCollection(cp);
         //returen new pbaobject for new Codeplug
         PbaObject pba = new PbaObject();
         pba.SetCodeplug(items);
         // set codeplug version to old
         pba.CodeplugData.CPVersion = oldVersion;
         return pba;
      }

      /// <summary>
      /// To see if the doc is spell checked pass
      /// Before association is updated.
      /// </summary>
      public SpellCheckResult SpellCheck(IBLDocument doc)
      {
         // Both checks run on the same document: packing fixup first, then the compile validator
         // on the document as the fixup left it. Each runs through
         // ExecuteCompileCallbackForSpellCheck, so an exception in either becomes one error item
         // and does not stop the other.
         SpellCheckResult spellCheckResult = new SpellCheckResult();
         spellCheckResult.ResultItems = new List<CPSMessage>();

         Loger.Info("**************Begin SpellCheck*****************");
         Stopwatch sw = new Stopwatch();
         sw.Start();

         // The document enters its spelling edit state before any fixup or validator touches it.
         DocumentFactorySingleTon.Factory.BeginEditSpellingDocument(doc);
         // To avoid leaking fixup msg, we should use an inner msg sender instead of the shared msg sender.
         FixupService innerFixupMsgSender = new FixupService();

         // The callbacks already catch every Exception, so this finally mainly makes sure the
         // timing line is always logged.
         try
         {
            ExecuteCompileCallbackForSpellCheck(new ExecuteCallbackFunc(CompileServiceHelper.ExecutePackingFixup), doc, innerFixupMsgSender, spellCheckResult);
            ExecuteCompileCallbackForSpellCheck(new ExecuteCallbackFunc(CompileServiceHelper.ExecuteCompileValidator), doc, innerFixupMsgSender, spellCheckResult);
         }
         finally
         {
            sw.Stop();
            Loger.Info("**************End SpellCheck in [" + sw.Elapsed.TotalSeconds + "s] *****************");
         }

         // Runs after both callbacks so that invalid nodes left by fixup and validation, plus
         // every message the inner sender gathered, end up in the result.
         GenerateInvalidItems(doc, spellCheckResult, innerFixupMsgSender);

         spellCheckResult.Document = doc;
         return spellCheckResult;
      }

      /// <summary>
      /// EntryPoint for compile from BLDocument to PBAObject
      /// </summary>
      /// <param name="doc">BLDocument constructed by Constructor</param>
      public PbaObject Compile(IBLDocument doc, PbaObject pba = null)
      {
         // The public overload always packs in IspFormat.
         return Compile(doc, pba, CompileFormat.IspFormat);
      }

      public string Compile2XML(IBLDocument doc)
      {
         return null;
      }

      /// <summary>
      /// This is compile Entry for SWUP
      /// </summary>
      private PbaObject Compile(IBLDocument doc, PbaObject pba, CompileFormat compileFormat)
      {
         // Order of work: check that the version is supported for compile, spell check unless the
         // test category is OnlyFlash, return early for an Invalid product line, and only then
         // pack through CompileAction.
         ValidateBLDocument(doc);

         // With OnlyFlash the spell check is skipped entirely, so a document with invalid nodes
         // can still be packed.
         if (GlobalConst.TestCategories != TestCategory.OnlyFlash)
         {
            SpellCheckResult spellCheckRes = SpellCheck(doc);
            if (!spellCheckRes.Passed)
            {
               // The message starts with the error code name ("G" format) and then has one block
               // for every item in ResultItems, whatever its level: a code line, a field line with
               // path and UI name, and a value line.
               StringBuilder builder = new StringBuilder();
               builder.AppendLine(CommonErrorCode.RewritePCC_spell_Check_Failed.ToString("G"));

               foreach (CPSMessage item in spellCheckRes.ResultItems)
               {
                  builder.AppendFormat(
                     CultureInfo.InvariantCulture,
                     "\r\nError: {0}\r\n\tField: {1}\t{2}\r\n\tValue: {3}\r\n",
                     item.MsgCode,
                     item.ItemPath,
                     item.Item.UIName,
                     item.ItemValue);
               }

               throw new CommonException(
                   CommonErrorCode.RewritePCC_spell_Check_Failed,
                   builder.ToString());
            }
         }

         // A document whose product line is Invalid passes version and spell checks but yields an
         // empty PbaObject without packing.
         if (doc.ProductLine == ProductFamily.Invalid)
         {
             return new PbaObject();
         }

         CompileContext cmpContext = null;
         try
         {
            // The MVOEntry is derived from the document before packing starts and stays on the
            // context for the whole task.
            cmpContext = new CompileContext(doc, pba, CompileActivity.Packing, GenerateMVOEntryFromBLDocument(doc));
            cmpContext.CompileFormat = compileFormat;
            CompileTask task = new CompileTask(cmpContext, new CompileAction(CompileAction));
            task.Run();
         }
         catch (CommonException ex)
         {
            // CommonException passes through unchanged; any other exception is wrapped below as
            // CS_Compile_Exception with the original as inner exception.
            throw;
         }
         catch (Exception ex)
         {
            throw new CommonException(CommonErrorCode.CS_Compile_Exception, ex);
         }

         // packedPBA is the PbaObject that CompileAction stored on the context.
         return cmpContext.packedPBA;
      }

      /// <summary>
      /// EntryPoint for decompile from PBAObject to BLDocument object
      /// </summary>
      /// <param name="pba">Codeplug, which PBAObject does not contain any Classic format binary blobs. e.g. Codeplug items only.</param>
      public IBLDocument Decompile(IBLDocument doc, PbaObject pba, DeviceInfo devInfo)
      {
         CompileContext cmpContext = null;
         Loger.Info("**************Begin Decompile*****************");
         try
         {
            // In CMDC we need set IsUnpacking flag
            doc.IsUnpacking = true;

            // Runs before the context is built, so a structurally invalid document or unusable PBA
            // fails before any unpacking work.
            BeginDecompile(doc, pba, devInfo);

            cmpContext = new CompileContext(doc, pba, CompileActivity.Unpacking, null);
            // Passes the context's own CallbackService, so building the MVOEntry and the later
            // steps use the same service instance.
            cmpContext.MVOEntry = GenerateMVOEntryFromPBA_Internal(pba, doc.ProductLine, cmpContext.CallbackService, devInfo);
            cmpContext.SecurityPartitionVersion = GetCompileManager(doc.ProductLine).GetSecurityPartitionVersion(doc.ProductLine, pba, devInfo, cmpContext.CallbackService);

            CompileTask task = new CompileTask(cmpContext, new CompileAction(DecompileAction));
            task.Run();

            EndDecompile(cmpContext, pba);
         }
         catch (CommonException ex)
         {
            throw;
         }
         catch (Exception ex)
         {
            throw new CommonException(CommonErrorCode.CS_Decompile_Exception, ex);
         }
         finally
         {
            doc.IsUnpacking = false;

            Loger.Info("**************End Decompile*****************");
         }

         return cmpContext.unpackedDOC;
      }

      /// <summary>
      /// EntryPoint for compile from ICPDocument to PBAObject
      /// </summary>
      /// <param name="doc">ICPDocument</param>
      public PbaObject Compile(ICPDocument doc, PbaObject original_Pba, DeviceInfo original_DeviceInfo)
      {
         CompileContext cmpContext = null;
         try
         {
            cmpContext = new CompileContext(doc, CompileActivity.Packing);
            // Only when both the original PBA and its device info are present is the MVOEntry
            // taken from that PBA; that path also runs ValidatePBAObject on it, including its
            // product fixup. Otherwise the entry is built from the CP document with the context's
            // callback service.
            if (original_Pba != null && original_DeviceInfo != null)
            {
               cmpContext.MVOEntry = GenerateMVOEntryFromPBA(original_Pba, cmpContext.ProductFamily, original_DeviceInfo);
            }
            else
            {
               cmpContext.MVOEntry = GenerateMVOEntryFromCPDocument(doc, cmpContext.CallbackService);
            }

            // CompileCPDocAction stores the packed result on the context and stamps its codeplug
            // version.
            CompileTask task = new CompileTask(cmpContext, new CompileAction(CompileCPDocAction));
            task.Run();
         }
         catch (CommonException ex)
         {
            throw;
         }
         catch (Exception ex)
         {
            throw new CommonException(CommonErrorCode.CS_Compile_Exception, ex);
         }

         return cmpContext.packedPBA;
      }

      /// <summary>
      /// EntryPoint for decompile from PBAObject to ICPDocument object
      /// </summary>
      /// <param name="pba">Codeplug, which PBAObject does not contain any Classic format binary blobs e.g. Codeplug items only.</param>
      public ICPDocument Decompile(ProductFamily productFamily, PbaObject pba, DeviceInfo devInfo)
      {
         // Validates the PBA and its required blocks, builds the MVOEntry with a fresh callback
         // service, reads the layout version from the PBA itself, then lets ConvertPBAAction
         // produce the CP document on the context.
         try
         {
            ValidatePBAAndObjectBlocks(productFamily, pba, devInfo);
            CompileContext cmpContext = new CompileContext(productFamily, pba, CompileActivity.Unpacking, GenerateMVOEntryFromPBA_Internal(pba, productFamily, null, devInfo));
            cmpContext.CPLayoutVersion = CompileUtility.GetPbaCPVersion(pba);
            cmpContext.ProductFamily = productFamily;
            CompileTask task = new CompileTask(cmpContext, new CompileAction(ConvertPBAAction));
            task.Run();
            return cmpContext.CPDOC;
         }
         catch (CommonException ex)
         {
            throw;
         }
         catch (Exception ex)
         {
            // Any non-CommonException from validation, MVO building or conversion is reported as
            // ConvertPBA2CPDocException.
            throw new CommonException(CommonErrorCode.ConvertPBA2CPDocException, ex);
         }
      }

      public string ConvertPBA2XML(PbaObject pba, ProductFamily productFamily, DeviceInfo devInfo)
      {
         try
         {
            ICPDocument cpdoc = Decompile(productFamily, pba, devInfo);

            using (ExportCPDoc2XMLVisitor visitor = new ExportCPDoc2XMLVisitor())
            {
               cpdoc.AcceptWithSortedItems(visitor, null);
               // The XML is read inside the using block, before the visitor is disposed.
               return visitor.CPXML;
            }
         }
         catch (CommonException ex)
         {
            throw;
         }
         catch (Exception ex)
         {
            throw new CommonException(CommonErrorCode.ConvertPBA2CPDocException, ex);
         }
      }

      /// <summary>
      /// ValidatePBAObject may apply the product's pre-unpacking fixup to the PBA, so the PBA can
      /// be changed before the entry is built from it.
      /// </summary>
      public MVOEntry GenerateMVOEntryFromPBA(PbaObject pba, ProductFamily productFamily, DeviceInfo devInfo)
      {
         ValidatePBAObject(productFamily, pba);
         return GenerateMVOEntryFromPBA_Internal(pba, productFamily, null, devInfo);
      }

      /// <summary>
      /// Returns pairs of block type and (size, count) for the layout. Only the first parameter of
      /// each block is looked at, so a block with an empty parameter list throws and is reported as
      /// ConvertPBA2CPDocException.
      /// </summary>
      public List<KeyValuePair<int, KeyValuePair<int, int>>> GetDynamicBlockSizeList(ProductFamily productFamily, string version)
      {
         List<KeyValuePair<int, KeyValuePair<int, int>>> dynBlockSizeList = new List<KeyValuePair<int, KeyValuePair<int, int>>>();
         try
         {
            CPLayout cpl = CompileMetadataServiceSingleton.Instance.CPLayout.GetCPLayout(productFamily, version);

            foreach (CPLPartition parti in cpl.PartitionList)
            {
               Byte partitionType = (Byte)GetCompileManager(productFamily).GetPartitionValueByName(productFamily, parti.Type.ToString());
               foreach (CPLBlock block in parti.CPLBlockList)
               {
                  if (block.CPBlkParamList[0] is CPLListBlock)
                  {
                     CPLListBlock blockparam = (block.CPBlkParamList[0] as CPLListBlock);
                     // The list block's own type is added only when its minimum and maximum block
                     // counts differ.
                     if (block.CPBlkParamList[0].MinBlockNum != block.CPBlkParamList[0].MaxBlockNum)
                     {
                        dynBlockSizeList.Add(new KeyValuePair<int, KeyValuePair<int, int>>(blockparam.IshType, new KeyValuePair<int, int>(blockparam.headerDataAreaSize, 0)));
                     }
                     // Every list block always adds its listlet type with entry size plus 8 and
                     // the count ListCapacity / ListletCapacity in integer division. Example:
                     // entry size 24, capacity 70, listlet capacity 16 gives (32, 4), the
                     // remainder being dropped.
                     dynBlockSizeList.Add(new KeyValuePair<int, KeyValuePair<int, int>>(blockparam.ListLetType, new KeyValuePair<int, int>(blockparam.listEntrySize + 8, blockparam.ListCapacity / blockparam.ListletCapacity)));
                  }
                  else if (block.CPBlkParamList[0] is CPLCompositeBlock)
                  {
                     // Composite blocks add an entry only when their counts differ, using
                     // BlockSize and count 0; other parameter kinds add nothing.
                     if (block.CPBlkParamList[0].MinBlockNum != block.CPBlkParamList[0].MaxBlockNum)
                     {
                        dynBlockSizeList.Add(new KeyValuePair<int, KeyValuePair<int, int>>(block.CPBlkParamList[0].IshType, new KeyValuePair<int, int>(block.CPBlkParamList[0].BlockSize, 0)));
                     }
                  }
               }
            }

            return dynBlockSizeList;
         }
         catch (CommonException ex)
         {
            throw;
         }
         catch (Exception ex)
         {
            throw new CommonException(CommonErrorCode.ConvertPBA2CPDocException, ex);
         }
      }

      /// <summary>
      /// Validation runs first and may apply the product's pre-unpacking fixup to the PBA;
      /// extraction then goes to a new CallbackService for the family.
      /// </summary>
      public List<ICPFieldData> ExtractFieldValueFromPBA(ProductFamily productFamily, PbaObject pba, string fieldName, DeviceInfo devInfo)
      {
         ValidatePBAObject(productFamily, pba);

         var service = new CallbackService(productFamily);
         return service.ExtractFieldValueFromPBA(productFamily, pba, fieldName, devInfo);
      }

      /// <summary>
      /// Lists every data block type in the layout for blVersion: one entry for each block, plus a
      /// second one for the listlet type of list blocks. Example: a partition with one list block
      /// and one composite block yields three entries.
      /// </summary>
      public List<DataBlockType> GetDataBlockTypeList(ProductFamily productFamily, BLVersion blVersion)
      {
         try
         {
            List<DataBlockType> dataBlockTypeList = new List<DataBlockType>();
            CPLayout cpl = CompileMetadataServiceSingleton.Instance.CPLayout.GetCPLayout(productFamily, blVersion.ToString());

            foreach (CPLPartition parti in cpl.PartitionList)
            {
               // The partition value is cast to Byte and the block types to ushort, so only the
               // low 8 and 16 bits of those values are kept.
               Byte partitionType = (Byte)GetCompileManager(productFamily).GetPartitionValueByName(productFamily, parti.Type.ToString());
               foreach (CPLBlock block in parti.CPLBlockList)
               {
                  dataBlockTypeList.Add(new DataBlockType(partitionType, (ushort)block.CPBlkParamList[0].IshType));
                  if (block.CPBlkParamList[0] is CPLListBlock)
                  {
                     dataBlockTypeList.Add(new DataBlockType(partitionType, (ushort)(block.CPBlkParamList[0] as CPLListBlock).ListLetType));
                  }
               }
            }
            return dataBlockTypeList;
         }
         catch (CommonException ex)
         {
            throw;
         }
         catch (Exception ex)
         {
            throw new CommonException(CommonErrorCode.GetBlockListFromCPLException, ex);
         }
      }

      /// <summary>
      /// Packs the whole document to measure it, so the full compile runs, including the spell
      /// check, which throws on failure. A null document gives -1.
      /// </summary>
      public int GetCodeplugImageSize(IBLDocument doc)
      {
         try
         {
            if (null == doc)
            {
               return -1;
            }

            int totalLengthInBits = 0;
            PbaObject packedPBA = Compile(doc);
            if (null == packedPBA)
            {
               return -1;
            }
            List<DataPartition> dataParts = packedPBA.CodeplugData.DataPartitions;
            foreach (var part in dataParts)
            {
               foreach (var block in part.DataBlocks)
               {
                  // The sum is in bits across every block in every partition; for example, blocks
                  // of 128 and 64 bits give 192.
                  totalLengthInBits += block.LegthInBits;
               }
            }

            return totalLengthInBits;
         }
         catch (CommonException ex)
         {
            throw;
         }
         catch (Exception ex)
         {
            throw new CommonException(CommonErrorCode.ConvertPBA2CPDocException, ex);
         }
      }


      /// <summary>
      /// Builds fields for each validation entry from the PBA, with one shared Unpacking context
      /// and executor for all entries. An empty list or a null Pba returns an empty list before any
      /// MVOEntry is built.
      /// </summary>
      public List<ValidationFieldsItem> PopulateValidationFields(List<ValidationInformation> ValidationInfoList, ProductFamily productFamily, PbaObject Pba, DeviceInfo devInfo)
      {
          try
          {
              List<ValidationFieldsItem> validationItems = new List<ValidationFieldsItem>();
              if (ValidationInfoList.Count == 0 || Pba == null)
                  return validationItems;

              CompileContext cmpContext = new CompileContext(null, Pba, CompileActivity.Unpacking, GenerateMVOEntryFromPBA_Internal(Pba, productFamily, null, devInfo)) { ProductFamily = productFamily };
              CompileExecutor cmpExecutor = new CompileExecutor(cmpContext);

              foreach (ValidationInformation item in ValidationInfoList)
              {
                  try
                  {
                      List<ValidationField> valFields = cmpExecutor.GetValidateFieldFromPBA(Pba, item);

                      foreach (ValidationField field in valFields)
                      {
                          // Each field inherits the BypassMissing flag of the
                          // ValidationInformation it came from.
                          field.BypassMissing = item.BypassMissing;
                      }

                      ValidationFieldsItem valFieldLis = new ValidationFieldsItem() { Name = item.Name, validationFieldList = valFields };

                      validationItems.Add(valFieldLis);
                  }
                  catch (Exception icpEX)
                  {
                      Debug.WriteLine("Compile  Caught exception during unpack; this is not a comms exception: ");
                      Debug.WriteLine("\t" + icpEX.Message);
                      if (icpEX.InnerException != null)
                      {
                          Debug.WriteLine("Inner Exception: ");
                          Debug.WriteLine("\t" + icpEX.InnerException.Message);
                      }
                      // A failure on any entry ends the whole call, so no partial list is
                      // returned; the outer handler wraps non-common exceptions as
                      // GetBlockListFromCPLException.
                      throw;
                  }
              }

              return validationItems;
          }
          catch (CommonException ex)
          {
              throw;
          }
          catch (Exception ex)
          {
              throw new CommonException(CommonErrorCode.GetBlockListFromCPLException, ex);
          }
      }
      #endregion


      /// <summary>
      /// Checks cpV against the family's list from the version map alone, without the
      /// CompileManager check that ValidateCPVersion uses.
      /// </summary>
      public bool IsSupportedCPVersion(ProductFamily productFamily, string cpV)
      {
         var supportedVersions = PFVersionMap.Instance.GetSupportedVersions(productFamily);
         return CallbackService.IsSupportedCPVersion(supportedVersions, cpV);
      }

      public string GetMinimalSupportedCPVersion(ProductFamily productFamily)
      {
         return CompileServiceHelper.GetMinimalSupportedVersion(productFamily);
      }

      /// <summary>
      /// ICompileService Service is implemented as singleton (Global Scope) 
      /// So this interface is used to cache metadata/resource and to ensure the serivce is configured and loaded before we use them
      /// </summary>
      public void Init()
      {
      }

      /// <summary>
      /// Internal, so instances are created only inside this assembly.
      /// </summary>
      internal CompileService()
      {
      }

      #region Internal functions

      /// <summary>
      /// Adds the InvalidError of every node from GetInvalidNodeList, except the one skipped by
      /// name below; then adds every message the inner fixup sender collected. Each invalid node is
      /// cast to INodeInteraction, which throws for a node that does not implement it.
      /// </summary>
      private void GenerateInvalidItems(IBLDocument doc, SpellCheckResult result, FixupService msgSender)
      {
         IList<INode> invalidNodes = doc.GetInvalidNodeList();
         foreach (var node in invalidNodes)
         {
            if (node.Name == "RC_TXLOWPWR1" && (doc.ProductLine == ProductFamily.Mag16 || doc.ProductLine == ProductFamily.Mag32))
            {
                   // skip MAG16/32 RC_TXLOWPWR1 error (to workaround problem of too many txlowpwrs spell check issue, but still txlowpwrs parameter builds error in spreadsheets)
            }
            else
                result.ResultItems.Add(((INodeInteraction)node).InvalidError);
         }
         foreach (var cpsMsg in msgSender.Messages)
         {
            result.ResultItems.Add(cpsMsg);
         }

         // Passed is set only after both sources are in, so fixup messages count toward NoError.
         result.Passed = result.NoError;
         LogSpellCheckResult(result);
      }

      /// <summary>
      /// Any level other than Error is written with the "Warning: " label, giving lines such as
      /// "Warning: path = value    code".
      /// </summary>
      private void LogSpellCheckResult(SpellCheckResult result)
      {
         Loger.Info("SpellCheck Result:   " + (result.Passed ? "Passed." : "Failed."));
         foreach (var item in result.ResultItems)
         {
            string msgLevel = item.MessageLevel == MessageLevel.Error ? "Error: " : "Warning: ";
            Loger.Info(msgLevel + item.ItemPath + " = " + item.ItemValue + "    " + item.MsgCode);
         }
      }

      #region Action Methods


      /// <summary>
      /// Prepares the document in BeginCompile, packs it, turns the image into a PbaObject, merging
      /// with the source PBA when there is one, and then stamps and cleans up in EndCompile.
      /// </summary>
      private void CompileAction(CompileContext cmpContext)
      {
         IBLDocument doc = cmpContext.InputBLDOC;
         // Runs outside the timed try, so its failures skip the trace in the catch below and go
         // straight to the caller.
         BeginCompile(doc);

         Loger.Info("**************Begin Compile*****************");
         Stopwatch sw = new Stopwatch();
         sw.Start();
         try
         {
            // create an executor for each thread. and do not have data race
            var exe = new CompileExecutor(cmpContext);
            exe.PrePackHandler();
            var codeplug = exe.Pack();
            PbaObject newPBA = new PbaObject();
            // When this returns true, the ish-item conversion and merge are skipped and newPBA is
            // stored as that call left it.
            if (!exe.SpecialHandlingOnCompileResult(codeplug, newPBA))
            {
               var items = exe.ConvertImage2IshItemCollection(codeplug);
               var sourcePba = cmpContext.SourcePBA;
               if (sourcePba != null)
               {
                  // With a source PBA, packed items replace source items that have the same header
                  // and the rest of the source items are kept, so blocks not regenerated by this
                  // pack survive.
                  PostPackHandler(sourcePba.GetCodeplugInIshItemCollection(), items, newPBA);
               }
               else
               {
                  newPBA.SetCodeplug(items);
               }
            }
            cmpContext.packedPBA = newPBA;

         }
         catch (Exception ex)
         {
            Trace.WriteLine("Exception when compiling: " + ex.Message);
            throw;
         }
         finally
         {
            sw.Stop();
            Loger.Info("**************End Compile in [" + sw.Elapsed.TotalSeconds + "s] *****************");
         }
         // Reached only after a successful pack; it uses the packedPBA stored just above.
         EndCompile(cmpContext.InputBLDOC, cmpContext.packedPBA);
      }

      /// <summary>
      /// Converts the PBA's ish items into one byte buffer per partition, keyed by partition type
      /// as int, then runs pre-unpack, unpack and post-unpack in that order on an executor bound to
      /// this context.
      /// </summary>
      private void DecompileAction(CompileContext cmpContext)
      {
         Stopwatch sw = new Stopwatch();
         sw.Start();
         IBLDocument doc = cmpContext.InputBLDOC;
         PbaObject pba = cmpContext.SourcePBA;
         IshItemCollection items = pba.GetCodeplugInIshItemCollection();
         Dictionary<int, byte[]> tempDic = new Dictionary<int, byte[]>();
         CodeplugFormatConverter convert = new CodeplugFormatConverter();

         Dictionary<PartitionType, ByteBufferStream> dic = new CodeplugFormatConverter().Convert(items);
         foreach (KeyValuePair<PartitionType, ByteBufferStream> tem in dic)
         {
            long streamLength = tem.Value.Length;
            byte[] afDataBuffer = new byte[streamLength];
            // The array allocated on the previous line is replaced by the stream's own buffer,
            // which is what the dictionary holds.
            afDataBuffer = tem.Value.GetBuffer();
            // Keys come from a dictionary keyed by PartitionType, so each int key is added once.
            tempDic.Add((int)tem.Key, afDataBuffer);
         }
         try
         {
            var exe = new CompileExecutor(cmpContext);
            exe.PreUnpackHandler();
            exe.Unpack(tempDic);
            exe.PostUnpackHandler();
         }
         catch (Exception ex)
         {
            Debug.WriteLine("Compile  Caught exception during unpack; this is not a comms exception: ");
            Debug.WriteLine("\t" + ex.Message);
            if (ex.InnerException != null)
            {
               Debug.WriteLine("Inner Exception: ");
               Debug.WriteLine("\t" + ex.InnerException.Message);
            }
            throw;
         }
         finally
         {
            sw.Stop();
            Loger.Info("**************End DecompileAction in [" + sw.Elapsed.TotalSeconds + "s] *****************");
         }
         // Unpacking writes into the input document, which is then published as the result.
         cmpContext.unpackedDOC = cmpContext.InputBLDOC;
      }

      /// <summary>
      /// Builds a BL model from the context's MVOEntry through BLLoaderFactory, packs the CP
      /// document against it and wraps the image in a new PbaObject. Unlike CompileAction there is
      /// no merge with any source PBA.
      /// </summary>
      private void CompileCPDocAction(CompileContext cmpContext)
      {
         Loger.Info("**************Begin Compile CPDocument*****************");
         Stopwatch sw = new Stopwatch();
         sw.Start();
         try
         {
            CompileExecutor cmpExecutor = new CompileExecutor(cmpContext);
            IBLDocument blDoc = BLLoaderFactory.Instance(cmpContext.ProductFamily.Convert()).GenerateRadioSetAndVirtualOptionModel(cmpContext.MVOEntry);
            Codeplug packedData = cmpExecutor.PackCPDocument(blDoc);
            IshItemCollection ishItemCollection = cmpExecutor.ConvertImage2IshItemCollection(packedData);
            PbaObject packedPba = new PbaObject();
            packedPba.SetCodeplug(ishItemCollection);
            cmpContext.packedPBA = packedPba;
         }
         catch (Exception ex)
         {
            Trace.WriteLine("Exception when compiling: " + ex.Message);
            throw;
         }
         finally
         {
            sw.Stop();
            Loger.Info("**************End Compile CPDocument in [" + sw.Elapsed.TotalSeconds + "s] *****************");
         }
         // Reached only on success; stamps the product-formatted codeplug version onto the packed
         // PBA.
         EndCompileCPDoc(cmpContext.CPDOC, cmpContext.packedPBA);
      }

      private void ConvertPBAAction(CompileContext cmpContext)
      {
         PbaObject pba = cmpContext.SourcePBA;
         IshItemCollection items = pba.GetCodeplugInIshItemCollection();
         Dictionary<int, byte[]> tempDic = new Dictionary<int, byte[]>();
         CodeplugFormatConverter convert = new CodeplugFormatConverter();

         Dictionary<PartitionType, ByteBufferStream> dic = new CodeplugFormatConverter().Convert(items);
         foreach (KeyValuePair<PartitionType, ByteBufferStream> tem in dic)
         {
            long streamLength = tem.Value.Length;
            byte[] afDataBuffer = new byte[streamLength];
            afDataBuffer = tem.Value.GetBuffer();
            tempDic.Add((int)tem.Key, afDataBuffer);
         }
         try
         {
            CompileExecutor cmpExecutor = new CompileExecutor(cmpContext);
            cmpContext.CPDOC = cmpExecutor.ExportPBA2CPDoc(tempDic);
         }
         catch (Exception ex)
         {
            Debug.WriteLine("ReadRadio  Caught exception during ConvertPBA; this is not a comms exception: ");
            Debug.WriteLine("\t" + ex.Message);
            if (ex.InnerException != null)
            {
               Debug.WriteLine("Inner Exception: ");
               Debug.WriteLine("\t" + ex.InnerException.Message);
            }
            throw;
         }
      }
      #endregion

      #region Help functions

      private MVOEntry GenerateMVOEntryFromBLDocument(IBLDocument doc)
      {
         return MVOHandlerFactory.Instance(doc.ProductLine.Convert()).GetMVOEntryFromBLDocument(doc);
      }

      /// <summary>
      /// return a new Pba object that has items in packItems that have orignally not existed in orignalItems
      /// </summary>
      private PbaObject PostPackHandler(IshItemCollection orignalItems, IshItemCollection packItems, PbaObject pba)
      {
         foreach (var kvp in packItems)
         {
            if (orignalItems.ContainsHeader(kvp.Key))
            {
               orignalItems.Remove(kvp.Key);
            }
         }

         orignalItems.AddRange(packItems);
         pba.SetCodeplug(orignalItems);

         return pba;
      }

      /// <summary>
      /// Prepares the document for packing: construct mode, virtual CP fields, then the
      /// packing-after fixup. That fixup gets its own FixupService whose messages are not read
      /// here. Field and record fill rates are only traced.
      /// </summary>
      private void BeginCompile(IBLDocument doc)
      {
         CompileServiceHelper.SwitchDocToConstructMode(doc);
         AddVirtualCPFieldsForCompile(doc);
         CompileServiceHelper.ExecutePackingAfterFixup(doc, new FixupService());

         using (DocFillRateCalcVisitor calcFillRateVisitor = new DocFillRateCalcVisitor())
         {
            doc.Root.Accept(calcFillRateVisitor);
            Trace.WriteLine("Field Rate: " + calcFillRateVisitor.FieldRate + "%");
            Trace.WriteLine("Record Rate: " + calcFillRateVisitor.RecordRate + "%");
         }
      }

      /// <summary>
      /// The version string is written into the PBA first, so the product fixup after compile
      /// receives a PBA that already carries it; virtual fields are removed from the document in
      /// between.
      /// </summary>
      private void EndCompile(IBLDocument doc, PbaObject pba)
      {
         ProcessPBACPVersion(doc.ProductLine, doc.CodeplugVersion, pba);
         RemoveVirtualCPFields(doc);
         GetCompileManager(doc.ProductLine).PBAData_Fixup_AfterCompile(doc.ProductLine, doc.CodeplugVersion, pba);
      }

      private void ProcessPBACPVersion(ProductFamily productFamily, string codeplugVersion, PbaObject pba)
      {
         // Overwrites any existing CPVersion with the product-specific formatting of the
         // document's version string.
         pba.CodeplugData.CPVersion = GetCompileManager(productFamily).FormatCPVersionStrInPBA(productFamily, codeplugVersion);
      }

      private void EndCompileCPDoc(ICPDocument doc, PbaObject pba)
      {
         ProcessPBACPVersion(doc.ProductFamily, doc.CodeplugVersion, pba);
      }

      private void BeginDecompile(IBLDocument doc, PbaObject pba, DeviceInfo devInfo)
      {
         ValidateStructureOfBLDocument(doc);
         ValidatePBAAndObjectBlocks(doc.ProductLine, pba, devInfo);

         AddVirtualCPFieldsForDecompile(doc);
         CompileServiceHelper.SwitchDocToConstructMode(doc);
      }

      /// <summary>
      /// Order matters: version from the PBA, pre-unpacking fixup, virtual field removal, MVO
      /// application, product pre-unpack handling, unpacking fixup, edit mode with full
      /// constraints, internal edit-mode fixup, and finally clearing CP values. fixupMsgSender is
      /// shared by the pre-unpacking and edit-mode fixups; its messages are not read.
      /// </summary>
      private void EndDecompile(CompileContext context, PbaObject pba)
      {
         FixupService fixupMsgSender = new FixupService();
      
         IBLDocument doc = context.unpackedDOC;

         doc.CodeplugVersion = CompileUtility.GetPbaCPVersion(pba);

         Loger.Info("Executing pre unpacking fixup.");
         CompileServiceHelper.ExecutePreUnpackingFixup(doc, fixupMsgSender);

         RemoveVirtualCPFields(doc);

         Loger.Info("Applying MVO.");
         ApplyMVO(doc, context.MVOEntry);

         PerformanceTracer tracer = new PerformanceTracer("ExecuteUnpackingFixup");
         tracer.StartWatch();
         Loger.Info("Executing unpacking fixup.");

         GetCompileManager(doc.ProductLine).PreUnpackFixupHandling(doc, context.CallbackService);

         CompileServiceHelper.ExecuteUnpackingFixup(doc, new FixupService());
         tracer.StopWatch();

         Loger.Info("Executing all valid constraints.");
         CompileServiceHelper.SwitchUnpackedDocToEditModeWithFullConstraints(doc);
         CompileServiceHelper.ExecuteInternalUnpackingFixupInEditMode(doc, fixupMsgSender);

         // Runs last, after every fixup, the MVO and the constraint steps have used the unpacked
         // document.
         using (ClearCPValueVisitor cv = new ClearCPValueVisitor())
         {
            doc.Root.Accept(cv);
         }
      }

      #region CP Field

      /// <summary>
      /// Both visitor passes walk the structure only. The compile variant below also visits with
      /// Accept and sets default values.
      /// </summary>
      private void AddVirtualCPFieldsForDecompile(IBLDocument doc)
      {
         VirtualCPFieldMap cpFieldMap = GetVirtualCPFieldMap(doc);

         using (AddVirtualCPNodeVisitor visitor = new AddVirtualCPNodeVisitor(cpFieldMap))
         {
            doc.Root.AcceptStructureOnly(visitor);
         }

         using (InitVirtuslCPRefFldVisitor visitor = new InitVirtuslCPRefFldVisitor(cpFieldMap, GetCompileManager(doc.ProductLine)))
         {
            doc.Root.AcceptStructureOnly(visitor);
         }
      }

      /// <summary>
      /// Three passes with the same map: add virtual nodes, initialise their reference fields over
      /// the structure and then over the full tree, and set their default values.
      /// </summary>
      private void AddVirtualCPFieldsForCompile(IBLDocument doc)
      {
         VirtualCPFieldMap cpFieldMap = GetVirtualCPFieldMap(doc);

         using (AddVirtualCPNodeVisitor visitor = new AddVirtualCPNodeVisitor(cpFieldMap))
         {
            doc.Root.Accept(visitor);
         }

         using (InitVirtuslCPRefFldVisitor visitor = new InitVirtuslCPRefFldVisitor(cpFieldMap, GetCompileManager(doc.ProductLine)))
         {
            doc.Root.AcceptStructureOnly(visitor);
            doc.Root.Accept(visitor);
         }

         using (SetDefValue4VirtualCPFldVisitor visitor = new SetDefValue4VirtualCPFldVisitor(cpFieldMap))
         {
            doc.Root.Accept(visitor);
         }
      }

      /// <summary>
      /// Two passes with fresh visitors, first Accept and then AcceptStructureOnly, each disposed
      /// in its finally even if the walk throws.
      /// </summary>
      private void RemoveVirtualCPFields(IBLDocument doc)
      {
         VirtualCPFieldMap cpFieldMap = GetVirtualCPFieldMap(doc);

         RemoveVirtualCPNodeVisitor visitor = new RemoveVirtualCPNodeVisitor(cpFieldMap);
         try
         {
            doc.Root.Accept(visitor);
         }
         finally
         {
            if (visitor != null)
               visitor.Dispose();
         }

         visitor = new RemoveVirtualCPNodeVisitor(cpFieldMap);
         try
         {
            doc.Root.AcceptStructureOnly(visitor);
         }
         finally
         {
            if (visitor != null)
               visitor.Dispose();
         }
      }

      #endregion

      /// <summary>
      /// Derives the MVOEntry from the document itself; the overload below takes an entry already
      /// built. Both process the app license before applying the entry with the Convert action.
      /// </summary>
      private void ApplyMVO(IBLDocument doc)
      {
         PerformanceTracer tracer = new PerformanceTracer("ApplyMVO");
         tracer.StartWatch();
         MVOEntry mvoEntry = MVOHandlerFactory.Instance(doc.ProductLine.Convert()).GetMVOEntryFromBLDocument(doc);
         GetCompileManager(doc.ProductLine).ProcessAppLicense(doc.ProductLine, mvoEntry);
         MVOHandlerFactory.Instance(doc.ProductLine.Convert()).ApplyMVO(doc, mvoEntry, BL.Constructor.Interface.ActionTypes.Convert);
         tracer.StopWatch();
      }

      private void ApplyMVO(IBLDocument doc, MVOEntry mvoEntry)
      {
         PerformanceTracer tracer = new PerformanceTracer("ApplyMVO");
         tracer.StartWatch();
         GetCompileManager(doc.ProductLine).ProcessAppLicense(doc.ProductLine, mvoEntry);
         MVOHandlerFactory.Instance(doc.ProductLine.Convert()).ApplyMVO(doc, mvoEntry, BL.Constructor.Interface.ActionTypes.Convert);
         tracer.StopWatch();
      }

      #endregion

      #region Validation methods

      /// <summary>
      /// Either throws a plain Exception or returns true, so the return value carries no
      /// information.
      /// </summary>
      private bool ValidateStructureOfBLDocument(IBLDocument doc)
      {
         using (ValidateBLDocStructureVisitor visitor = new ValidateBLDocStructureVisitor())
         {
            doc.Root.Accept(visitor);
            if (!visitor.Passed)
            {
               throw new Exception("Invalid structure of BLDocument");
            }
         }

         return true;
      }

      /// <summary>
      /// Besides checking that CodeplugData and its CPVersion exist and the version is supported,
      /// this loads the layout's block parameters and runs the product's pre-unpacking fixup, so a
      /// passing validation may have changed the PBA.
      /// </summary>
      private bool ValidatePBAObject(ProductFamily productFamily, PbaObject pba)
      {
         if (null == pba.CodeplugData || null == pba.CodeplugData.CPVersion)
         {
            throw new Exception("Invalid PBA");
         }

         string version = CompileUtility.GetPbaCPVersion(pba);
         ValidateCPVersion(productFamily, version);

         Dictionary<Int32, BlockParamData> blkParaDataDic = CompileMetadataServiceSingleton.Instance.CPLayout.GetBlockParamDataFromCPLayout(productFamily, version, string.Empty);
         GetCompileManager(productFamily).PBAData_Fixup_BeforeUnpacking(productFamily, pba, blkParaDataDic);
         return true;
      }

      /// <summary>
      /// The required-block check runs only when the compile manager reports the PBA's version as
      /// supported for compile; otherwise only the ValidatePBAObject checks apply.
      /// </summary>
      private bool ValidatePBAAndObjectBlocks(ProductFamily productFamily, PbaObject pba, DeviceInfo devInfo)
      {
         ICallbackService cbService = new CallbackService(productFamily);

         ValidatePBAObject(productFamily, pba);

         bool bSupportedCPVersion = GetCompileManager(productFamily).IsSupportedCPVersionForCompile(productFamily, pba.CodeplugData.CPVersion, cbService);
         if (bSupportedCPVersion)
            ValidateCodeplugData(productFamily, pba, cbService, devInfo);

         return true;
      }

      /// <summary>
      /// Builds an MVOEntry only to get the family, version and ID string that select the list of
      /// required block types, then removes each type found in the PBA. Example: required 5 and 9,
      /// blocks 5, 5, 7 leave only 9.
      /// </summary>
      private void ValidateCodeplugData(ProductFamily productFamily, PbaObject pba, ICallbackService cbService, DeviceInfo devInfo)
      {
         MVOEntry entry = GetCompileManager(productFamily).BuildMVOEntryFromPBA(productFamily, pba, cbService, devInfo);
         var mustExistBlockTypeList = CompileMetadataServiceSingleton.Instance.CPLayout.GetBlockTpyeListMustContainOne(entry.Productfamily, entry.Version.ToString(), entry.IDString);
         foreach (DataPartition dataPartition in pba.CodeplugData.DataPartitions)
         {
            foreach (DataBlock dataBlock in dataPartition.DataBlocks)
            {
               if (mustExistBlockTypeList.Contains(dataBlock.BlockType))
               {
                  mustExistBlockTypeList.Remove(dataBlock.BlockType);
               }
            }
         }

         // The manager receives just the still-missing types. The exception is thrown only if it
         // returns false and types remain, so a true result accepts missing blocks.
         if (!GetCompileManager(productFamily).ValidateCodeplugBlockType(productFamily, mustExistBlockTypeList, pba, cbService))
         {
            if (mustExistBlockTypeList.Count != 0)
               throw new Exception(" a lack of some blocks which must be contained one !");
         }
      }

      private void ValidateCPVersion(ProductFamily productFamily, string cpVersion)
      {
         if (!GetCompileManager(productFamily).IsSupportedCPVersionForDecompile(productFamily, cpVersion, new CallbackService(productFamily)))
         {
            throw new CommonException(CommonErrorCode.UnSupportedCodeplugVersion);
         }
      }

      /// <summary>
      /// Checks the document's own CodeplugVersion for compile support and throws
      /// UnSupportedCodeplugVersionForCompile otherwise.
      /// </summary>
      private void ValidateBLDocument(IBLDocument doc)
      {
         if (!GetCompileManager(doc.ProductLine).IsSupportedCPVersionForCompile(doc.ProductLine, doc.CodeplugVersion, new CallbackService(doc.ProductLine)))
         {
            throw new CommonException(CommonErrorCode.UnSupportedCodeplugVersionForCompile);
         }
      }

      #endregion

      #region Get manager methods
      private CMDBLLLogicManager GetCMDBLLLogicManager(ProductFamily productFamily)
      {
         return RFHandler.RFHandlerServiceFactory.Instance.GetRFHandlerService(productFamily).GetCMDBLLLogicManager();
      }

      /// <summary>
      /// Every call goes through the RF handler factory for the family; nothing is cached in this
      /// class.
      /// </summary>
      private CompileManager GetCompileManager(ProductFamily productFamily)
      {
         return RFHandler.RFHandlerServiceFactory.Instance.GetRFHandlerService(productFamily).GetCompileManager();
      }

      /// <summary>
      /// Adding and removing virtual fields both look up the map by the document's product line, so
      /// they work from the same map as long as the product line is unchanged.
      /// </summary>
      private VirtualCPFieldMap GetVirtualCPFieldMap(IBLDocument doc)
      {
         return CompileMetadataServiceSingleton.Instance.GetCompileSettingService(doc.ProductLine).GetVirtualCPFieldMap();
      }
      #endregion

      /// <summary>
      /// Computed once when the type is initialised: the CodeBase URI of the executing assembly is
      /// turned into a local file path and cut to its directory.
      /// </summary>
      internal static readonly string AssPath = Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().CodeBase).LocalPath);
      private string ExtractModelNumberFromPBA(ProductFamily productFamily, PbaObject pba, DeviceInfo devInfo)
      {
         // The PBA goes through ValidatePBAObject twice here, once directly and once inside
         // GenerateMVOEntryFromPBA.
         ValidatePBAObject(productFamily, pba);
         return GenerateMVOEntryFromPBA(pba, productFamily, devInfo).ModelNumber;
      }

      private MVOEntry GenerateMVOEntryFromPBA_Internal(PbaObject pba, ProductFamily productFamily, ICallbackService service, DeviceInfo devInfo)
      {
         PerformanceTracer tracer = new PerformanceTracer("GenerateMVOEntryFromPBA_Internal");
         tracer.StartWatch();
         try
         {
            if (null == service)
            {
               service = new CallbackService(productFamily);
            }

            return GetCompileManager(productFamily).BuildMVOEntryFromPBA(productFamily, pba, service, devInfo);
         }
         catch (CommonException ex)
         {
            throw;
         }
         catch (Exception ex)
         {
            // Non-common failures while building the entry become ConvertPBA2CPDocException; the
            // tracer is stopped in every case.
            throw new CommonException(CommonErrorCode.ConvertPBA2CPDocException, ex);
         }
         finally
         {
            tracer.StopWatch();
         }
      }
      
      /// <summary>
      /// Same pattern as the PBA variant, but the family comes from the CP document and the entry
      /// is built from its contents.
      /// </summary>
      private MVOEntry GenerateMVOEntryFromCPDocument(ICPDocument doc, ICallbackService service = null)
      {
         PerformanceTracer tracer = new PerformanceTracer("GenerateMVOEntryFromCPDocument");
         tracer.StartWatch();
         try
         {
            if (null == service)
            {
               service = new CallbackService(doc.ProductFamily);
            }
            return GetCompileManager(doc.ProductFamily).BuildMVOEntryFromCPDocument(doc, service);
         }
         catch (CommonException ex)
         {
            throw;
         }
         catch (Exception ex)
         {
            throw new CommonException(CommonErrorCode.ConvertPBA2CPDocException, ex);
         }
         finally
         {
            tracer.StopWatch();
         }
      }

      /// <summary>
      /// Matches the fixup and validator helpers that SpellCheck passes in, so both can run through
      /// the same exception guard.
      /// </summary>
      delegate void ExecuteCallbackFunc(IBLDocument doc, FixupService msgSender);

      /// <summary>
      /// Any exception from the callback is traced and turned into one Error-level CPSMessage with
      /// the ExceptionOntParamSpellCheck code, and the spell check goes on.
      /// </summary>
      void ExecuteCompileCallbackForSpellCheck(ExecuteCallbackFunc callback, IBLDocument doc, FixupService msgSender, SpellCheckResult result)
      {
         try
         {
            callback(doc, msgSender);
         }
         catch (Exception ex)
         {
            Trace.WriteLine("SpellCheck exception: " + ex.Message);
            CPSMessage cpsMsg = new CPSMessage(null, MessageLevel.Error, CPSErrorCodes.ExceptionOntParamSpellCheck);
            result.ResultItems.Add(cpsMsg);
         }
      }

      /// <summary>
      /// Configured through the diagnostics switch named LogPacking in application configuration; a
      /// BooleanSwitch is off unless configuration enables it.
      /// </summary>
      private static BooleanSwitch LoggingSwitch = new BooleanSwitch("LogPacking", "Enable/disable logging of pack output");
      #endregion Help functions
   }
}
