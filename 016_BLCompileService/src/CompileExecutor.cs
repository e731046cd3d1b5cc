/*
 * Converts codeplug data between binary partition form and document form. The layout used is
 * chosen by the compile context's product family, layout version and MVO entry. Pack and
 * PackCPDocument start from existing or empty partition streams, build a Codeplug whose partitions
 * keep only the records of blocks the layout describes, fill the context's CP document with block
 * types, and hand both to a Packer. Unpack and ExportPBA2CPDoc do the same from raw partitions
 * keyed by number, then hand off to an Unpacker. The layout, layout standard and byte order are
 * set once in the constructor and shared by the methods that use them. Other helpers read single
 * fields or validation bit ranges straight from a PBA, build bit-flag blocks, list a block's
 * reference targets, and convert field values between document and codeplug form through visitors.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Pritatro.Common.Communication.Pba;
using BL.Core.Interface;
using BL.Compile.Interface;
using BL.Compile.Interface.DataContract;
using BL.Compile.Core;
using BL.Compile.Core.Interface;
using BL.Compile.Core.Ish;
using BL.Compile.Core.Ish.Collections;
using BL.Compile.Core.Ish.Layouts;
using BL.Compile.Core.Utility;
using BL.Compile.Data;
using BL.Compile.Service.BLVisitors;
using BL.Compile.Service.CPVisitor;
using BL.Compile.Service.Visitors;
using BL.Compile.Definitions;
using BL.Compile.Definitions.CPElement;
using System.Reflection;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Compile.Metadata.Service;
using Pritatro.Common.Communication.CommonUtil;
using BL.Constructor.Service;
using BL.Compile.Service.Callback;
using BL.Constructor.Attribute;
using BL.Compile.Service.Utility;
using BL.RFHooks;
using BL.Utility;
using System.Globalization;
using Codeplug = BL.Compile.Core.Ish.Codeplug;
using IshItemCollection = Pritatro.Common.Communication.CommonUtil.IshItemCollection;

namespace BL.Compile.Service
{
    // The compile executor class is used to to compile operation
    public class CompileExecutor
    {
        /// <summary>
        /// Supplies the product family, layout version, MVO entry, source PBA and documents that
        /// the operations read; the conversion helpers also write field status maps and FieldBlkMap
        /// back into it.
        /// </summary>
        private CompileContext compileContext;
        /// <summary>
        /// Taken from the context's RF handler service; it answers every family-specific question,
        /// such as partition numbering, byte order, checksum use and ISH indicator presence.
        /// </summary>
        private CompileManager compileManager = null;
        /// <summary>
        /// Loaded once in the constructor; it drives partition and block construction and field
        /// lookups, and the block-name queries return empty results when it is null.
        /// </summary>
        private CPLayout cpLayout = null;
        /// <summary>
        /// Layout standard passed to each new Codeplug, Unpacker and PBA field read.
        /// </summary>
        private CPLayout_Standard _cpLayoutStd = CPLayout_Standard.Unknown;
        /// <summary>
        /// Byte order used by packers, unpackers, PBA reads and the stream-map conversion; set from
        /// the product family in the constructor.
        /// </summary>
        private bool isBigEndian = true;
        /// <summary>
        /// Directory of the executing assembly: the CodeBase URI is turned into a local file path
        /// before the directory name is taken.
        /// </summary>
        internal static readonly string AssPath = System.IO.Path.GetDirectoryName(
            new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);

        // Constructor
        public CompileExecutor(CompileContext cmpContext)
        {
            // Fetched before the other fields are set, because _cpLayoutStd and isBigEndian both
            // come from the manager.
            compileManager = cmpContext.RFHandlerService.GetCompileManager();
            compileContext = cmpContext;

            // Without an MVO entry the layout is looked up with an empty ID string, so callers may
            // leave MVOEntry null.
            cpLayout = CompileMetadataServiceSingleton.Instance.CPLayout.GetCPLayout(
                     compileContext.ProductFamily,
                     compileContext.CPLayoutVersion, 
                     compileContext.MVOEntry == null ? string.Empty : compileContext.MVOEntry.IDString);
            _cpLayoutStd = compileManager.GetCPLayoutStdByProductFamilty(compileContext.ProductFamily);
            isBigEndian = compileManager.IsBigEndian(compileContext.ProductFamily);
        }

        /// <summary>
        /// Wraps each partition image in a MemoryStream keyed by the family's numeric partition
        /// value. The MemoryStream(byte[]) constructor uses the image buffer without copying, so
        /// the streams see the codeplug's own bytes. The try/finally is the foreach body and runs
        /// once per partition. A partition whose type maps to a key already in the map makes Add
        /// throw.
        /// </summary>
        internal Dictionary<int, System.IO.MemoryStream> ConvertCP2StreamMap(Codeplug codeplug)
        {
            Dictionary<int, System.IO.MemoryStream> map = new Dictionary<int, System.IO.MemoryStream>();

            System.IO.MemoryStream last = null;
            System.IO.MemoryStream partitionStream = null;
            List<System.IO.MemoryStream> disposeList = new List<System.IO.MemoryStream>();
            foreach (Partition partition in codeplug.Partitions)
            try
            {
                    // GetBuffer can return an array longer than the data; SetLength trims the
                    // stream to the image's real length, e.g. a 4096-byte buffer holding 1500
                    // bytes gives a 1500-byte stream.
                    partitionStream = new System.IO.MemoryStream(partition.Image.GetBuffer());
                    partitionStream.SetLength(partition.Image.Length);

                // The partition type's name is mapped to the family-specific number that becomes
                // the dictionary key.
                int key = compileManager.GetPartitionValueByName(compileContext.ProductFamily, partition.PartitionType.ToString());

                    map.Add(key, partitionStream);
                    last = partitionStream;
                    // Clearing partitionStream marks the stream as handed over to the map. The finally block
                    // treats a non-null partitionStream as a failure.
                    partitionStream = null; 
            }
            finally
            {
                    // On failure, the stream that was not handed over is closed together with the
                    // streams listed in disposeList before the exception propagates.
                    if (partitionStream != null)  //error happened
                    {
                        partitionStream.Close();
                        foreach (System.IO.MemoryStream stream in disposeList)
                            stream.Close();
                    }

                    else
                        disposeList.Add(last);//record stream for dispose
            }

            // On success the returned streams are not disposed here; the caller owns them.
            return map;
        }

        /// <summary>
        /// Returns false without any work when the family needs no post-compile handling; otherwise
        /// it builds the partition stream map, lets the compile manager process it with the PBA,
        /// and returns true.
        /// </summary>
        internal bool SpecialHandlingOnCompileResult(Codeplug codeplug, PbaObject pba)
        {
            if (! compileManager.RequireSpecialHandlingOnCompileResult(compileContext.ProductFamily))
                return false;

            Dictionary<int, System.IO.MemoryStream> map = ConvertCP2StreamMap(codeplug);

            compileManager.SpecialHandlingOnCompileResult(compileContext.ProductFamily, pba, map);

            return true;
        }
        /// <summary>
        /// Goes through the partition stream map and converts it into an ISH item collection,
        /// reading multi-byte values in the family's byte order.
        /// </summary>
        internal IshItemCollection ConvertImage2IshItemCollection(Codeplug codeplug)
        {
            Dictionary<int, System.IO.MemoryStream> map = ConvertCP2StreamMap(codeplug);
            return new CodeplugFormatConverter().Convert(map, isBigEndian);
    }

        /// <summary>
        /// Builds a codeplug from the input BL document. The order matters: the codeplug must exist
        /// before CreateCPDocument fills CPDOC from its layouts, and the Packer takes that CPDOC,
        /// so it is created last.
        /// </summary>
        public Codeplug Pack()
        {
            PbaObject pba = compileContext.SourcePBA;
            Dictionary<PartitionType, ByteBufferStream> bufferedPartitions = null;

            // With a source PBA, its current codeplug is split into per-partition streams, so
            // packing starts from that content rather than from blank partitions.
            if (pba != null) // Copy and Add Activity
            {
                bufferedPartitions = new CodeplugFormatConverter().Convert(pba.GetCodeplugInIshItemCollection());
            }
            else // code plug is null, new pack
            {
                // Four empty partition streams. CreateCodeplug keeps each one only if the layout
                // defines blocks with fields for it.
                bufferedPartitions = new Dictionary<PartitionType, ByteBufferStream>();
                bufferedPartitions.Add(PartitionType.Security, new ByteBufferStream());
                bufferedPartitions.Add(PartitionType.Code, new ByteBufferStream());
                bufferedPartitions.Add(PartitionType.Data, new ByteBufferStream());
                bufferedPartitions.Add(PartitionType.Config, new ByteBufferStream());
            }

            Codeplug codeplug = CreateCodeplug(bufferedPartitions);
            // The returned field map is also stored in the context for later stages.
            compileContext.FieldBlkMap = CreateCPDocument(codeplug, compileContext.CPDOC); 

            Packer packer = CreatePacker(compileContext.CPDOC, new ContextFinder(compileContext, compileManager));
            packer.PackBLDoc2PBA(codeplug,  compileContext.InputBLDOC);

            return codeplug;
        }

        /// <summary>
        /// Fills the context's input BL document from raw partition bytes keyed by the family's
        /// partition numbers.
        /// </summary>
        public void Unpack(Dictionary<int, byte[]> rawPartitions)
        {
            Dictionary<PartitionType, ByteBufferStream> bufferedPartitions = new Dictionary<PartitionType, ByteBufferStream>();
            foreach (KeyValuePair<int, byte[]> p in rawPartitions)
            {
                // The raw key is mapped through the family's partition table; an Unknown result is
                // rejected by the next call with an exception.
                PartitionType pt = (PartitionType)compileManager.GetPartitionNameByValue(compileContext.ProductFamily, p.Key);

                ValiadtePartitionType(pt);

                // Tuning partitions are skipped here, while ExportPBA2CPDoc keeps them. Two keys
                // mapping to the same type would make Add throw.
                if (pt != PartitionType.Tuning)
                    bufferedPartitions.Add(pt, new ByteBufferStream(p.Value));
            }

            Codeplug codeplug = CreateCodeplug(bufferedPartitions);
            Dictionary<string, FieldHostParam> fieldBlkMap = CreateCPDocument(codeplug, compileContext.CPDOC);

            Unpacker unpacker = CreateUnpacker(compileContext.CPDOC, new ContextFinder(compileContext, compileManager));
            try
            {
                // The catch rethrows with the original stack, so a failure reaches the caller
                // unchanged and the version stamp below is not set.
                unpacker.Unpack(codeplug, compileContext.InputBLDOC);
            }
            catch (Exception )
            {
                throw;
            }
            // Set only after a successful unpack; it records the layout version the document was
            // read with.
            compileContext.InputBLDOC.CodeplugVersion = compileContext.CPLayoutVersion;
        }

        /// <summary>
        /// Packs the given document into a fresh codeplug built from four empty partitions. Unlike
        /// Pack, it never starts from existing PBA content.
        /// </summary>
        public Codeplug PackCPDocument(IBLDocument bldoc_onlyMVO)
        {
            Dictionary<PartitionType, ByteBufferStream> bufferedPartitions = null;
            bufferedPartitions = new Dictionary<PartitionType, ByteBufferStream>();
            bufferedPartitions.Add(PartitionType.Security, new ByteBufferStream());
            bufferedPartitions.Add(PartitionType.Code, new ByteBufferStream());
            bufferedPartitions.Add(PartitionType.Data, new ByteBufferStream());
            bufferedPartitions.Add(PartitionType.Config, new ByteBufferStream());

            Codeplug codeplug = CreateCodeplug(bufferedPartitions);
            // CPDOC is rebuilt only when it is not already ready, so repeated calls reuse the
            // block types it holds. The as-cast requires CPDOC to be a CPDocument instance.
            if (!(compileContext.CPDOC as CPDocument).IsReady())
                compileContext.FieldBlkMap = CreateCPDocument(codeplug, compileContext.CPDOC);

            Packer packer = CreatePacker(compileContext.CPDOC, new ContextFinder(compileContext, compileManager));
            packer.PackCPDoc2PBA(codeplug, bldoc_onlyMVO);

            return codeplug;
        }

        /// <summary>
        /// Builds a CP document from raw partitions without touching any BL document. Unlike
        /// Unpack, Tuning partitions are passed on; they are kept only if the layout gives them
        /// blocks with fields.
        /// </summary>
        public ICPDocument ExportPBA2CPDoc(Dictionary<int, byte[]> rawPartitions)
        {
            Dictionary<PartitionType, ByteBufferStream> bufferedPartitions = new Dictionary<PartitionType, ByteBufferStream>();
            foreach (KeyValuePair<int, byte[]> p in rawPartitions)
            {
                PartitionType pt = (PartitionType)compileManager.GetPartitionNameByValue(compileContext.ProductFamily, p.Key);
                ValiadtePartitionType(pt);
                bufferedPartitions.Add(pt, new ByteBufferStream(p.Value));
            }

            Codeplug codeplug = CreateCodeplug(bufferedPartitions);
            Dictionary<string, FieldHostParam> fieldBlkMap = CreateCPDocument(codeplug, compileContext.CPDOC);

            // The unpacker gets a null context finder here, unlike in Unpack, and only exports the
            // CP document from the codeplug.
            Unpacker unpacker = CreateUnpacker(compileContext.CPDOC, null);

            return unpacker.ExportCPDocument(codeplug);
        }

        #region HELPER FUNCTIONS

        // Create a packer to pack the bl document to binary format
        private Packer CreatePacker(ICPDocument cpD, IContextHelper fieldFinder)
        {
            // Uses a CRC-16 generator, and passes the family's checksum flag along with the byte
            // order.
            return new Packer(new Crc16Generator(), cpD, fieldFinder, isBigEndian, 
                compileManager.ChecksumValidation(compileContext.ProductFamily));
        }

        // Create unpacker to unpack the binary format to bl document
        private Unpacker CreateUnpacker(ICPDocument cpd, ContextFinder finder)
        {
            // Unlike the packer, the unpacker also receives the layout standard.
            return new Unpacker(cpd, finder, _cpLayoutStd, isBigEndian,
                compileManager.ChecksumValidation(compileContext.ProductFamily));
        }

        // Create a code plug instance from byte streams
        private Codeplug CreateCodeplug(Dictionary<PartitionType, ByteBufferStream> bufferedPartitions)
        {
            Partition partition;
            Codeplug codeplug = null;
            Codeplug result = null;
            // codeplug is cleared once it is built, so the finally block disposes it only when an
            // exception escapes; on success ownership passes to the caller through result.
            try
            {
                codeplug = new Codeplug(_cpLayoutStd);

                // A null dictionary gives a codeplug with no partitions, which ConvertPBA2Codeplug
                // then fills by itself.
                if (null != bufferedPartitions)
                {
                    foreach (KeyValuePair<PartitionType, ByteBufferStream> pair in bufferedPartitions)
                    {
                        partition = CreatePartitionLayout(pair.Key, pair.Value);
                        // Partitions the layout does not define, or whose blocks all lack fields,
                        // are left out of the codeplug.
                        if (null != partition && null != partition.Layouts && partition.Layouts.Count > 0)
                        {
                            codeplug.Partitions.Add(partition);
                        }
                    }
                }

                result = codeplug;
                codeplug = null;

            }
            finally
            {
                if (null != codeplug)
                {
                    codeplug.Dispose();
                }
            }

            return result;
        }

        // Create a partition instance from byte stream
        private Partition CreatePartitionLayout(PartitionType partitionType, ByteBufferStream stream)
        {
            // Finds the first layout partition of the requested type and builds a Partition for
            // it. The partition's Image is set to a new stream holding only the records of the
            // layout's blocks, in layout block order. Returns null when the layout has no
            // partition of that type.
            Partition partition = null;

            ByteBufferStream lastImage = null;
            ByteBufferStream newImage = null;
            List<ByteBufferStream> disposeList = new List<ByteBufferStream>();
            foreach (CPLPartition cplPartition in cpLayout.PartitionList)
            {
                try
                {
                    if (cplPartition.Type == partitionType)
                    {
                        AccessRights right = cplPartition.AccessRight;
                        // Whether records carry an ISH indicator depends on the family and the
                        // partition name.
                        bool containIshIndicator = compileManager.ContainIshIndicatorByPartition(compileContext.ProductFamily, partitionType.ToString());
                        partition = new Partition(partitionType, right, stream, containIshIndicator);

                        newImage = new ByteBufferStream();

                        // Records are copied block by block in layout order, so the new image
                        // groups records by type. For example, input records of types B, A, B
                        // become A, B, B when the layout lists A before B.
                        foreach (CPLBlock block in cplPartition.CPLBlockList)
                        {
                            StructureLayout structureLayout = CreateBlockLayout(block, partition, cplPartition.ProductLine);
                            // Blocks without any fields give no layout, and their records are not
                            // copied into the new image.
                            if (null != structureLayout)
                            {
                                // Records of the block's own type are copied first; for list
                                // blocks the listlet records follow directly, so a list's header
                                // and its listlets end up next to each other.
                                CopyBlockContentFromStream(stream, block.CPBlkParamList[0].IshType, newImage);
                                if (structureLayout is ListLayout)
                                {
                                    CopyBlockContentFromStream(stream, (block.CPBlkParamList[0] as CPLListBlock).ListLetType, newImage);
                                }

                                partition.Layouts.Add(structureLayout);
                                Loger.Debug("Added Block " + block.Name);
                            }
                        }
                        partition.Image = newImage;
                        lastImage = newImage;
                        // newImage is cleared once the partition holds it, so the finally block
                        // treats a non-null value as a failure.
                        newImage = null;

                        // Only the first matching layout partition is used.
                        break;
                    }
                }
                finally
                {
                    // On failure, the unfinished image and any recorded images are closed before
                    // the exception propagates.
                    if (newImage != null)  //error happened
                    {
                        newImage.Close();
                        foreach (ByteBufferStream recordedImage in disposeList)
                        {
                            if (recordedImage != null)
                                recordedImage.Close();
                        }
                    }
                    else
                        disposeList.Add(lastImage);
                }
            }

            return partition;
        }

        // Create a block layout from layout definition
        private StructureLayout CreateBlockLayout(CPLBlock block, Partition partition, ProductFamily productFamily)
        {
            bool isComposite = false;
            StructureLayout structureLayout = null;
            CPLBlockParameter blockParam = block.CPBlkParamList[0];
            // Only the first block parameter is read for the block's kind, size, counts and ISH
            // type.
            bool multiFlag = false;

            //GTS and APX UTS, XTS flag
            if ((((ushort)productFamily & 1) == 1) || 
                (((ushort)productFamily & 64) == 64))
            {
                // In this branch, where the family has bit value 1 or 64 set, a composite block is
                // multi when its minimum count is nonzero: MinBlockNum 1 sets the flag, 0 leaves
                // it clear.
                if (blockParam is CPLCompositeBlock)
                {
                    if (blockParam.MinBlockNum != 0) multiFlag = true;
                }
            }
            else
            {
                //ASTRO XTL 
                if (blockParam is CPLCompositeBlock)
                {
                    // For the other families, a composite is multi when at most one block is
                    // allowed: MaxBlockNum 1 sets the flag, 4 leaves it clear.
                    if (blockParam.MaxBlockNum <= 1) multiFlag = true;

                    //XTL Hack for User Preference 3714 08/11/2014
                    if ((((ushort)productFamily & 8) == 8))
                    {
                        // With bit value 8 set in the family, composite type 0x0E82 is forced back
                        // to not multi whatever its count.
                        if (blockParam.IshType == 0x0E82)
                            multiFlag = false;
                    }
                }
                //ELSE keep The default False as only problem is for Composite
            }

            // Any parameter that is not composite is treated as a list block. Its header type
            // always gets multiFlag false, because only the composite branches above set the flag.
            if (blockParam is CPLCompositeBlock)
            {
                CPLCompositeBlock compositeBlock = blockParam as CPLCompositeBlock;
                CompositeType compositeType = new CompositeType(block.Name, compositeBlock.IshType, multiFlag);
                // Composite layouts take their fixed block size from the layout definition.
                structureLayout = new CompositeLayout(block.Name, compositeType, compositeBlock.BlockSize);
                isComposite = true;
            }
            else
            {
                CPLListBlock listBlock = blockParam as CPLListBlock;
                ListHeaderType liseHeaderType = new ListHeaderType(
                    listBlock.ListHeaderName, listBlock.ListHeaderType, multiFlag);
                ListListletType listLetType = new ListListletType(listBlock.ListLetName, listBlock.ListLetType);

                bool isOlpReduced = false;              
                // isOlpReduced is true exactly when the list's MinBlockNum is 0.
                if (blockParam.MinBlockNum == 0)
                    isOlpReduced = true;
             
                structureLayout = new ListLayout(block.Name, liseHeaderType, listLetType
                    , listBlock.ListCapacity, listBlock.HeaderCapacity, listBlock.ListletCapacity, 
                    listBlock.headerDataAreaSize, listBlock.listEntrySize, listBlock.allowEmptyList, isOlpReduced);
            }

            // A positive StartID is registered in the partition's ID tracker under the layout's
            // first ISH type.
            if (blockParam.StartID > 0)
            {
                partition.IdTracker.Add(structureLayout.IshTypes[0], blockParam.StartID);

            }

            bool isValid = false;
            // Header fields go into the list header data area, so a block with header fields is
            // expected to be a list block.
            if (null!= block.CPLHeaderFieldList)
            foreach (CPLField field in block.CPLHeaderFieldList)
            {
                FieldLayout fieldLayout = CreateFieldLayout(field) as FieldLayout;
                (structureLayout as ListLayout).HeaderDataAreaLayout.FieldLayouts.Add(fieldLayout);
                isValid = true;
            }

            // Regular fields go into the composite data area, or into the layout of each list
            // entry.
            foreach (CPLField field in block.CPLFieldList)
            {
                FieldLayout fieldLayout = CreateFieldLayout(field) as FieldLayout;
                if (isComposite)
                    (structureLayout as CompositeLayout).DataAreaLayout.FieldLayouts.Add(fieldLayout);
                else
                    (structureLayout as ListLayout).ListEntryLayout.FieldLayouts.Add(fieldLayout);
                isValid = true;
            }

            // A block with neither header nor regular fields yields null. CreatePartitionLayout
            // then skips it, and CreateCodeplug drops a partition left with no layouts.
            if (isValid)
                return structureLayout;
            else
            {
                return null;
            }
        }

        // Create a binary field layout from field definition
        private ILayout CreateFieldLayout(CPLField field)
        {
            // Each layout field converts itself; callers cast the result to FieldLayout.
            ILayout iLayout = field.Convert();
            return iLayout;
        }

        private void CopyBlockContentFromStream(ByteBufferStream stream, int ishType, ByteBufferStream toStream)
        {
            //rewind in case stream pointer was changed before
            stream.Position = 0;
            // Walks the stream as a sequence of records. Each record is a 2-byte type, a 2-byte
            // instance and a 2-byte content size, followed by that many content bytes. Every
            // record of the wanted type is copied, in order of appearance.
            while (stream.Position < stream.Length)
            {
                ushort type = Utilities.ReadUInt16FromStream(stream);
                ushort instance = Utilities.ReadUInt16FromStream(stream);
                ushort size = Utilities.ReadUInt16FromStream(stream);
                if (type == ishType)
                {
                    // Steps back over the 6 header bytes so the whole record is copied. For
                    // example, size 10 copies 16 bytes and leaves the position at the next record.
                    stream.Position -= 6;
                    byte[] contents = new byte[size + 6];
                    stream.Read(contents, 0, contents.Length);
                    toStream.Write(contents, 0, contents.Length);
                }
                else
                {
                    // Records of other types are skipped by their content size, which keeps the
                    // walk aligned on record headers.
                    stream.Position += size;
                }
            }
        }


        // Create CP document from the codeplug layouts
        private Dictionary<string, FieldHostParam> CreateCPDocument(Codeplug codeplug, ICPDocument cpDoc)
        {
            // Registers one CPBlockType per structure layout in cpDoc under the layout's name,
            // with a default record built from its fields. It then runs a visitor over the whole
            // document, passing the ISH types that are referenced downward.
            Dictionary<string, FieldHostParam> fieldBlkMap = new Dictionary<string, FieldHostParam>();
            List<int> markedList = new List<int>();

            string blkName = String.Empty;
            string fieldName = string.Empty; 
            foreach (Partition partition in codeplug.Partitions)
            {
                foreach (StructureLayout structureLayout in partition.Layouts)
                {
                    // The block type takes the layout's first ISH type as its value.
                    CPBlockType blockType = new CPBlockType(structureLayout, structureLayout.IshTypes[0].Value);
                    blockType.FullName = structureLayout.Name;
                    blockType.Name = structureLayout.Name;

                    // A later layout with the same name replaces the earlier entry.
                    cpDoc[structureLayout.Name] = blockType;
                    blkName = structureLayout.Name;

                    FieldLayoutCollection fieldLayoutCollection = null;
                    if (structureLayout is ListLayout)
                    {
                        blockType.IsListBlk = true;
                        ListLayout listLayout = structureLayout as ListLayout;
                        // A list block without a header data area adds no header defaults, only
                        // the entry defaults further down.
                        if (listLayout.HeaderDataAreaLayout != null)
                        {
                            fieldLayoutCollection = listLayout.HeaderDataAreaLayout.FieldLayouts;
                        }
                    }
                    else
                    {
                        blockType.IsListBlk = false;
                        fieldLayoutCollection = (structureLayout as CompositeLayout).DataAreaLayout.FieldLayouts;
                    }

                    if (null != fieldLayoutCollection)
                    {
                        foreach (FieldLayout field in fieldLayoutCollection)
                        {
                            // Each default value comes from UnpackCPFieldFactory for that field
                            // layout.
                            blockType.DefaultRecord[field.Name] = UnpackCPFieldFactory.CreateCPField(field);
                            if (field is ItemReferenceFieldLayout)
                            {
                                ItemReferenceFieldLayout itemReference = field as ItemReferenceFieldLayout;
                                // Only downward item references are collected, and the list may
                                // hold the same type more than once.
                                if (itemReference.Relationship == ReferenceRelationship.Down)
                                {
                                    markedList.Add(itemReference.ReferencedIshType.Value);
                                }
                            }
                        }
                    }

                    //if the block is list block we should add default list entry to defaultRecord
                    if (structureLayout is ListLayout)
                    {
                        ListLayout listLayout = structureLayout as ListLayout;
                        // List entries get their own defaults in DefaultListEntry, separate from
                        // the header defaults above.
                        foreach (FieldLayout field in listLayout.ListEntryLayout.FieldLayouts)
                        {
                            blockType.DefaultRecord.DefaultListEntry[field.Name] = UnpackCPFieldFactory.CreateCPField(field);
                        }
                    }
                }
            }

            //milshare references should be identified
            using (AssignSynedIshTypeVisitor visitor = new AssignSynedIshTypeVisitor(markedList))
            {
                // The visitor runs only after every block type has been registered, and it is
                // given the collected referenced types.
                cpDoc.Accept(visitor, null);
            }
            return fieldBlkMap;
        }

        /// <summary>
        /// Refuses to overwrite: a field name already in the map throws; otherwise the block
        /// parameter is stored under that name.
        /// </summary>
        private void AddFieldBlockMap(string fieldName, FieldHostParam blkParam, Dictionary<string, FieldHostParam> _fieldBlockMap)
        {
            if (_fieldBlockMap.Keys.Contains(fieldName))
            {
                throw new Exception("Duplicated field in CPDOC");
            }

            _fieldBlockMap[fieldName] = blkParam;
        }


        private int GetEnumValueFromString(Type enumType, string value)
        {
            MemberInfo[] memberInfo = enumType.GetMembers(BindingFlags.Static | BindingFlags.Public);
            foreach (MemberInfo member in memberInfo)
            {
            }
            return 0;
        }

        #endregion

        #region Pack Handler and Assertion
        /// <summary>
        /// Turns BL field values in the input document into CP values through
        /// ConvertBLValue2CPValue.
        /// </summary>
        public void PrePackHandler()
        {
            // Perform pre-process handler - It may needed to apply to all architecture
            ConvertBLValue2CPValue(compileContext);
        }

        /// <summary>
        /// The model number field name depends on the family, and the whole document tree is
        /// searched for it. Throws when the field is missing or is not a string field.
        /// </summary>
        private string GetModelNumberFromDocument(IBLDocument doc)
        {
            string modelFieldName = compileManager.GetModelNumberFieldName(compileContext.ProductFamily);
            using (FindFieldVisitor visitor = new FindFieldVisitor(modelFieldName))
            {
                doc.Root.Accept(visitor);
                if (null == visitor.FoundField)
                {
                    throw new Exception("cannot find model number in doc???");
                }
                if (visitor.FoundField is IStrField)
                {
                    return (visitor.FoundField as IStrField).Value;
                }
                else
                {
                    throw new Exception("incorrect type for model number");
                }
            }
        }
        /// <summary>
        /// Takes the first value read for the model field. When the field or its partition cannot
        /// be found, the empty list makes the [0] index throw ArgumentOutOfRangeException.
        /// </summary>
        internal string GetModelNumberFromPBA(PbaObject pba)
        {
            string modelFieldName = compileManager.GetModelNumberFieldName(compileContext.ProductFamily);
            string value = GetFieldValueFromPBA(pba, modelFieldName)[0].GetFieldValue<string>();
            return value;
        }
        #region Validate Codeplug Writing
        /// <summary>
        /// Reads through the context's callback service.
        /// </summary>
        internal List<ICPFieldData> GetFieldValueFromPBA(PbaObject pba, string fieldName)
        {
            return GetFieldValueFromPBAEx(pba, fieldName, compileContext.CallbackService);
        }

        /// <summary>
        /// Locates a field and its block by name in the layout, then reads each matching value from
        /// the PBA using the family's byte order, ISH indicator and checksum settings. A missing
        /// field or partition is logged and returns an empty list instead of throwing.
        /// </summary>
        internal List<ICPFieldData> GetFieldValueFromPBAEx(PbaObject pba, string fieldName, ICallbackService service)
        {
            KeyValuePair<CPLBlock, CPLField> layout = CPLayoutManager.FindFieldLayoutByName(cpLayout, fieldName);

            if (null == layout.Key)
            {
                Loger.Error("cannot find the field from layout: " + fieldName);
                return new List<ICPFieldData>();
            }

            string partitionType = CPLayoutManager.FindPartitionTypeByBlockName(cpLayout, layout.Key.Name);
            if (null == partitionType)
            {
                Loger.Error("cannot find the partition type");
                return new List<ICPFieldData>();
            }

            bool containIshIndicator = compileManager.ContainIshIndicatorByPartition(compileContext.ProductFamily, partitionType);

            bool containChecksum = compileManager.ChecksumValidation(compileContext.ProductFamily);

            // Asks whether the PBA's codeplug version is a legacy one the family supports without
            // a layout; the answer is passed on as IsLegacyCodeplug.
            bool isSupportedLegacyCPVersionWoLayout = compileManager.IsSupportedLegacyCPVersionWoLayout(compileContext.ProductFamily,
                pba.CodeplugData.CPVersion, service);

            CPLField field = layout.Value;
            CPLBlock block = layout.Key;

            // BlkType is the ISH type of the field's block. BlkID is -1 here, while the validation
            // reads and the raw block read pass 0.
            List<ICPFieldData> ret = PBAParser.ReadField(pba, new FieldParameters()
            {
                ProductFamily = compileContext.ProductFamily,
                cpLayoutStd = _cpLayoutStd,
                IsBigEndian = isBigEndian,
                FieldLayout = (layout.Value.Convert() as FieldLayout),
                BlkType = block.CPBlkParamList[0].IshType,
                ContainISHIndicator = containIshIndicator,
                ContainChecksum = containChecksum,
                IsLegacyCodeplug = isSupportedLegacyCPVersionWoLayout,
                BlkID = -1
            });
            return ret;

        }

        /// <summary>
        /// Works out a bit range for a single field or a whole block, then reads that range from
        /// the PBA. Field ranges come from the layout; block ranges come from validationInfo, with
        /// the block size as the default length. Unlike GetFieldValueFromPBAEx, a field or block
        /// that cannot be found throws.
        /// </summary>
        internal List<ValidationField> GetValidateFieldFromPBA(PbaObject pba, ValidationInformation validationInfo)
        {
            ValidationField vf = new ValidationField();

            CPLField cplField = null;
            CPLBlock cplBlock = null;
            if (validationInfo.isField)
            {
                KeyValuePair<CPLBlock, CPLField> layout = CPLayoutManager.FindFieldLayoutByName(cpLayout, validationInfo.Name);
                if (null == layout.Key)
                {
                    throw new Exception("cannot find the field from layout: " + validationInfo.Name);
                }
                cplField = layout.Value;
                cplBlock = layout.Key;

                int byteOffset = 0;
                int bitSize = 0;
                int bitOffset = 0;
                if (cplField is CPLBoolField)
                {
                    // byteOffset holds the field's byte offset already converted to bits.
                    byteOffset = (cplField as CPLBoolField).ByteOffset * 8;
                    bitSize = (cplField as CPLBoolField).BitSize;

                    // Only real bit fields, narrower than their storage, are accepted; a bool
                    // field that fills its whole size throws.
                    if (bitSize < (cplField as CPLBoolField).Size * 8)
                    {
                        bitOffset = (cplField as CPLBoolField).BitOffset;
                        vf.LengthInBits = (uint)bitSize;
                        // Bits are counted from the high end of the byte: ByteOffset 2 with
                        // BitOffset 3 gives 16 + 7 - 3 = 20.
                        vf.OffsetInBits = (uint)(byteOffset + 7 - bitOffset);
                    }
                    else
                    {
                        throw new Exception("Field Overlapping.  Name = " + cplField.Name);
                    }

                }
                else if (cplField is CPLIntField)
                {
                    byteOffset = (cplField as CPLIntField).ByteOffset * 8;
                    bitSize = (cplField as CPLIntField).BitSize;

                    // A narrower int field is a bit field, and its offset is counted down from the
                    // top bit of its storage type.
                    if (bitSize < (cplField as CPLIntField).Size * 8)
                    {
                        bitOffset = (cplField as CPLIntField).BitOffset;
                        // fileOffset is the top bit index of the storage type, 7, 15, 31 or 63;
                        // any other type code leaves it at 0.
                        int fileOffset = 0;
                        if (cplField.Type == System.TypeCode.Byte)
                        {
                            fileOffset = 7;
                        }
                        else if (cplField.Type == System.TypeCode.UInt16 || cplField.Type == System.TypeCode.Int16)
                        {
                            fileOffset = 15;
                        }
                        else if (cplField.Type == System.TypeCode.UInt32 || cplField.Type == System.TypeCode.Int32)
                        {
                            fileOffset = 31;
                        }
                        else if (cplField.Type == System.TypeCode.UInt64 || cplField.Type == System.TypeCode.Int64)
                        {
                            fileOffset = 63;
                        }

                        vf.LengthInBits = (uint)bitSize;
                        // For example, a UInt16 field at ByteOffset 4 with BitOffset 5 gives 32 +
                        // 15 - 5 = 42.
                        vf.OffsetInBits = (uint)(byteOffset + fileOffset - bitOffset);
                    }
                    else
                    {
                        // int field size = bitSize; meaning not bit field
                        vf.LengthInBits = (uint)bitSize;
                        vf.OffsetInBits = (uint)byteOffset;
                    }
                }
                else if (cplField is CPLStringField
                    || cplField is CPLByteArrayField
                    || cplField is CPLItemReferenceField
                    || cplField is CPLIndexReferenceField
                    || cplField is CPLIPAddressField
                    || cplField is CPLDynamicItemReferenceField
                    || cplField is CPLReferenceField
                    )
                {
                    // Whole-byte fields use their full size: Size 4 at ByteOffset 10 gives 32 bits
                    // starting at bit 80. Field kinds not listed leave vf's range at its defaults.
                    vf.LengthInBits = (uint)(cplField.Size * 8);
                    vf.OffsetInBits = (uint)(cplField.ByteOffset * 8);
                }

            }
            else // block
            {
                CPLayout cplayout = cpLayout;
                string partitionType = null;
                // A block is looked up by name when one is given, otherwise by block type.
                if (!string.IsNullOrEmpty(validationInfo.Name))
                {
                    partitionType = CPLayoutManager.FindPartitionTypeByBlockName(cpLayout, validationInfo.Name);
                    if (null == partitionType)
                    {
                        throw new Exception("cannot find the block from layout: " + validationInfo.Name);
                    }
                }
                else
                {
                    partitionType = CPLayoutManager.FindPartitionTypeByBlockType(cpLayout, validationInfo.BlockType);
                    if (null == partitionType)
                    {
                        throw new Exception("cannot find the block from layout: " + validationInfo.BlockType);
                    }
                }
                // For the Security partition, when no length is requested and the entry is an
                // ASTRO one that carries a security partition version, the block is looked up in
                // the layout of that version whenever it differs from the entry's version.
                if (partitionType == PartitionType.Security.ToString()
                    && validationInfo.LengthInBits == 0
                    && compileContext.MVOEntry is ASTROMVOEntryExt)
                {
                    ASTROMVOEntryExt mvoext = compileContext.MVOEntry as ASTROMVOEntryExt;
                    // When the security partition version differs from the entry's version, a
                    // layout for that version is loaded and used for this block lookup only.
                    if (GlobalUtility.CompareVersion(mvoext.SecuirtyPartitionVersion, mvoext.Version.ToString()) != 0)
                    {
                        cplayout = CompileMetadataServiceSingleton.Instance.CPLayout.GetCPLayout(
                                 compileContext.ProductFamily,
                                 mvoext.SecuirtyPartitionVersion, compileContext.MVOEntry.IDString);
                    }
                }
                CPLBlock block = null;
                if (!string.IsNullOrEmpty(validationInfo.Name))
                {
                    block = CPLayoutManager.FindBlockLayoutByName(cplayout, validationInfo.Name);
                    if (null == block)
                    {
                        throw new Exception("cannot find the block from layout: " + validationInfo.Name);
                    }
                }
                else
                {
                    block = CPLayoutManager.FindBlockLayoutByType(cplayout, validationInfo.BlockType);
                    if (null == block)
                    {
                        throw new Exception("cannot find the block from layout: " + validationInfo.BlockType);
                    }
                }
                cplBlock = block;
                // A zero length defaults to the whole block, e.g. BlockSize 32 gives 256 bits. The
                // value is written into validationInfo itself, so the caller's object keeps it.
                if (validationInfo.LengthInBits == 0)
                {
                    validationInfo.LengthInBits = (uint)(block.CPBlkParamList[0].BlockSize * 8);
                }

                // A nonzero LastOffsetInBits is subtracted from the length: 256 with 64 gives 192.
                if (validationInfo.LastOffsetInBits != 0)
                {
                    validationInfo.LengthInBits = validationInfo.LengthInBits - validationInfo.LastOffsetInBits;
                }

                vf.LengthInBits = validationInfo.LengthInBits;
                vf.OffsetInBits = validationInfo.OffsetInBits;
            }

            //we need to get proper block and partition etc.
            string partType = CPLayoutManager.FindPartitionTypeByBlockName(cpLayout, cplBlock.Name);
            if (null == partType)
            {
                throw new Exception("cannot find the partition type");
            }
            // The partition is found in the constructor's layout by the block's name, even when
            // the block came from the security version layout above.
            bool containIshIndicator = compileManager.ContainIshIndicatorByPartition(compileContext.ProductFamily, partType);

            if (validationInfo.isField)
            {
                // Field reads pass the field's own layout, while the block read below passes none.
                return PBAParser.ReadField(pba, vf, new FieldParameters()
                {
                    ProductFamily = compileContext.ProductFamily,
                    cpLayoutStd = _cpLayoutStd,
                    IsBigEndian = isBigEndian,
                    FieldLayout = (cplField.Convert() as FieldLayout),
                    BlkType = cplBlock.CPBlkParamList[0].IshType,
                    ContainISHIndicator = containIshIndicator,
                    BlkID = 0
                });
            }
            else
            {
                return PBAParser.ReadField(pba, vf, new FieldParameters()
                {
                    ProductFamily = compileContext.ProductFamily,
                    cpLayoutStd = _cpLayoutStd,
                    IsBigEndian = isBigEndian,
                    FieldLayout = null,
                    BlkType = cplBlock.CPBlkParamList[0].IshType,
                    ContainISHIndicator = containIshIndicator,
                    BlkID = 0
                });
            }
        }
        #endregion

        /// <summary>
        /// Reads one field from a raw block buffer without this instance's layout or manager. A new
        /// packing context is built for the given family and layout version, and the layout is
        /// loaded with an empty MVO ID.
        /// </summary>
        public ICPFieldData GetFieldValueFromBlock(byte[] block, string fieldName, int Blockoffset, ProductFamily productFamily, string CPLayoutVersion)
        {
            CompileContext conpileContext = new CompileContext(null, null, CompileActivity.Packing, null);
            conpileContext.CPLayoutVersion = CPLayoutVersion;
            conpileContext.ProductFamily = productFamily;
            CompileManager compilemanager = conpileContext.RFHandlerService.GetCompileManager();
            // This local shadows the field, so the given family's byte order is used rather than
            // this instance's.
            bool isBigEndian = compilemanager.IsBigEndian(conpileContext.ProductFamily);
            CPLayout cplayout = CompileMetadataServiceSingleton.Instance.CPLayout.GetCPLayout(productFamily, CPLayoutVersion, string.Empty);
           
            KeyValuePair<CPLBlock, CPLField> layout = CPLayoutManager.FindFieldLayoutByName(cplayout, fieldName);

            string partitionType = CPLayoutManager.FindPartitionTypeByBlockName(cplayout, layout.Key.Name);
            bool containIshIndicator = compilemanager.ContainIshIndicatorByPartition(conpileContext.ProductFamily, partitionType);
            
            // Blockoffset is passed through to the parser together with the buffer.
            CPFieldData fieldData = PBAParser.ReadField(block, Blockoffset, new FieldParameters()
            {
                ProductFamily = conpileContext.ProductFamily,
                cpLayoutStd = compilemanager.GetCPLayoutStdByProductFamilty(conpileContext.ProductFamily),
                IsBigEndian = isBigEndian,
                FieldLayout = (layout.Value.Convert() as FieldLayout),
                BlkType = layout.Key.CPBlkParamList[0].IshType,
                ContainISHIndicator = containIshIndicator,
                BlkID = 0
            });

            return fieldData;
        }

        /// <summary>
        /// Builds a zero-filled block image from boolean field values. The block is the one holding
        /// the first listed field; each item must name a field of that block, or an exception is
        /// thrown. An empty list returns null.
        /// </summary>
        public byte[] GetBlockDataFromFieldList(List<KeyValuePair<string, object>> FieldList, ProductFamily productFamily, string CPLayoutVersion)
        {
            byte[] block = null;
            if (FieldList.Count == 0) return block;
            CompileContext conpileContext = new CompileContext(null, null, CompileActivity.Packing, null);
            conpileContext.CPLayoutVersion = CPLayoutVersion;
            conpileContext.ProductFamily = productFamily;
            CompileManager compilemanager = conpileContext.RFHandlerService.GetCompileManager();
            bool isBigEndian = compilemanager.IsBigEndian(conpileContext.ProductFamily);
            CPLayout cplayout = CompileMetadataServiceSingleton.Instance.CPLayout.GetCPLayout(productFamily, CPLayoutVersion, string.Empty);

            KeyValuePair<CPLBlock, CPLField> layout = CPLayoutManager.FindFieldLayoutByName(cplayout, FieldList[0].Key);
            if (layout.Key == null) { throw new Exception(" the field name  can not to be found"); }
            // The buffer size comes from the block's first parameter, e.g. BlockSize 8 gives an
            // 8-byte buffer.
            int Size = layout.Key.CPBlkParamList[0].BlockSize;
            block = new byte[Size];
            bool found ;
            byte value;
            foreach (var item in FieldList)
            {
                found = false;
                foreach (var field in layout.Key.CPLFieldList)
                {
                    if (field.Name == item.Key)
                    {
                        value = block[field.ByteOffset];
                        // A true value sets the field's bit, e.g. BitOffset 3 ORs 0x08 into its
                        // byte. False leaves the bit as it is: 0, unless an earlier item sharing
                        // the byte set it. Each matched field is cast to CPLBoolField to get its
                        // bit offset.
                        if (Convert.ToBoolean(item.Value, CultureInfo.InvariantCulture))
                            value = (byte)(value | (1 << ((field as CPLBoolField).BitOffset)));
                        block[field.ByteOffset] = value;
                        found = true;
                        break;
                    }
                }
                if (!found) {
                    throw new Exception("fields are not in the same block");
                }
            }

            return block;
        }

        /// <summary>
        /// Runs the packing converter on one field to get its codeplug value, then clears CPValue
        /// so the document is left without it. A path that names no field throws.
        /// </summary>
        public object GetFieldCPValueFromBLDocument(IBLDocument Doc, string FieldPath)
        {
            IField field = Doc.Root.GetField(FieldPath);
            if (field != null)
            {
                ConverterExecutor.Instance.Pack(field, compileContext);
                object value = field.CPValue;
                field.CPValue = null;
                return value;
            }
            else
            {
                throw new Exception("can not find this field. file path :" + FieldPath);
            }
        }

        /// <summary>
        /// Returns the name of the first layout block whose first parameter has the given ISH type,
        /// or an empty string when there is no such block or no layout.
        /// </summary>
        public string GetBlockNameByType(int BlockType)
        {
            if (null == cpLayout)
            {
                return String.Empty;
            }

            foreach (CPLPartition partition in cpLayout.PartitionList)
            {
                foreach (CPLBlock layout in partition.CPLBlockList)
                {
                    if (layout.CPBlkParamList[0].IshType == BlockType)
                        return layout.Name;
                }
            }
            return String.Empty;
        }

        /// <summary>
        /// Collects the ReferencingIshName of each downward reference field in the named block's
        /// regular and header fields, without duplicates and in order of first appearance. Every
        /// block with that name is searched; an unknown name or a null layout gives an empty list.
        /// </summary>
        public List<string> GetSynchronizationBlockList(string blockName)
        {
            List<string> synchronizationBlockList = new List<string>();
            if (null == cpLayout)
            {
                return synchronizationBlockList;
            }

            foreach (CPLPartition partition in cpLayout.PartitionList)
            {
                foreach (CPLBlock block in partition.CPLBlockList)
                {
                    if (block.Name == blockName)
                    {
                        foreach (CPLField field in block.CPLFieldList)
                        {
                            CPLField cplField = field;
                            if (cplField is CPLReferenceField 
                                && (!synchronizationBlockList.Contains((cplField as CPLReferenceField).ReferencingIshName))
                                && (cplField as CPLReferenceField).Relationship == ReferenceRelationship.Down)
                            {
                                synchronizationBlockList.Add((cplField as CPLReferenceField).ReferencingIshName);
                            }
                        }
                        foreach (CPLField field in block.CPLHeaderFieldList)
                        {
                            CPLField cplField = field;
                            if (cplField is CPLReferenceField
                                && (!synchronizationBlockList.Contains((cplField as CPLReferenceField).ReferencingIshName))
                                && (cplField as CPLReferenceField).Relationship == ReferenceRelationship.Down)
                            {
                                synchronizationBlockList.Add((cplField as CPLReferenceField).ReferencingIshName);
                            }
                        }
                    }
                }
            }

            return synchronizationBlockList;
        }

        public void PreUnpackHandler()
        {
        }

        /// <summary>
        /// Turns the freshly unpacked CP values into BL values in the input document.
        /// </summary>
        public void PostUnpackHandler()
        {
            ConvertCPValue2BLValue(compileContext);
        }

        #endregion

        /// <summary>
        /// Builds a codeplug straight from a PBA's partitions with no block layouts attached,
        /// unlike CreateCodeplug.
        /// </summary>
        internal Codeplug ConvertPBA2Codeplug(PbaObject pba)
        {
            Codeplug codeplug = CreateCodeplug(null);
            Dictionary<PartitionType, ByteBufferStream> bufferedPartitions = new CodeplugFormatConverter().Convert(pba.GetCodeplugInIshItemCollection());
            foreach (KeyValuePair<PartitionType, ByteBufferStream> pair in bufferedPartitions)
            {
                AccessRights right = AccessRights.Read_Write;
                // The Security partition is marked read-only; every other partition is read-write.
                if (pair.Key == PartitionType.Security)
                {
                    right = AccessRights.Read_Only;
                }

                bool containIshIndicator = compileManager.ContainIshIndicatorByPartition(compileContext.ProductFamily, pair.Key.ToString());

                // The stored type is the family's mapping of the key's numeric value, not the
                // dictionary key itself.
                Partition partition = new Partition(
                    (PartitionType)compileManager.GetPartitionNameByValue(compileContext.ProductFamily, (int)pair.Key),
                    right,
                    pair.Value, containIshIndicator);

                codeplug.Partitions.Add(partition);
            }
            return codeplug;
        }

        #region package, Private method

        /// <summary>
        /// Stores a field status map for the family, layout version and MVO entry in the context
        /// before the visitor runs, then converts every field from CP to BL form by visiting the
        /// document root.
        /// </summary>
        private void ConvertCPValue2BLValue(CompileContext cpContext)
        {
            IBLDocument bldoc = cpContext.InputBLDOC;

            try
            {
                cpContext.DictFieldStatus = CompileMetadataServiceSingleton.Instance.CPLayout.
                    GenFieldStatusMap(cpContext.ProductFamily, cpContext.CPLayoutVersion, cpContext.MVOEntry == null ? string.Empty : cpContext.MVOEntry.IDString);
                using (ConvertCP2BLVisitor visitor = new ConvertCP2BLVisitor(cpContext))
                {
                    bldoc.Root.Accept(visitor);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Follows the same steps as ConvertCPValue2BLValue in the other direction, with the
        /// document's IsPacking flag set while the visit runs.
        /// </summary>
        private void ConvertBLValue2CPValue(CompileContext cpContext)
        {
            IBLDocument bldoc = cpContext.InputBLDOC;

            try
            {
                bldoc.IsPacking = true;
                cpContext.DictFieldStatus = CompileMetadataServiceSingleton.Instance.CPLayout.GenFieldStatusMap(
                    cpContext.ProductFamily, cpContext.CPLayoutVersion, cpContext.MVOEntry == null ? string.Empty : cpContext.MVOEntry.IDString);
                using (ConvertBL2CPVisitor visitor = new ConvertBL2CPVisitor(cpContext))
                {
                    bldoc.Root.Accept(visitor);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // Reset in finally, so a failed conversion does not leave the document marked as
                // packing.
                bldoc.IsPacking = false;
            }
        }

        /// <summary>
        /// Unknown comes from the family's partition mapping of a raw key, hence the hint in the
        /// message about the PBA's product family.
        /// </summary>
        private void ValiadtePartitionType(PartitionType pt)
        {
            if (pt == PartitionType.Unknown)
                throw new Exception("Invalid partition type!! Check PBA's product family!!!");
        }
        #endregion
        /// <summary>
        /// Marked Conditional on DEBUG, so calls to it are left out of builds without that symbol.
        /// Writes a hex dump of every non-empty partition image to ByteStream.txt in the working
        /// directory, replacing any earlier file, and adds a line naming each block as the record
        /// walk reaches it.
        /// </summary>
        [Conditional("DEBUG")]
        private void PrintByteStreamData(Codeplug codeplug)
        {
            string ByteStreamPath = "ByteStream.txt";
            System.IO.FileStream fs = null;
            try
            {
                if (File.Exists(ByteStreamPath))
                {
                    File.Delete(ByteStreamPath);
                }
                fs = File.Create(ByteStreamPath);
                using (StreamWriter m = new StreamWriter(fs))
                {
                    // The StreamWriter now owns the file stream and closes it; clearing fs stops
                    // the finally block from disposing it again, so fs stays set only if the
                    // writer could not be created.
                    fs = null;
                    foreach (Partition partition in codeplug.Partitions)
                    {
                        if (partition.Image.Length == 0)
                            continue;
                        byte[] bytestream = new byte[partition.Image.Length];
                        bytestream = partition.Image.GetBuffer();
                        // Records start with a 6-byte header of type, instance and size, each read
                        // here as two big-endian bytes.
                        int blockheader = 6; //type 2 instance 2 length 2
                        // nextblockpos tracks the current record's size field, and istheader the
                        // byte after which the next record's type follows.
                        int nextblockpos = blockheader - 2;
                        int istheader = blockheader - 2;
                        m.WriteLine("//////////////////////////////////////////////////");
                        int blocktype = (bytestream[0] << 8) | (bytestream[0 + 1]);
                        StructureLayout layout = partition.Layouts.Find(blocktype);
                        if (layout != null)
                        {
                            m.WriteLine("Block Name: {0}, Ish Type {1}", layout.Name, blocktype);
                            for (int i = 0; i < partition.Image.Length; i++)
                            {
                                m.WriteLine("0x{0:X}", bytestream[i]);

                                if (i == nextblockpos)
                                {
                                    // At a size field, e.g. size 10 at index 4, istheader becomes
                                    // 15, the last content byte, and nextblockpos becomes 20, the
                                    // next record's size field.
                                    int contentsize = (bytestream[i] << 8) | (bytestream[i + 1]);
                                    istheader = istheader + contentsize + 1;
                                    nextblockpos = nextblockpos + contentsize + blockheader;
                                }
                                if (i == istheader)
                                {
                                    // After the last content byte, the next record's type is read
                                    // from the two following bytes, and istheader moves to that
                                    // record's size field, which the size branch then advances.
                                    istheader = istheader + blockheader - 1;
                                    m.WriteLine("///////////////////////////////////////////////");
                                    m.WriteLine("");

                                    blocktype = (bytestream[i + 1] << 8) | (bytestream[i + 2]);
                                    layout = partition.Layouts.Find(blocktype);
                                    if (layout == null)
                                        m.WriteLine("Block Name: Ish Type {0}", blocktype);
                                    else
                                        m.WriteLine("Block Name: {0}, Ish Type {1}", layout.Name, blocktype);
                                }
                            }
                            m.WriteLine("");
                        }


                    }
                }
            }
            catch (Exception ex)
            {
                // Errors while dumping only print their message to the console and do not reach
                // the caller.
                Console.WriteLine(ex.Message);
            }
            finally
            {
                if (fs != null)
                {
                    fs.Dispose();
                }
            }
        }
    }
}
