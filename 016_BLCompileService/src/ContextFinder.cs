using BL.Compile.Core;
using BL.Compile.Core.Interface;
using BL.Compile.Data;
using BL.Compile.Interface;
using BL.Compile.Interface.DataContract;
using BL.Compile.Service.Callback;
using BL.Compile.Service.Helper;
using BL.Compile.Service.Resolver;
using BL.Core.Interface;
using BL.RFHooks;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BL.Compile.Service
{
    /// <summary>
    /// The lookup tables come from the compile context and are held by reference. Nothing here adds
    /// or removes entries.
    /// </summary>
    internal class ContextFinder : IContextHelper
    {
        private ProductFamily _productFamily;
        private CompileContext _compileCtxt;

        //states (no change once constructed)
        private Dictionary<string, FieldHostParam> _fieldBlkMap;

        private Dictionary<string, FindMappedBLRecsetForCPRecord> _dictCPRecordResolver;

        private Dictionary<string, FindMappedBLRecsetForCPListEntry> _dictCPListEntryResolver;

        private Dictionary<string, FindMappedCPStructureForBLRecord> _dictCPStructureResolver;

        private Dictionary<string, ClassifyCPStructureByIdentifiers> _dictCPStructureClassifier;

        private Dictionary<string, BLRelationshipSetupForCPRecord> _dictBLRelationshipFromCPRecordClassifier;

        private Dictionary<string, BLRelationshipSetupForCPListEntry> _dictBLRelationshipFromCPListEntryClassifier;

        private Dictionary<string, GetCPLayoutModifier> _dictCPLayoutModifiers;
        private CompileManager _compileManager;

        /// <summary>
        /// Chains to the single-argument constructor so the field host map is set before the other
        /// tables are copied from the context.
        /// </summary>
        internal ContextFinder(CompileContext context, CompileManager compileManager) : this(context.FieldBlkMap)
        {
            _compileManager = compileManager;
            _compileCtxt = context;

            _dictCPRecordResolver = context.DictCPRecordResolver;
            _dictCPListEntryResolver = context.DictCPListEntryResolver;

            _dictCPStructureResolver = context.DictCPStructureResolver;
            _dictCPStructureClassifier = context.DictCPStructureClassifier;

            _dictBLRelationshipFromCPRecordClassifier = context.DictBLRelationshipFromCPRecordClassifier;

            _dictBLRelationshipFromCPListEntryClassifier = context.DictBLRelationshipFromCPListEntryClassifier;

            _dictCPLayoutModifiers = context.DictCPLayoutModifiers;

            _productFamily = context.ProductFamily;
        }

        /// <summary>
        /// Sets only the field host map. The other lookup methods then reach FindThingsInDict with
        /// a null dictionary and throw NullReferenceException.
        /// </summary>
        internal ContextFinder(Dictionary<string, FieldHostParam> fieldBlkMap)
        {
            _fieldBlkMap = fieldBlkMap;
        }

        /// <summary>
        /// Finds the field BL path.
        /// </summary>
        /// <param name="fieldtag">The fieldtag.</param>
        /// <returns></returns>
        public List<string> FindFieldBLPath(string fieldtag)
        {
            return null;
        }

        /// <summary>
        /// Finds the field host param.
        /// </summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns></returns>
        public object FindFieldHostParam(string fieldName)
        {
            // Returns null when the field name has no entry.
            return FindThingsInDict(_fieldBlkMap, fieldName);
        }

        /// <summary>
        /// Finds the BL record resolver.
        /// </summary>
        /// <param name="blockName">Name of the block.</param>
        /// <returns></returns>
        public object FindBLRecordResolver(string blockName)
        {
            // An unknown block name falls back to the default resolver entry. Null is returned
            // only when that entry is absent too.
            object result = FindThingsInDict(_dictCPRecordResolver, blockName);

            if (result == null)
            {
                result = FindThingsInDict(_dictCPRecordResolver, "DEFAULT_BLRECSET_RESOLVER_3432343222234098080123092139283017769803909");
            }

            return result;
        }

        /// <summary>
        /// Finds the BL list entry resolver.
        /// </summary>
        /// <param name="blockName">Name of the block.</param>
        /// <returns></returns>
        public object FindBLListEntryResolver(string blockName)
        {
            // Falls back to the same default key as the record resolver, but looks it up in the
            // list entry table.
            object result = FindThingsInDict(_dictCPListEntryResolver, blockName);

            if (result == null)
            {
                result = FindThingsInDict(_dictCPListEntryResolver, "DEFAULT_BLRECSET_RESOLVER_3432343222234098080123092139283017769803909");
            }

            return result;
        }

        /// <summary>
        /// Finds the cp structure resolver.
        /// </summary>
        /// <param name="setName">Name of the set.</param>
        /// <param name="isEmbeddedSet">Whether the set is embedded.</param>
        /// <returns></returns>
        public object FindCPStructureResolver(string setName, bool isEmbeddedSet)
        {
            // Embedded and non-embedded sets fall back to different default entries.
            object result = FindThingsInDict(_dictCPStructureResolver, setName);

            if (result == null)
            {
                if (isEmbeddedSet)
                {
                    result = FindThingsInDict(_dictCPStructureResolver, "DEFAULT_CPBLOCKTYPE_RESOLVER_534534534567889087877676555434343556677776");
                }
                else
                {
                    result = FindThingsInDict(_dictCPStructureResolver, "DEFAULT_CPBLOCKTYPE_RESOLVER_3432343222234098080123092139283017769803909");
                }
            }

            return result;
        }

        /// <summary>
        /// Finds the cp structure classifier.
        /// </summary>
        /// <param name="setName">Name of the set.</param>
        /// <returns></returns>
        public object FindCPStructureClassifier(string setName)
        {
            // Classifiers have no default entry, so callers get null for an unregistered set name.
            return FindThingsInDict(_dictCPStructureClassifier, setName);
        }

        /// <summary>
        /// Finds the BL record classifier.
        /// </summary>
        /// <param name="blockName">Name of the block.</param>
        /// <returns></returns>
        public object FindBLRecordClassifier(string blockName)
        {
            return FindThingsInDict(_dictBLRelationshipFromCPRecordClassifier, blockName);
        }

        /// <summary>
        /// Finds the BL list entry classifier.
        /// </summary>
        /// <param name="blockName">Name of the block.</param>
        /// <returns></returns>
        public object FindBLListEntryClassifier(string blockName)
        {
            return FindThingsInDict(_dictBLRelationshipFromCPListEntryClassifier, blockName);
        }

        /// <summary>
        /// Finds the CP layout modifier.
        /// </summary>
        /// <param name="blockName">Name of the block.</param>
        /// <returns></returns>
        public object FindCPLayoutModifier(string blockName)
        {
            // Layout modifiers have no default entry either; null means the block has none.
            return FindThingsInDict(_dictCPLayoutModifiers, blockName);
        }

        /// <summary>
        /// Finds the things in dict.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dict">The dict.</param>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        private object FindThingsInDict<T>(Dictionary<string, T> dict, string key) where T : class
        {
            // A missing key yields null rather than an exception, so callers must check the
            // result. A null key throws ArgumentNullException from the key collection.
            T result = null;

            if (dict.Keys.Contains(key))
            {
                result = dict[key];
            }

            return result;
        }

        /// <summary>
        /// Fixes the C p document on packing.
        /// </summary>
        /// <param name="doc">The doc.</param>
        public void FixCPDocumentOnPacking(ICPDocument doc)
        {
            // CommonException passes through unchanged so its own error code is kept. Any other
            // exception is wrapped with the packing fix-up error code.
            try
            {
                FixupService helper = new FixupService
                {
                    OperationLogicType = OperationLogicType.FixupOnPacking
                };
                OperationLogicExecutor.Instance.ExecuteCompileLogicForCPDocument(doc, OperationLogicType.FixupOnPacking, helper);
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new CommonException(CommonErrorCode.CP_OPERATION_FIXED_CP_REC_FAILED, ex);
            }
        }


        /// <summary>
        /// Fixes the CP document on unpacking.
        /// </summary>
        /// <param name="doc">The doc.</param>
        public void FixCPDocumentOnUnpacking(ICPDocument doc)
        {
            // Same wrapping as on packing, but with the unpacking error code.
            try
            {
                FixupService helper = new FixupService
                {
                    OperationLogicType = OperationLogicType.FixupOnUnpacking
                };
                OperationLogicExecutor.Instance.ExecuteCompileLogicForCPDocument(doc, OperationLogicType.FixupOnUnpacking, helper);
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new CommonException(CommonErrorCode.CP_OPERATION_FIXED_CP_REC_ON_UNPACKING_FAILED, ex);
            }
        }

        /// <summary>
        /// Executes the BL default resolver.
        /// </summary>
        /// <param name="record">The record.</param>
        /// <param name="BLDocument">The BL document.</param>
        /// <param name="field2RSMap">The field2 RS map.</param>
        /// <returns></returns>
        public List<BLRecordDescriptor> ExecuteBLDefaultResolver(ICPFieldContainer record, IBLDocument BLDocument, Dictionary<string, List<IRecSet>> field2RSMap)
        {
            List<BLRecordDescriptor> result = null;

            // A container that implements both interfaces is handled as a record, because that
            // check comes first. Any other container type throws.
            if (record is ICPRecord)
            {
                result = DefaultCPRecordResolver.FindMappedBLRecsetForCPRecord_Default(record as ICPRecord, BLDocument, field2RSMap);
            }
            else if (record is ICPListEntry)
            {
                result = DefaultCPListEntryResolver.FindMappedBLRecsetForCPListEntry_Default(record as ICPListEntry, BLDocument, field2RSMap);
            }
            else
            {
                throw new Exception("Crash for wrong ICPFieldContainer Type!");
            }

            return result;
        }

        /// <summary>
        /// Uses the product family passed in, not the family stored from the context.
        /// </summary>
        public ICPWriter CreateCustomizedCPWriter(ProductFamily productFamily, CPWriterContext context)
        {
            return _compileManager.CreateCPWriter(productFamily, context);
        }
    }
}
