/*
 * Gives compile code access to the callbacks of one product family. The constructor pulls the
 * compile-logic assemblies from the family's RF handler repository and hands them to a
 * CallbackManager, which builds and configures every callback. Each getter then looks a callback
 * up by the delegate type it was registered under and casts it to the concrete class. The map
 * getters narrow a callback's registrations to the factory's family and to a CP version passed
 * with each call, not the one given to the constructor.
 */
using BL.Compile.Definitions.RFHandler;
using BL.Utility;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;
using System;
using BL.Compile.Interface;
using System.Reflection;

namespace BL.Compile.Service.Callback
{
    internal class CallbackFactory : ICallbackFactory
    {
        private object _lock = new object();
        /// <summary>
        /// Overwritten in the constructor by productFamily.Convert(), so this initial value only
        /// holds before construction finishes.
        /// </summary>
        private PACType PACType = PACType.CPS;
        private ProductFamily productFamily = ProductFamily.Unknown;
        private string CPVersion = string.Empty;
        CallbackManager CurrentCallbackManager = null;
        /// <summary>
        /// Building the CallbackManager here loads the assemblies and runs every callback's map
        /// generation and config load, so the factory is ready once constructed and keeps that one
        /// manager for its lifetime.
        /// </summary>
        internal CallbackFactory(ProductFamily productFamily, string cpVersion)
        {
            this.productFamily = productFamily;
            PACType = this.productFamily.Convert();
            CPVersion = cpVersion;
            List<Assembly> rfAssem = RFHandlerServiceFactory.Instance.GetRFHandlerService(productFamily).GetRepositoryManager().GetCompileLogicAssemlies();
            CurrentCallbackManager = new CallbackManager(productFamily, rfAssem);
        }

        public ConverterCallback GetConverterCallback()
        {
            // The converter callback is registered under a dictionary type rather than a delegate
            // type, so that type is the lookup key; if the callback found is not a
            // ConverterCallback, the cast yields null.
            return CurrentCallbackManager.GetCallbackWithType<Dictionary<string, CallbackWithIdentifier<Type>>>() as ConverterCallback;
        }

        public OperationLogicCallback<Document> GetOperationLogicCallback<Document>()
        {
            return CurrentCallbackManager.GetCallback<OperationLogicFunc<Document>>() as OperationLogicCallback<Document>;
        }

        public CPLayoutSettingModifierCallback GetCPLayoutSettingModifierCallback()
        {
            return CurrentCallbackManager.GetCallback<GetCPLayoutModifier>() as CPLayoutSettingModifierCallback;
        }

        /// <summary>
        /// Maps each resolver kind to the delegate type its callback was registered with. A kind
        /// outside the three cases throws, and a null result means no callback reports that type.
        /// </summary>
        public ICallback GetResolverCallback(ResolverType type)
        {
            ICallback cb = null;
            switch (type)
            {
                case ResolverType.CPRecord:
                    cb = CurrentCallbackManager.GetCallbackWithType<FindMappedBLRecsetForCPRecord>();
                    break;

                case ResolverType.CPListEntry:
                    cb = CurrentCallbackManager.GetCallbackWithType<FindMappedBLRecsetForCPListEntry>();
                    break;

                case ResolverType.BLRecord:
                    cb = CurrentCallbackManager.GetCallbackWithType<FindMappedCPStructureForBLRecord>();
                    break;
                default:
                    throw new Exception("invalid resolver type: " + type.ToString());

            }
            return cb;
        }


        /// <summary>
        /// The identifier sent on carries the caller's cpVer and the factory's family; which
        /// entries are kept is decided by GetCallbackMapByProVer in the callback class.
        /// </summary>
        public Dictionary<string, FindMappedCPStructureForBLRecord> GetBLRecordResolverMap(string cpVer)
        {
            BLRecordResolverCallback callback = CurrentCallbackManager.GetCallback<FindMappedCPStructureForBLRecord>()
                as BLRecordResolverCallback;
            return callback.GetCallbackMapByProVer(new CallbackIdentifier() { ProductFamily = productFamily, CPVersion = cpVer });
        }

        public Dictionary<string, FindMappedBLRecsetForCPRecord> GetCPRecordResolverMap(string cpVer)
        {
            CPRecordResolverCallback callback = CurrentCallbackManager.GetCallback<FindMappedBLRecsetForCPRecord>()
                as CPRecordResolverCallback;
            return callback.GetCallbackMapByProVer(new CallbackIdentifier() { ProductFamily = productFamily, CPVersion = cpVer });
        }

        public Dictionary<string, FindMappedBLRecsetForCPListEntry> GetCPListEntryResolverMap(string cpVer)
        {
            CPListEntryResolverCallback callback = CurrentCallbackManager.GetCallback<FindMappedBLRecsetForCPListEntry>()
                as CPListEntryResolverCallback;
            return callback.GetCallbackMapByProVer(new CallbackIdentifier() { ProductFamily = productFamily, CPVersion = cpVer });
        }

        /// <summary>
        /// Classifier kinds map to different delegate types than resolver kinds. The BLRecord case
        /// is the type that BLValueResolverCallback fills with the choice-map classifier, and
        /// unknown kinds throw.
        /// </summary>
        public ICallback GetClassifierCallback(ClassifierType type)
        {
            ICallback cb = null;
            switch (type)
            {
                case ClassifierType.CPRecord:
                    cb = CurrentCallbackManager.GetCallbackWithType<BLRelationshipSetupForCPRecord>();
                    break;

                case ClassifierType.CPListEntry:
                    cb = CurrentCallbackManager.GetCallbackWithType<BLRelationshipSetupForCPListEntry>();
                    break;

                case ClassifierType.BLRecord:
                    cb = CurrentCallbackManager.GetCallbackWithType<ClassifyCPStructureByIdentifiers>();
                    break;
                default:
                    throw new Exception("invalid classifier type: " + type.ToString());

            }
            return cb;
        }

        /// <summary>
        /// Same pattern as the resolver maps, applied to the classifier callbacks; for
        /// BLValueResolverCallback the keys are the feature set names it registered.
        /// </summary>
        public Dictionary<string, ClassifyCPStructureByIdentifiers> GetBLRecordValueResolverMap(string cpVer)
        {
            BLValueResolverCallback callback = CurrentCallbackManager.GetCallback<ClassifyCPStructureByIdentifiers>()
                as BLValueResolverCallback;
            return callback.GetCallbackMapByProVer(new CallbackIdentifier() { ProductFamily = productFamily, CPVersion = cpVer });
        }

        public Dictionary<string, BLRelationshipSetupForCPRecord> GetCPRecordValueResolverMap(string cpVer)
        {
            CPRecordValueResolverCallback callback = CurrentCallbackManager.GetCallback<BLRelationshipSetupForCPRecord>()
                as CPRecordValueResolverCallback;
            return callback.GetCallbackMapByProVer(new CallbackIdentifier() { ProductFamily = productFamily, CPVersion = cpVer });
        }

        public Dictionary<string, BLRelationshipSetupForCPListEntry> GetCPListEntryValueResolverMap(string cpVer)
        {
            CPListEntryValueResolverCallback callback = CurrentCallbackManager.GetCallback<BLRelationshipSetupForCPListEntry>()
                as CPListEntryValueResolverCallback;
            return callback.GetCallbackMapByProVer(new CallbackIdentifier() { ProductFamily = productFamily, CPVersion = cpVer });
        }

        /// <summary>
        /// Builds the map itself instead of asking the callback: for every key in the raw map, the
        /// first delegate registered for this family and cpVer wins. A key whose list has no match
        /// still appears, mapped to null, and a delegate of another type also becomes null through
        /// the cast.
        /// </summary>
        public Dictionary<string, GetCPLayoutModifier> GetCPLayoutModifierMap(string cpVer)
        {
            Dictionary<string, GetCPLayoutModifier> callbackMap = new Dictionary<string, GetCPLayoutModifier>();
            CPLayoutSettingModifierCallback callback = GetCPLayoutSettingModifierCallback();
            Dictionary<string, List<CallbackWithIdentifier<Delegate>>> rawMap = callback.CallbackMap;
            foreach (KeyValuePair<string, List<CallbackWithIdentifier<Delegate>>> pair in rawMap)
            {
                callbackMap[pair.Key] = GetDelegate(pair.Value, cpVer) as GetCPLayoutModifier;
            }

            return callbackMap;
        }

        /// <summary>
        /// Returns the whole raw map of the callback registered for TCallback, with no filtering by
        /// family or version.
        /// </summary>
        private Dictionary<string, TCallback> GetCallbackMap<TCallback>() where TCallback : class
        {
            return (CurrentCallbackManager.GetCallbackWithType<TCallback>().CallbackMap);
        }

        /// <summary>
        /// List order sets precedence: the first entry whose GetCallback returns a delegate for
        /// this family and version is returned. Null comes back when none does or the list is
        /// empty.
        /// </summary>
        private System.Delegate GetDelegate(List<CallbackWithIdentifier<System.Delegate>> delegateList, string cpVer)
        {
            CallbackIdentifier cbID = new CallbackIdentifier() { ProductFamily = productFamily, CPVersion = cpVer };
            foreach (CallbackWithIdentifier<System.Delegate> cb in delegateList)
            {
                System.Delegate callback = cb.GetCallback(cbID);

                if (callback != null)
                {
                    return callback;
                }
            }

            return null;
        }

    }
}
