using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO.Pipes;
using System.Globalization;

using Pritatro.Common.Communication.CommonUtil;
using BL.Compile.Core.ISHBasic;
using BL.Compile.Definitions;
using BL.Compile.Core.Ish.Collections;
using BL.Compile.Core.Ish.Layouts;
using BL.Compile.Core.Ish.Exceptions;

using BL.Compile.Interface;
using BL.Compile.Interface.CPVisitor;
using BL.Compile.Core.CPVisitor;

using BL.Core.Interface;
using BL.Compile.Engine.BLVisitor;
using BL.Compile.Core.Interface;

namespace BL.Compile.Core.Ish
{
    /// <summary>
    /// Represents a class that reads an ISH packed binary data.
    /// </summary>
    public class Unpacker : Transformer
    {
        /// <summary>
        /// Builds and checks the CRC16 values of items; the two-argument constructor never sets it,
        /// so instances made that way leave it null.
        /// </summary>
        private Crc16Generator crcGenerator;

        /// <summary>
        /// Chosen by the layout standard; it decides which item types the partition reader can
        /// create.
        /// </summary>
        private IshItemFactory itemFactory;

        /// <summary>
        /// Initializes a new instance of the <see cref="Unpacker"/> class that stores an ISH packed binary data into an object oriented data structure.
        /// </summary>
        /// <param name="cpLayoutStd">The layout standard used to create the ISH item factory.</param>
        ///<param name="isBigEndian">Specifies whether the packed data uses big endian.</param>
        ///<param name="validateChecksum">Specifies whether the packed data requires to validate CRC16 checksum.</param>
        public Unpacker(ICPDocument cpD, BL.Compile.Core.Interface.IContextHelper finder,  CPLayout_Standard cpLayoutStd, bool isBigEndian, bool validateChecksum)
        {
            // None is rejected because no item factory can be made for it; the exception names the
            // factory, not the argument.
            if (cpLayoutStd == CPLayout_Standard.None)
            {
                throw new ArgumentNullException("itemFactory");
            }

            crcGenerator = new Crc16Generator();

            this.itemFactory =  IshItemFactoryCreator.Instance().CreateIshItemFactory(cpLayoutStd);

            cpDocument = cpD;

            contextHelper = finder;

            this.isBigEndian = isBigEndian;

            this.validateChecksum = validateChecksum;
        }

        /// <summary>
        /// Sets only endianness and the factory, so the document, context helper and CRC generator
        /// stay null and checksum validation stays off.
        /// </summary>
        public Unpacker(bool isBigEndian,CPLayout_Standard cpLayoutStd)
        {
            this.isBigEndian = isBigEndian;

            itemFactory = IshItemFactoryCreator.Instance().CreateIshItemFactory(cpLayoutStd);

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Unpacker"/> class that stores an ISH packed binary data into an object oriented data structure.
        /// </summary>
        /// <param name="crcGenerator">A <see cref="Crc16Generator"/> instance to calculate CRC16 checksum values.</param>
        /// <param name="cpLayoutStd">The layout standard used to create the ISH item factory.</param>
        private Unpacker(Crc16Generator crcGenerator, CPLayout_Standard cpLayoutStd)
        {
            if (crcGenerator == null)
            {
                throw new ArgumentNullException("crcGenerator");
            }

            if (cpLayoutStd == CPLayout_Standard.None)
            {
                throw new ArgumentNullException("itemFactory");
            }

            this.crcGenerator = crcGenerator;
            this.itemFactory = IshItemFactoryCreator.Instance().CreateIshItemFactory(cpLayoutStd);
        }


        /// <summary>
        /// Reads and parses the ISH binary data from the given <paramref name="codeplug"/>.
        /// Populates the items in the project's latest BL document <paramref name="doc"/>.
        /// </summary>
        /// <param name="codeplug">A <see cref="Codeplug"/> to read.</param>
        /// <param name="doc">A <see cref="IBLDocument"/> instance to save the result.</param>
        /// <exception cref="Exceptions.PackUnpackException">Throws when read process aborted.</exception>
        public virtual void Unpack(Codeplug codeplug, IBLDocument doc)
        {
            // Argument faults are wrapped in PackUnpackException so callers can catch one
            // exception type for every aborted read.
            if (codeplug==null )
            {
                throw new PackUnpackException("Pack process aborted",new ArgumentNullException("codeplug"));
            }

            if (codeplug.Partitions.Count==0 )
            {

                throw new PackUnpackException("Pack process aborted", new ArgumentException("Codeplug must contain at least 1 partition"));
            }

           

            // Partitions must all be parsed before data exchange, because building the document
            // visits every partition's items at once.
            try
            {

                UnpackPartitions(codeplug.Partitions);

                DoDataExchange(codeplug.Partitions,doc);

            }
            catch (Exception err)
            {
                // Exceptions that are already PackUnpackException pass through unchanged so their
                // message is not wrapped twice.
                if (err is PackUnpackException)
                {
                    throw;
                }
                throw new PackUnpackException("Compile process aborted" + err.Message, err);
            }
            finally
            {
                // Runs on success and failure alike, so parsed items never outlive the call and
                // the partitions keep only their images.
                ClearAllPartitionItems(codeplug);
            }
        }

        /// <summary>
        /// Reads the items of every partition and hands them to the caller's data exchange, for an
        /// editor that keeps its data in its own objects rather than in a BL document; the items
        /// are cleared afterwards, as in the other overload.
        /// </summary>
        public virtual void Unpack(Codeplug codeplug, Action<PartitionCollection> dataExchange)
        {
            if (codeplug == null)
            {
                throw new PackUnpackException("Unpack process aborted", new ArgumentNullException("codeplug"));
            }

            if (codeplug.Partitions.Count == 0)
            {
                throw new PackUnpackException("Unpack process aborted", new ArgumentException("Codeplug must contain at least 1 partition"));
            }

            try
            {
                UnpackPartitions(codeplug.Partitions);

                dataExchange(codeplug.Partitions);
            }
            catch (Exception err)
            {
                if (err is PackUnpackException)
                {
                    throw;
                }
                throw new PackUnpackException("Unpack process aborted " + err.Message, err);
            }
            finally
            {
                ClearAllPartitionItems(codeplug);
            }
        }

        /// <summary>
        /// Filled by the document visitors during unpacking and handed back by ExportCPDocument.
        /// </summary>
        private BL.Compile.Interface.ICPDocument cpDocument = null;

        /// <summary>
        /// Builds only the configuration document and skips the record step, so no BL document is
        /// needed.
        /// </summary>
        public BL.Compile.Interface.ICPDocument ExportCPDocument(Codeplug codeplug)
        {
           
            if (codeplug == null)
            {
                throw new PackUnpackException("Compile process aborted", new ArgumentNullException("codeplug"));
            }

            if (codeplug.Partitions.Count == 0)
            {

                throw new PackUnpackException("Compile process aborted", new ArgumentException("Codeplug must contain at least 1 partition"));
            }


            try 
	        {

                foreach (Partition parti in codeplug.Partitions)
                {
                    UnpackPartition(parti);
                }

                UnpackCPDocument(codeplug.Partitions);

	        }
	        catch (Exception err)
            {

                if (err is PackUnpackException)
                {
                    throw;
                }
                throw new PackUnpackException("Compile process aborted" + err.Message, err);
	        }
	        finally
	        {
		        // The returned document keeps what was built from the items, so clearing them here
		        // still leaves the result intact.
		        ClearAllPartitionItems(codeplug);
	        }


            return cpDocument;
        }

       

        /// <summary>
        /// Gets a <see cref="Crc16Generator"/> instance.
        /// </summary>
        public Crc16Generator CrcGenerator
        {
            get { return crcGenerator; }
        }

        /// <summary>
        /// Gets an <see cref="IshItemFactory"/> instance.
        /// </summary>
        internal IshItemFactory ItemFactory
        {
            get { return itemFactory; }
        }

        /// <summary>
        /// Parses a composite block data to construct a <see cref="FieldCollection"/> instance.
        /// </summary>
        /// <param name="data">A packed data to parse.</param>
        /// <param name="fieldLayout">A <see cref="FieldLayout"/> object that specifies the field layout.</param>
        /// <param name="containIshIndicator">True indicates that <paramref name="data"/> contains ISH Indicator, false otherwise.</param>
        /// <returns>A <see cref="FieldCollection"/> instance.</returns>
        public FieldCollection UnpackFieldsFromCompositeBlock(Pritatro.Common.Communication.CommonUtil.IshItem data, FieldLayout fieldLayout, bool containIshIndicator)
        {
            // Decodes one item's bytes against a single field layout, without a surrounding item
            // or partition.
            FieldCollection results = new FieldCollection();
            FieldLayoutCollection layouts = new FieldLayoutCollection();
            layouts.Add_Internal(fieldLayout);

            int startIndex = 0;
            // An indicator byte at the front is skipped so field offsets count from the first data
            // byte.
            if (containIshIndicator)
            {
                startIndex++;
            }

            byte[] newByteArray = new byte[data.Data.Length - startIndex];
            Array.Copy(data.Data, startIndex, newByteArray, 0, newByteArray.Length);

            using (ByteBufferStream stream = new ByteBufferStream(newByteArray, false))
            {
                ByteBufferStreamReader reader = new ByteBufferStreamReader(stream, isBigEndian);
                // A null item selects the partial-field check, so fields that run past the end of
                // the buffer are skipped rather than read.
                UnpackDataArea(null, stream, layouts, results, newByteArray.Length, isBigEndian);
            }

            return results;
        }


        /// <summary>
        /// Parses a composite block data to construct a <see cref="FieldCollection"/> instance.
        /// </summary>
        /// <param name="data">A packed data to parse.</param>
        /// <param name="fieldLayout">A <see cref="FieldLayout"/> object that specifies the field layout.</param>
        /// <param name="containIshIndicator">True indicates that <paramref name="data"/> contains ISH Indicator, false otherwise.</param>
        /// <returns>A <see cref="FieldCollection"/> instance.</returns>
        public FieldCollection UnpackFieldsFromCompositeBlock(Pritatro.Common.Communication.CommonUtil.IshItem data, FieldLayout fieldLayout, bool containIshIndicator, int Blockoffset)
        {
            // Like the overload above, but Blockoffset shifts the copy: a positive value leaves
            // that many zero bytes at the start.
            FieldCollection results = new FieldCollection();
            FieldLayoutCollection layouts = new FieldLayoutCollection();
            layouts.Add_Internal(fieldLayout);

            int startIndex = 0;
            if (containIshIndicator)
            {
                startIndex++;
            }
            // Example: with an indicator and Blockoffset 3, startIndex becomes -2, so the buffer
            // is two bytes longer than the data.
            startIndex -= Blockoffset;
            byte[] newByteArray = new byte[data.Data.Length - startIndex];
            
            if (startIndex >= 0)
            {
                Array.Copy(data.Data, startIndex, newByteArray, 0, newByteArray.Length);
            }
            else
            {
                // Negative start: the data goes to the end of the new buffer and the leading gap
                // stays zero, which moves every field offset forward.
                Array.Copy(data.Data, 0, newByteArray,  newByteArray.Length - data.Data.Length, data.Data.Length);
            }
            

            using (ByteBufferStream stream = new ByteBufferStream(newByteArray, false))
            {
                ByteBufferStreamReader reader = new ByteBufferStreamReader(stream, isBigEndian);
                UnpackDataArea(null, stream, layouts, results, newByteArray.Length, isBigEndian);
            }

            return results;
        }

        
        

        private void UnpackPartitions(PartitionCollection partitionCollection)
        {
            foreach (Partition parition in partitionCollection)
            {
                UnpackPartition(parition);
            }
        }

        #region Partition Unpacker related methods
        /// <summary>
        /// Parses a partition data to construct a <see cref="Partition"/> instance.
        /// </summary>
        /// <param name="partition">A <see cref="Partition"/> instance to hold the parsing result.</param>
        protected virtual void UnpackPartition(Partition partition)
        {
            // Order matters: items must be read before fragments are joined into lists, and lists
            // must be joined before their entries are decoded.
            ParsePartitionImage(partition);

            AssembleListFragments(partition);

            UnpackPartitionItems(partition);
        }


        private Dictionary<string, Dictionary<IshItemName, List<int>>> UnpackCPDocument(PartitionCollection partitions)
        {
            using (ConstructCPDocumentVisitor constructCpDocVisitor = new ConstructCPDocumentVisitor())
            {

                // The layout upgrade must run after the document is built from the partitions, and
                // the document is output only after that.
                cpDocument.Accept(constructCpDocVisitor, partitions);

                using (UpgradeCPLayoutVisitor visitor = new UpgradeCPLayoutVisitor())
                {
                    cpDocument.Accept(visitor, null);
                    cpDocument.Output(false);
                }

                // The listlet item map returned here feeds record creation in DoDataExchange.
                return constructCpDocVisitor.ListletItemMap;
            }
           
        }
        #endregion


        #region Data Exchange

        protected virtual void DoDataExchange(PartitionCollection partitions,IBLDocument doc)
        {

            // Steps depend on each other: document built, fixed up, document references resolved,
            // records created, BL references resolved, then values filled in.
            Dictionary<string, Dictionary<IshItemName, List<int>>> ListletItemMap = UnpackCPDocument(partitions);
            
            contextHelper.FixCPDocumentOnUnpacking(cpDocument);


            using (ResolveCPReferenceVisitor cprefVisitor = new ResolveCPReferenceVisitor(cpDocument))
            {
                cpDocument.Accept(cprefVisitor, partitions);
            }

            using (BuildField2RecSetMapVisitor field2RecsetVisitor = new BuildField2RecSetMapVisitor())
            {
                doc.Root.AcceptStructureOnly(field2RecsetVisitor);
                // Records are created using the field-to-record-set map built from the document
                // structure just above.
                using (CreateBLRecordVisitor visitor = new CreateBLRecordVisitor(doc, contextHelper, ListletItemMap, field2RecsetVisitor.Field2RecsetMap))
                {
                    cpDocument.Accept(visitor, partitions);
                    // Resolution uses the reference tracker filled while records were created, so
                    // it must run inside that visitor's scope.
                    using (ResolveBLReferenceVisitor blreferenceVisitor = new ResolveBLReferenceVisitor(visitor.ReferenceTracker))
                    {
                        doc.Root.Accept(blreferenceVisitor);
                        using (UnpackCPValueVisitor unpackVisitor = new UnpackCPValueVisitor(doc))
                        {
                            cpDocument.Accept(unpackVisitor, doc);
                        }
                    }
                    
                }
			}
        }

        #endregion

        /// <summary>
        /// Assembles all list fragments into the list item collection in a <see cref="Partition"/> object.
        /// </summary>
        /// <param name="partition">A <see cref="Partition"/> instance that contains list fragment items.</param>
        protected virtual void AssembleListFragments(Partition partition)
        {
            // Partitions without list headers keep their ListItems unchanged; UnpackLists then
            // sees null and skips lists.
            if (partition.Items.ListHeaders.Count > 0)
            {
                using (ListItemReader listItemReader = new ListItemReader(partition.Items))
                {
                    ListItemCollectionCollection collection = new ListItemCollectionCollection();
                    // Each read yields one list whose first entry is its header, as UnpackLists
                    // expects.
                    while (listItemReader.Read())
                    {
                        collection.Add(listItemReader.List);
                    }
                    partition.Items.ListItems = collection;
                }
            }
        }



        /// <summary>
        /// Reads raw data and parses it to construct a <see cref="ISH.Collections.PartitionCollection"/> instance.
        /// </summary>
        /// <remarks>
        /// list items are given before list header items due to the resolution that fix list item layout.
        /// the head layout is inited defaultly,thus cann't check whether list item match the layout definition.
        /// </remarks>
        protected virtual void ParsePartitionImage(Partition partition)
        {
            // An empty image leaves any items already in the partition as they are.
            if (partition.Image.Length == 0)
            {
                return;
            }

            // Clears items left from an earlier parse so a reused partition does not get
            // duplicates.
            partition.Items.Clear();

            using (PartitionImageReader reader = new PartitionImageReader(partition, crcGenerator, itemFactory, partition.Parent.CPLStd, isBigEndian, validateChecksum, partition.ContainIshIndicator))
            {
                while (reader.Read())
                {
                    if (reader.Item.Layout != null)
                        Loger.Debug("Add ish item: " + reader.Item.Layout.Name + "[" + reader.Item.IshType.Value + ":" + reader.Item.Id + "]");
                    else
                        Loger.Debug("Add ish item: No Layout" + "[" + reader.Item.IshType.Value + ":" + reader.Item.Id + "]");

                    // Dummy items are read to move past their bytes but are never stored.
                    if (reader.Item is DummyItem)
                    {
                        continue;
                    }

                    partition.Items.Add(reader.Item);
                }
            }
        }

        /// <summary>
        /// Clears all unpacked data to release memory that the parser occupies.
        /// </summary>
        /// <param name="codeplug">A <see cref="Codeplug"/> instance to clear.</param>
        protected virtual void ClearAllPartitionItems(Codeplug codeplug)
        {
            foreach (Partition partition in codeplug.Partitions)
            {
                partition.Items.Clear();
            }
        }

        #region Item Unpacker related methods
        /// <summary>
        /// Parses partition items.
        /// </summary>
        /// <param name="partition">A <see cref="Partition"/> instance.</param>
        protected virtual void UnpackPartitionItems(Partition partition)
        {
            // Composites come before lists; the two share no state here, so only the decode order
            // changes.
            UnpackComposites(partition);

            UnpackLists(partition);
        }

        private void UnpackComposites(Partition partition)
        {
            ICollection<CompositeItem> composites = partition.Items;
            if (composites == null)
            {
                return;
            }

            foreach (CompositeItem composite in composites)
            {
                // A composite type with no layout in its partition aborts the whole unpack, not
                // just that item.
                CompositeLayout layout = partition.Layouts.Find(composite.Type);
                if (layout == null)
                {
                    string errorMessage = string.Format(CultureInfo.InvariantCulture, "Cannot find layout for ISH type {0} ({1})", composite.Type.Value, composite.Type.Name);
                    throw new PackUnpackException("StructureLayoutNotFoundException - " + errorMessage);
                }
                UnpackItem(composite, layout);
            }
        }

        private void UnpackLists(Partition partition)
        {
            if (partition.Items.ListItems == null)
            {
                return;
            }

            foreach (ListItemCollection list in partition.Items.ListItems)
            {
                // Entry 0 of each assembled list is always the header and the rest are listlets.
                ListHeaderItem header = list[0] as ListHeaderItem;
                Debug.Assert(header != null);

                ListLayout layout = partition.Layouts.Find(header.Type);
                if (layout == null)
                {
                    string errorMessage = string.Format(CultureInfo.InvariantCulture, "Cannot find layout for ISH type {0} ({1})", header.Type.Value, header.Type.Name);
                    throw new PackUnpackException("StructureLayoutNotFoundException - " + errorMessage);
                }
                UnpackItem(header, layout);

                int count = list.Count;
                // A list holding only its header has no listlet data to decode.
                if (count == 1)
                {
                    continue;
                }

                for (int i = 1; i < count; ++i)
                {
                    ListListletItem listlet = list[i] as ListListletItem;
                    Debug.Assert(listlet != null);

                    // Listlets are decoded with the entry size from their header, not from the
                    // layout.
                    UnpackItem(listlet, layout, header.ListEntrySize);
                }
            }
        }

        #region Item Unpacker implementation
        /// <summary>
        /// Reads raw data to construct a <see cref="CompositeItem"/> object.
        /// </summary>
        /// <param name="item">A <see cref="CompositeItem"/> instance to hold the parsing result.</param>
        /// <param name="layout">An <see cref="CompositeLayout"/> instance that describes the structure.</param>
        protected virtual void UnpackItem(CompositeItem item, CompositeLayout layout)
        {
			
            UnpackDataArea(item,
                           item.DataArea.PackedData, layout.DataAreaLayout.FieldLayouts, item.DataArea.UnpackedData,
                           layout.Size,
                           isBigEndian);
        }

        /// <summary>
        /// Reads raw data to construct a <see cref="ListHeaderItem"/> object.
        /// </summary>
        /// <param name="item">A <see cref="ListHeaderItem"/> instance to hold the parsing result.</param>
        /// <param name="layout">An <see cref="ListLayout"/> instance that describes the structure.</param>
        protected virtual void UnpackItem(ListHeaderItem item, ListLayout layout)
        {
            if (layout.HeaderDataAreaLayout != null && layout.HeaderDataAreaLayout.FieldLayouts.Count > 0)
            {
                UnpackDataArea(item, item.HeaderDataArea.PackedData, layout.HeaderDataAreaLayout.FieldLayouts,
                               item.HeaderDataArea.UnpackedData, item.HeaderDataAreaSize, isBigEndian);
            }

            // Header list entries are decoded only when the header carries them.
            if (layout.ListEntryLayout != null && item.HeaderListEntries != null)
            {
                // curent is DynSzList
                UnpackDataArea(item, item.HeaderListEntries.PackedData, layout.ListEntryLayout.FieldLayouts,
                                item.HeaderListEntries.UnpackedData, item.Count, item.ListEntrySize, isBigEndian);
            }
        }

        /// <summary>
        /// Reads raw data to construct a <see cref="ListListletItem"/> object.
        /// </summary>
        /// <param name="item">A <see cref="ListListletItem"/> instance to hold the parsing result.</param>
        /// <param name="layout">An <see cref="ListLayout"/> instance that describes the structure.</param>
        /// <remarks>
        /// Correct size calculation only works for all list listlet items but the last one on Ultraportable, 
        /// as Ultraportable uses the packing scheme of fixed listlet size. That is why UP does not need 
        /// read the list entry count and the calculated size is not valid for the last list listlet item.
        /// </remarks>
        protected virtual void UnpackItem(ListListletItem item, ListLayout layout, int listEntrySize)
        {
            if (layout.ListEntryLayout == null)
            {
                return;
            }

            // A byte array first field means the entry is one blob, so it is read once whatever
            // the listlet's count.
            ByteArrayFieldLayout byteArrayLayout = layout.ListEntryLayout.FieldLayouts[0] as ByteArrayFieldLayout;
            int count = byteArrayLayout != null ? 1 : item.Count;

            UnpackDataArea(item, item.DataArea.PackedData, layout.ListEntryLayout.FieldLayouts, item.DataArea.UnpackedData, count, listEntrySize, isBigEndian);
        }

        private void UnpackDataArea(IshItem item, ByteBufferStream packedData, FieldLayoutCollection layouts, FieldCollection unpackedFields, int dataAreaSize, bool isBigEndian)
        {
            UnpackDataArea(item, new ByteBufferStreamReader(packedData, isBigEndian), layouts, unpackedFields, 1, dataAreaSize);
        }

        private void UnpackDataArea(IshItem item, ByteBufferStream packedData, FieldLayoutCollection layouts, FieldCollection unpackedFields, int count, int dataAreaSize, bool isBigEndian)
        {
            UnpackDataArea(item, new ByteBufferStreamReader(packedData, isBigEndian), layouts, unpackedFields, count, dataAreaSize);
        }

        private void UnpackDataArea(IshItem item, ByteBufferStreamReader reader, FieldLayoutCollection layouts, FieldCollection unpackedFields, int count, int dataAreaSize)
        {
            // Grows by one entry size per pass, so entry n's fields sit at (n-1) times
            // dataAreaSize.
            int baseOffset = 0;

            // Items without an owner use the partial-field check; items with one get a check
            // chosen by their area type.
            CanReadFieldDelegate CanReadField = CanReadPartialFields;
            if (item != null)
            {
                CanReadField = GetCanReadFieldDelegate(layouts);
            }

            // Data area may contain repeating fields, 
            // the unpacker needs consume all its raw data by checking entry count,
            // and construct repeating fields in the unpacked data correspondingly.
            for (int entryIndex = 1; entryIndex <= count; entryIndex++)
            {
                foreach (FieldLayout layout in layouts)
                {
                    if (!CanReadField(reader, layout, entryIndex, dataAreaSize))
                    {
                        // The first field that does not fit ends this entry, so later fields in
                        // the layout are skipped too.
                        break;
                    }

                    if (layout is ByteArrayFieldLayout)
                        (layout as ByteArrayFieldLayout).Unpack(item, reader, unpackedFields, baseOffset);
                    else
                        layout.Unpack(reader, unpackedFields, baseOffset);
                }

                baseOffset += dataAreaSize;
            }
        }

        private bool CanReadPartialFields(ByteBufferStreamReader reader, FieldLayout layout, int count, int dataAreaSize)
        {
            // Example: entry 3 of size 8 needs 24 bytes in the stream; fields must also end within
            // the entry size.
            return ((layout.Offset + layout.Size) <= dataAreaSize && !(count * dataAreaSize > reader.BaseStream.Length));
        }

        private delegate bool CanReadFieldDelegate(ByteBufferStreamReader reader, FieldLayout layout, int count, int dataAreaSize);

        private CanReadFieldDelegate GetCanReadFieldDelegate(FieldLayoutCollection layouts)
        {
            CanReadFieldDelegate readHandler;
            switch (layouts.Parent.AreaType)
            {
                case DataAreaType.Composite:
                case DataAreaType.ListHeader:
                    readHandler = CanReadCompositeDataAreaField;
                    break;
                case DataAreaType.ListEntry:
                    readHandler = CanReadListEntryDataAreaField;
                    break;
                default:
                    // Any other area type has no rule for bounds checks, so it is refused.
                    throw new NotSupportedException();
            }
            return readHandler;
        }

        private bool CanReadCompositeDataAreaField(ByteBufferStreamReader reader, FieldLayout layout, int count, int dataAreaSize)
        {
            // Composite and header areas hold exactly one entry.
            Debug.Assert(count == 1);

            int nextOffset = layout.Offset + layout.Size;

            // This field is read whenever it fits in the area size, even past the end of the
            // stream.
            if (layout.Name == "STRING_ASTRO_SYS_PATH_SOFT_ID_USER_NAME")
            {
                return nextOffset <= dataAreaSize;
            }


            // Other fields must also end within the bytes actually in the stream, which lets
            // shorter images leave tail fields unread.
            return nextOffset <= dataAreaSize && !(nextOffset > reader.BaseStream.Length);

        }

        private bool CanReadListEntryDataAreaField(ByteBufferStreamReader reader, FieldLayout layout, int count, int dataAreaSize)
        {
            // Same rule as the partial check: the field fits the entry and all entries so far fit
            // the stream.
            return ((layout.Offset + layout.Size) <= dataAreaSize && !(count * dataAreaSize > reader.BaseStream.Length));
        }
        #endregion
        #endregion
    }
}
