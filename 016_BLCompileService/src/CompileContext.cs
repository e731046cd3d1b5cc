using BL.Compile.Core;
using BL.Compile.Core.Definitions;
using BL.Compile.Definitions.CPElement;
using BL.Compile.Definitions.RFHandler;
using BL.Compile.Interface;
using BL.Compile.Service.Callback;
using BL.Core.Interface;
using Pritatro.Common.Communication.Pba;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;

namespace BL.Compile.Service
{
    /// <summary>
    /// The compile context
    /// </summary>
    public class CompileContext
    {
        /// <summary>
        /// The field that represents the RFHandlerService property
        /// </summary>
        private IRFHandlerService rfHandlerService = null;

        /// <summary>
        /// The field that represents the CallbackService property
        /// </summary>
        private ICallbackService callbackService = null;

        #region Properties

        /// <summary>
        /// Gets the IRFHandlerService instance.
        /// </summary>
        /// <value>The IRFHandlerService instance.</value>
        public IRFHandlerService RFHandlerService
        {
            get { return this.rfHandlerService; }
        }

        /// <summary>
        /// Gets the ICallbackService instance.
        /// </summary>
        /// <value>The ICallbackService instance.</value>
        public ICallbackService CallbackService
        {
            get
            {
                return this.callbackService;
            }
        }

        /// <summary>
        /// Gets or sets the current compile activity.
        /// </summary>
        /// <value>
        /// The compile activity.
        /// </value>
        public CompileActivity CompileActivity { get; set; }

        /// <summary>
        /// Gets or sets the CP (codeplug) version.
        /// </summary>
        /// <value>The CP (codeplug) version.</value>
        public string CPLayoutVersion { get; set; }

        /// <summary>
        /// Gets or sets the security partition version.
        /// </summary>
        /// <value>The security partition version.</value>
        public string SecurityPartitionVersion { get; set; }

        /// <summary>
        /// Gets or sets the product family.
        /// </summary>
        /// <value>The product family.</value>
        public ProductFamily ProductFamily
        {
            get
            {
                return this.productFamily;
            }

            // Setting the family rebuilds the RF handler, the callback service and every resolver
            // map. CPLayoutVersion must therefore be assigned before this setter, because the maps
            // are looked up with the version current at that moment.
            set
            {
                this.productFamily = value;
                this.rfHandlerService = RFHandlerServiceFactory.Instance.GetRFHandlerService(this.productFamily);
                this.callbackService = new CallbackService(this.ProductFamily);
                // The factory is chosen by both the family and the layout version, so the same
                // family can yield different maps for different versions.
                ICallbackFactory callbackFactory = CallbackFactorySingleton.Instance.GetCallbackFacotry(this.productFamily, this.CPLayoutVersion);
                this.DictCPRecordResolver = callbackFactory.GetCPRecordResolverMap(this.CPLayoutVersion);
                this.DictCPListEntryResolver = callbackFactory.GetCPListEntryResolverMap(this.CPLayoutVersion);
                this.DictCPStructureResolver = callbackFactory.GetBLRecordResolverMap(this.CPLayoutVersion);
                this.DictCPStructureClassifier = callbackFactory.GetBLRecordValueResolverMap(this.CPLayoutVersion);
                this.DictBLRelationshipFromCPRecordClassifier = callbackFactory.GetCPRecordValueResolverMap(this.CPLayoutVersion);
                this.DictBLRelationshipFromCPListEntryClassifier = callbackFactory.GetCPListEntryValueResolverMap(this.CPLayoutVersion);
                // DictFieldStatus, FeaturePathMaps and FieldBlkMap are not set here and stay null
                // until a caller assigns them.
                this.DictCPLayoutModifiers = callbackFactory.GetCPLayoutModifierMap(this.CPLayoutVersion);
            }
        }

        /// <summary>
        /// Gets or sets the Converter CallStack.
        /// </summary>
        /// <value>The Converter CallStack.</value>
        public Stack<IField> ConverterCallStack { get; set; }

        /// <summary>
        /// Gets or sets the input BLDocument.
        /// </summary>
        /// <value>The input BLDocument.</value>
        public IBLDocument InputBLDOC { get; set; }

        /// <summary>
        /// Gets or sets the ICPDocument.
        /// </summary>
        /// <value>The ICPDocument.</value>
        public ICPDocument CPDOC { get; set; }

        /// <summary>
        /// Gets or sets the source PBA.
        /// </summary>
        /// <value>The source PBA.</value>
        public PbaObject SourcePBA { get; set; }

        /// <summary>
        /// Gets or sets the Packed Pba.
        /// </summary>
        /// <value>The output Pba.</value>
        public PbaObject packedPBA { get; set; }

        /// <summary>
        /// Gets or sets the output BLDocument.
        /// </summary>
        /// <value>The output BLDocument.</value>
        public IBLDocument unpackedDOC { get; set; }

        /// <summary>
        /// Gets or sets the MVOEntry.
        /// </summary>
        /// <value>The MVOEntry.</value>
        public MVOEntry MVOEntry { get; set; }

        /// <summary>
        /// This represents the compile format.
        /// </summary>
        public CompileFormat CompileFormat
        {
            get;
            set;
        }

        /// <summary>
        ///  Gets or sets the feature path maps
        /// </summary>
        /// <value>The feature path maps</value>
        public Dictionary<string, List<string>> FeaturePathMaps { get; set; }

        /// <summary>
        /// Gets or sets the fields blocks mapping.
        /// </summary>
        /// <value>The fields blocks mapping.</value>
        public Dictionary<string, FieldHostParam> FieldBlkMap { get; set; }

        /// <summary>
        /// Gets or sets the mapping of FindMappedBLRecsetForCPRecord.
        /// </summary>
        /// <value>The mapping of FindMappedBLRecsetForCPRecord.</value>
        public Dictionary<string, FindMappedBLRecsetForCPRecord> DictCPRecordResolver { get; set; }

        /// <summary>
        /// Gets or sets the mapping of FindMappedBLRecsetForCPListEntry.
        /// </summary>
        /// <value>The mapping of FindMappedBLRecsetForCPListEntry.</value>
        public Dictionary<string, FindMappedBLRecsetForCPListEntry> DictCPListEntryResolver { get; set; }

        /// <summary>
        /// Gets or sets the mapping of FindMappedCPStructureForBLRecord.
        /// </summary>
        /// <value>The mapping of FindMappedCPStructureForBLRecord.</value>
        public Dictionary<string, FindMappedCPStructureForBLRecord> DictCPStructureResolver { get; set; }

        /// <summary>
        /// Gets or sets the mapping of ClassifyCPStructureByIdentifiers callback functions.
        /// </summary>
        /// <value>
        /// The mapping of ClassifyCPStructureByIdentifiers.
        /// </value>
        public Dictionary<string, ClassifyCPStructureByIdentifiers> DictCPStructureClassifier { get; set; }

        /// <summary>
        /// Gets or sets the mapping of BLRelationshipSetupForCPRecord callback functions.
        /// </summary>
        /// <value>
        /// The mapping of BLRelationshipSetupForCPRecord.
        /// </value>
        public Dictionary<string, BLRelationshipSetupForCPRecord> DictBLRelationshipFromCPRecordClassifier { get; set; }

        /// <summary>
        /// Gets or sets the mapping of BLRelationshipSetupForCPListEntry callback functions.
        /// </summary>
        /// <value>
        /// The mapping of BLRelationshipSetupForCPListEntry.
        /// </value>
        public Dictionary<string, BLRelationshipSetupForCPListEntry> DictBLRelationshipFromCPListEntryClassifier { get; set; }

        /// <summary>
        /// Gets or sets the mapping of GetCPLayoutModifier callback functions.
        /// </summary>
        /// <value>
        /// The mapping of GetCPLayoutModifier.
        /// </value>
        public Dictionary<string, GetCPLayoutModifier> DictCPLayoutModifiers { get; set; }

        /// <summary>
        /// Gets or sets the mapping of field status. This is used for condition tags.
        /// </summary>
        /// <value>
        /// The mapping of field status.
        /// </value>
        public Dictionary<string, FieldStatus> DictFieldStatus { get; set; }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CompileContext"/> class.
        /// </summary>
        /// <param name="inputBLDoc">The input BL doc.</param>
        /// <param name="sourcePBA">The source PBA.</param>
        /// <param name="compileActivity">The compile activity.</param>
        /// <param name="mvoEntry">The MVOEntry</param>
        internal CompileContext(
            IBLDocument inputBLDoc,
            PbaObject sourcePBA,
            CompileActivity compileActivity,
            MVOEntry mvoEntry) :
            this(inputBLDoc, sourcePBA, compileActivity, mvoEntry, null)
        {
            // The private constructor does not create the call stack, so each public constructor
            // calls Init after chaining to it.
            this.Init();
        }

        /// <summary>
        /// Stores the product family
        /// </summary>
        private ProductFamily productFamily = ProductFamily.None;

        /// <summary>
        /// Initializes a new instance of the <see cref="CompileContext" /> class.
        /// </summary>
        /// <param name="cpDoc">The cp doc.</param>
        /// <param name="compileActivity">The compile activity.</param>
        internal CompileContext(ICPDocument cpDoc, CompileActivity compileActivity)
        {
            this.CPDOC = cpDoc;
            this.CompileFormat = CompileFormat.Unknown;
            this.CompileActivity = compileActivity;
            // The version is assigned before ProductFamily so the resolver maps are built for this
            // document's codeplug version.
            this.CPLayoutVersion = cpDoc.CodeplugVersion;
            // Unlike the other constructors, this one keeps the given document rather than
            // creating a new CPDocument.
            this.ProductFamily = cpDoc.ProductFamily;
            this.Init();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CompileContext" /> class.
        /// </summary>
        /// <param name="productFamily">The product family.</param>
        /// <param name="pba">The pba.</param>
        /// <param name="compileActivity">The compile activity.</param>
        /// <param name="mvoEntry">The MVOEntry</param>
        internal CompileContext(ProductFamily productFamily, PbaObject pba, CompileActivity compileActivity, MVOEntry mvoEntry) :
            this(null, pba, compileActivity, mvoEntry, productFamily)
        {
            this.Init();
        }

        /// <summary>
        /// Initialize the object. This is usefull because of overloading the constructor, that causes us to break
        /// calling it.
        /// </summary>
        private void Init()
        {
            this.ConverterCallStack = new Stack<IField>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CompileContext" /> class.
        /// </summary>
        /// <param name="inputBLDoc">The input BL doc.</param>
        /// <param name="sourcePBA">The source PBA.</param>
        /// <param name="compileActivity">The compile activity.</param>
        /// <param name="mvoEntry">The MVOEntry</param>
        /// <param name="productFamily">The product family.</param>
        private CompileContext(
            IBLDocument inputBLDoc,
            PbaObject sourcePBA,
            CompileActivity compileActivity,
            MVOEntry mvoEntry,
            ProductFamily? productFamily)
        {
            this.CompileFormat = CompileFormat.Unknown;
            this.SourcePBA = sourcePBA;
            this.CompileActivity = compileActivity;
            // Starts empty so the string is never null. It is kept only when no BL document or
            // unpacking activity supplies a version.
            this.CPLayoutVersion = string.Empty;
            this.MVOEntry = mvoEntry;

            if (inputBLDoc != null)
            {
                this.CPLayoutVersion = inputBLDoc.CodeplugVersion;
                // This setter call builds the resolver maps with the document's codeplug version,
                // assigned on the line just before.
                this.ProductFamily = inputBLDoc.ProductLine;
                this.InputBLDOC = inputBLDoc;
            }

            // An explicit family overrides the one taken from the BL document and rebuilds all
            // services and maps with the current version.
            if (productFamily.HasValue)
            {
                this.ProductFamily = productFamily.Value;
            }

            // When unpacking, the version comes from the source PBA and replaces any version taken
            // from the BL document. If a family was already assigned, it is assigned again so the
            // resolver maps are rebuilt with this version.
            if (CompileActivity == CompileActivity.Unpacking)
            {
                this.CPLayoutVersion = CompileUtility.GetPbaCPVersion(sourcePBA);
                if (productFamily.HasValue || inputBLDoc != null)
                {
                    this.ProductFamily = this.productFamily;
                }
            }

            // The CP document is created last, so it uses the final family and version. With no BL
            // document and no family given, the family is still ProductFamily.None.
            this.CPDOC = new CPDocument(this.ProductFamily, this.CPLayoutVersion);
        }
        #endregion
    }
}
