namespace BL.Compile.Core.Ish
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.Contracts;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using BL.Compile.Core.BLVisitor;
    using BL.Compile.Core.CPHandler;
    using BL.Compile.Core.CPVisitor;
    using BL.Compile.Core.Interface;
    using BL.Compile.Core.Ish.Exceptions;
    using BL.Compile.Core.Ish.Layouts;
    using BL.Core.Interface;
    using BL.Compile.Core.Utility;
    using Pritatro.CommonCPS.Server.EntityModel;
    using BL.Compile.Interface;
    using BL.Compile.Core.Ish.Loggers;
    using BL.Compile.Engine.Loggers;
    using BL.Compile.Engine.CPVisitor;

    #endregion Using Directives

    /// <summary>
    /// The ISH packer packs BL and CP documents into a codeplug image represented by an ISHSet.
    /// </summary>
    public class Packer : Transformer
    {
        #region Constants and Fields

        /// <summary>
        /// Size of the header of an item in bytes.
        /// </summary>
        private const int ItemHeaderSize = 6;

        /// <summary>
        /// Size of the "structure indicator" of an item in bytes.
        /// </summary>
        private const int ItemStructIndicatorSize = 1;

        /// <summary>
        /// Size of the fields in the structure record which are present.
        /// for all items of type composite.
        /// </summary>
        private const int CompositeStandardFieldsSize = 0;

        /// <summary>
        /// Size of the fields in a list element header which are present.
        /// for all items of type list entry (i.e. FLCO_Item_Entry).
        /// </summary>
        private const int ElhStandardFieldsSize = 18;

        /// <summary>
        /// Size of the fields in a list element list which are present.
        /// for all items of type list element list (i.e. FLCO_Item_List).
        /// </summary>
        private const int EllStandardFieldsSize = 6;

        /// <summary>
        /// Bytes reserved for the CRC value.
        /// </summary>
        private const int CrcSize = 2;

        /// <summary>
        /// The offset of the type indicator relative to an item start.
        /// </summary>
        private const int ItemTypeOffset = 0;

        /// <summary>
        /// The offset of the item id relative to an item start.
        /// </summary>
        private const int ItemIdOffset = 2;

        /// <summary>
        /// The offset of the item size indicator relative to an item start.
        /// </summary>
        private const int ItemSizeOffset = 4;

        /// <summary>
        /// The offset of the structure indicator relative to an item start.
        /// </summary>
        private const int ItemStructureIndicatorOffset = 6;

        /// <summary>
        /// The offset of the actual item data relative to an item start.
        /// </summary>
        private const int ItemDataOffset = 7;

        private Crc16Generator crcGenerator;

        /// <summary>
        /// Static, yet set again by each constructor, so every instance reads whichever switch was
        /// made last.
        /// </summary>
        private static BooleanSwitch LoggingSwitch;

        #endregion Constants and Fields

        #region Constructors

        static Packer()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ISHPacker class using the given crc16 generator.
        /// </summary>
        /// <param name="crcGenerator">The crc16 generator to use.</param>
        /// <param name="cpDoc">CP config document.</param>
        public Packer(
            Crc16Generator crcGenerator,
            ICPDocument cpDoc,
            IContextHelper fldFinder,
            bool isBigEndian,
            bool validateChecksum)
        {
            this.crcGenerator = crcGenerator;
            this.cpDOC = cpDoc;
            this.contextHelper = fldFinder;
            this.isBigEndian = isBigEndian;
            this.validateChecksum = validateChecksum;
            // Off unless the LogPacking switch is turned on in configuration; it decides between
            // file and memory pack logs.
            LoggingSwitch = new BooleanSwitch("LogPacking", "Enable/disable logging of pack output", "False");
        }

        #endregion Constructors

        #region Methods

        private Dictionary<PartitionType, IIOProvider> ioProviders;
        private Codeplug codeplug;
        private ICPDocument cpDOC;

        /// <summary>
        /// Builds one provider per partition with a reader and writer over the same image, so
        /// writes and reads share one buffer; a duplicate partition type makes Add throw.
        /// </summary>
        private void OpenPartitionIOProviders(Codeplug codeplug)
        {
            this.ioProviders = new Dictionary<PartitionType, IIOProvider>();

            foreach (Partition partition in codeplug.Partitions)
            {
                string partitionName = Enum.GetName(typeof(PartitionType), partition.PartitionType);
                // Goes from the enum name back to its numeric value to get the id used in the log
                // header.
                int partitionId = (int)Enum.Parse(typeof(PartitionType), partitionName);

                ByteBufferStreamReader pReader = new ByteBufferStreamReader(
                    partition.Image,
                    this.isBigEndian);

                ByteBufferStreamWriter pWriter = new ByteBufferStreamWriter(
                    partition.Image,
                    this.isBigEndian);

                IPartitionLogger logger = OpenPartitionLogger(partitionName, partitionId);

                PartitionIOProvider ioProvider = new PartitionIOProvider(
                    partition.PartitionType,
                    pReader,
                    pWriter,
                    logger);

                this.ioProviders.Add(ioProvider.PartitionType, ioProvider);
            }
        }

        /// <summary>
        /// Only file loggers are closed; memory loggers are left open when logging is off.
        /// </summary>
        private void ClosePartitionIOProviders()
        {
            if (LoggingSwitch.Enabled)
            {
                foreach (PartitionIOProvider ioProvider in ioProviders.Values)
                {
                    ClosePartitionLogger(ioProvider);
                }
            }
        }

        /// <summary>
        /// A file logger deletes any earlier output for this partition first, so each run begins
        /// with an empty log.
        /// </summary>
        private IPartitionLogger OpenPartitionLogger(string partitionName, int partitionId)
        {
            IPartitionLogger logger = null;
            if (LoggingSwitch.Enabled)
            {
                string outputFile = string.Format(
                    System.Globalization.CultureInfo.InvariantCulture, @".\{0}_Partition_Pack_Output.xml", partitionName);
                if (File.Exists(outputFile))
                {
                    File.Delete(outputFile);
                }
                logger = new PartitionLogger(outputFile);
            }
            else
            {
                logger = new MemoryLogger();
            }

            // Every logger, whether file or memory, starts with a partition element, so later
            // entries always have a parent.
            logger.WriteStartPartition(partitionName, 0, partitionId);

            return logger;
        }

        private void ClosePartitionLogger(PartitionIOProvider ioProvider)
        {
            if (ioProvider.Logger != null)
            {
                ioProvider.Logger.Close();
            }
        }

        #region Non-PublicMethodsRegion

        /// <summary>
        /// Packs data from a blDoc into the given codeplug.
        /// </summary>
        /// <param name="codeplug">The codeplug information object which acts as target for the packing operation.</param>
        /// <param name="doc">Object model document containing the data.</param>
        public void PackBLDoc2PBA(Codeplug codeplug, IBLDocument doc)
        {
            #region Argument Validation

            if (codeplug == null)
            {
                throw new PackUnpackException("Compile process aborted", new ArgumentNullException("codeplug"));
            }

            #endregion Argument Validation

            CreateCPRecordVisitor cpRecordVisitor = null;
            ResolveBLSplitTargetSetVisitor resolveBLSplitTargetVisitor = null;
            ConvertComplexFieldVisitor convertComplexFieldVisitor = null;
            CompleteCPStructureVisitor completeCPStructureVisitor = null;

            // Stage order matters: records must exist before cleanup, split targets must be
            // resolved before structures are completed, and complex fields are converted last,
            // before values are written.
            try
            {
                ////////////////////////Stage 1: offset resolution////////////////////////
                OpenPartitionIOProviders(codeplug);
                // Set after the providers are opened and cleared in finally, so it refers to a
                // codeplug only while a pack is running.
                this.codeplug = codeplug;

                // doc is used here before it is checked, so a null document fails with a wrapped
                // NullReferenceException.
                PackUnpackContext context = new PackUnpackContext()
                {
                    ioProviders = this.ioProviders,
                    crcGenerator = this.crcGenerator,
                    isBigEndian = this.isBigEndian,
                    validateChecksum = this.validateChecksum,
                    codeplug = this.codeplug,
                    productFamily = doc.ProductLine
                };
                LogHelper lh = new LogHelper();

                ICPWriter cpWriter = CPWriterFactory.CreateCPWriter(context, contextHelper, lh);
                // All later stages read the relocate fields, locators and reference tracker that
                // this visitor collects, so they run inside its using block.
                using (CreateCPRecordVisitor createCPRecordVisitor = cpRecordVisitor = new CreateCPRecordVisitor(this.cpDOC, contextHelper, cpWriter))
                {
                    // initial population from bl doc, field SetLogicValue only, can not add latent content in list yet
                    doc.Root.Accept(createCPRecordVisitor);

                    // Turn structure values into composite record placeholders
                    using (CleanupCPDocVisitor cleanupCPDocVisitor = new CleanupCPDocVisitor())
                    {
                        this.cpDOC.Accept(cleanupCPDocVisitor, null);
                    }

                    //first calls the ProcessBLSplitChange for 
                    //source field in the relocate field equivalent class
                    using (resolveBLSplitTargetVisitor = new ResolveBLSplitTargetSetVisitor(
                         createCPRecordVisitor.RelocateFields,
                         createCPRecordVisitor.FieldLocators,
                         createCPRecordVisitor.FieldHostParams))
                    {
                        doc.Root.Accept(resolveBLSplitTargetVisitor);
                    }

                    using (completeCPStructureVisitor = new CompleteCPStructureVisitor(
                      codeplug))
                    {
                        this.cpDOC.Accept(completeCPStructureVisitor, null);
                    }

                    using (convertComplexFieldVisitor = new ConvertComplexFieldVisitor(
                        createCPRecordVisitor.ReferenceTracker))
                    {
                        // Adjustment container fields adjustment
                        this.cpDOC.Accept(convertComplexFieldVisitor, codeplug.Partitions);
                    }
                }

                PackCPDocument(codeplug, doc, context, cpWriter, lh);
            }
            catch (Exception e)
            {
                // A PackUnpackException passes through unchanged; any other exception is wrapped,
                // with its message added straight after the prefix.
                if (e is PackUnpackException)
                {
                    throw;
                }
                else
                {
                    throw new PackUnpackException(
                        "Compile process aborted" + e.Message, e);
                }
            }
            finally
            {
                // Runs on success and failure alike, so file logs are closed even when the pack
                // aborts.
                this.ClosePartitionIOProviders();
                this.codeplug = null;
            }
        }

        public void PackBLDoc2XML(IBLDocument doc)
        {
        }

        /// <summary>
        /// Packs the current CP document without building it from BL first; only the prefix pass
        /// runs before the values are written.
        /// </summary>
        public void PackCPDoc2PBA(Codeplug codeplug, IBLDocument bldoc_onlyMVO)
        {
            #region Argument Validation

            if (codeplug == null)
            {
                throw new PackUnpackException(
                    "Compile process aborted", new ArgumentNullException("codeplug"));
            }

            #endregion Argument Validation

            try
            {
                this.OpenPartitionIOProviders(codeplug);

                this.codeplug = codeplug;

                PackUnpackContext context = new PackUnpackContext()
                {
                    ioProviders = this.ioProviders,
                    crcGenerator = this.crcGenerator,
                    isBigEndian = this.isBigEndian,
                    validateChecksum = this.validateChecksum,
                    codeplug = this.codeplug,
                    productFamily = this.cpDOC.ProductFamily
                };

                LogHelper lh = new LogHelper();

                ICPWriter cpWriter = CPWriterFactory.CreateCPWriter(context, this.contextHelper, lh);

                using (PrefixCPDocumentVisitor prefixVisitor = new PrefixCPDocumentVisitor())
                {
                    this.cpDOC.Accept(prefixVisitor, this.codeplug);
                }

                PackCPDocument(codeplug, bldoc_onlyMVO, context, cpWriter, lh);
            }
            catch (Exception e)
            {
                if (e is PackUnpackException)
                {
                    throw;
                }
                else
                {
                    throw new PackUnpackException(
                        "Compile process aborted" + e.Message, e);
                }
            }
            finally
            {
                this.ClosePartitionIOProviders();
                this.codeplug = null;
            }
        }

        /// <summary>
        /// Does the same stages as PackBLDoc2PBA without writing values, but leaves the providers
        /// open and this.codeplug set.
        /// </summary>
        private void CreateCPDocument(Codeplug codeplug, IBLDocument doc)
        {
            CreateCPRecordVisitor createCPRecordVisitor = null;
            ResolveBLSplitTargetSetVisitor resolveBLSplitTargetVisitor = null;
            ConvertComplexFieldVisitor convertComplexFieldVisitor = null;
            CompleteCPStructureVisitor completeCPStructureVisitor = null;
            ////////////////////////Stage 1: offset resolution////////////////////////
            OpenPartitionIOProviders(codeplug);
            this.codeplug = codeplug;

            PackUnpackContext context = new PackUnpackContext()
            {
                ioProviders = this.ioProviders,
                crcGenerator = this.crcGenerator,
                isBigEndian = this.isBigEndian,
                validateChecksum = this.validateChecksum,
                codeplug = this.codeplug
            };
            LogHelper lh = new LogHelper();

            ICPWriter cpWriter = CPWriterFactory.CreateCPWriter(context, contextHelper, lh);
            using (createCPRecordVisitor = new CreateCPRecordVisitor(this.cpDOC, contextHelper, cpWriter))
            {
                // initial population from bl doc, field SetLogicValue only, can not add latent content in list yet
                doc.Root.Accept(createCPRecordVisitor);

                // Turn structure values into composite record placeholders
                using (CleanupCPDocVisitor cleanupCPDocVisitor = new CleanupCPDocVisitor())
                {
                    this.cpDOC.Accept(cleanupCPDocVisitor, null);
                }

                //first calls the ProcessBLSplitChange for 
                //source field in the relocate field equivalent class
                using (resolveBLSplitTargetVisitor = new ResolveBLSplitTargetSetVisitor(
                     createCPRecordVisitor.RelocateFields,
                     createCPRecordVisitor.FieldLocators,
                     createCPRecordVisitor.FieldHostParams))
                {
                    doc.Root.Accept(resolveBLSplitTargetVisitor);
                }

                using (completeCPStructureVisitor = new CompleteCPStructureVisitor(
                  codeplug))
                {
                    this.cpDOC.Accept(completeCPStructureVisitor, null);
                }

                using (convertComplexFieldVisitor = new ConvertComplexFieldVisitor(
                    createCPRecordVisitor.ReferenceTracker))
                {
                    // Adjustment container fields adjustment
                    this.cpDOC.Accept(convertComplexFieldVisitor, codeplug.Partitions);
                }
            }
        }

        private void PackCPDocument(Codeplug codeplug, IBLDocument blDoc, PackUnpackContext context, ICPWriter cpWriter, LogHelper logHelper)
        {
            // The document is fixed before packing, so the value visitor sees the corrected form.
            this.contextHelper.FixCPDocumentOnPacking(this.cpDOC);
            using (PackCPValueVisitor packer = new PackCPValueVisitor(context, cpWriter, blDoc, this.contextHelper, logHelper))
            {
                this.cpDOC.Accept(packer, codeplug);
            }
        }
        #endregion Non-PublicMethodsRegion

        #endregion Methods
    }
}
