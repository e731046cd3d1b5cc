/*
 * Collects the assemblies that may hold callback logic and owns one instance of each callback
 * kind. The constructor loads the interface DLL from this assembly's folder, adds the running
 * assembly and any supplied PAC assemblies, then lets every callback scan all of them and load its
 * configuration for the family. Lookups find a callback by the type it reports as CallbackType. An
 * assembly added after construction is passed on its own to each callback's GenerateCallbackMap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BL.Compile.Service.Resolver;
using BL.Compile.Service.Classifier;
using Pritatro.CommonCPS.Server.EntityModel;
using System.IO;
using BL.Compile.Interface;
using BL.Utility;

namespace BL.Compile.Service.Callback
{
    internal class CallbackManager
    {
        private const string CompileInterface = "BL.Compile.Interface.dll";
        private string BaseFolder;
        /// <summary>
        /// List.Find returns the first callback whose type is exactly T, or null; the cast also
        /// gives null if that callback does not implement ICallback&lt;T&gt;.
        /// </summary>
        public ICallback<T> GetCallbackWithType<T>() where T : class
        {
            ICallback cb = CallbackList.Find(s => (s.CallbackType == typeof(T)));
            return cb as ICallback<T>;
        }

        public ICallback GetCallback<T>() where T : class
        {
            return CallbackList.Find(s => (s.CallbackType == typeof(T)));
        }
        private List<Assembly> cbAssemblies = new List<Assembly>();
        private List<Assembly> _pacAssemblies = null;
        private List<ICallback> CallbackList = new List<ICallback>();
        private PACType _currentPACType = PACType.PreMappingCPS;//indicate the pac type of the compile target
        private ProductFamily _productFamily = ProductFamily.Unknown;

        /// <summary>
        /// Stays true while the constructor runs, so the initial assemblies are scanned once by
        /// Init instead of one at a time in AddCallbackAssemblies.
        /// </summary>
        private bool FirstInit = true;

        internal CallbackManager(ProductFamily productFamily, List<Assembly> pacAssemblies)
        {
            _productFamily = productFamily;
            _currentPACType = _productFamily.Convert();
            _pacAssemblies = pacAssemblies;
            // Folder of the assembly containing this class; the interface DLL is loaded from here.
            BaseFolder = Path.GetDirectoryName(Assembly.GetAssembly(this.GetType()).Location);
            LoadCommonCallbackAssemblies();
            LoadPACCallbackAssemblies();

            // Each kind is added once. Lookups stop at the first entry whose CallbackType fits, so
            // an earlier entry would win if two reported the same type.
            CallbackList.Add(new BLOperationLogicCallback());
            CallbackList.Add(new OperationLogicCallback<ICPDocument>());
            CallbackList.Add(new ConverterCallback(productFamily));
            CallbackList.Add(new BLRecordResolverCallback());
            CallbackList.Add(new BLValueResolverCallback());
            CallbackList.Add(new CPListEntryResolverCallback());
            CallbackList.Add(new CPListEntryValueResolverCallback());
            CallbackList.Add(new CPRecordResolverCallback());
            CallbackList.Add(new CPRecordValueResolverCallback());
            CallbackList.Add(new CPLayoutSettingModifierCallback());
            Init();
            FirstInit = false;
        }

        private void Init()
        {
            // All callbacks build their maps from every collected assembly before any of them
            // loads its family configuration.
            CallbackList.ForEach(s => s.GenerateCallbackMap(cbAssemblies));
            CallbackList.ForEach(s => s.LoadCallbackConfig(_productFamily));
        }

        private void LoadCommonCallbackAssemblies()
        {
            // LoadFrom throws if the interface DLL is not present in BaseFolder.
            cbAssemblies.Add(Assembly.LoadFrom(Path.Combine(BaseFolder, CompileInterface)));
            cbAssemblies.Add(Assembly.GetExecutingAssembly());
        }

        private void LoadPACCallbackAssemblies()
        {
            if (_pacAssemblies != null)
            {
                AddCallbackAssemblies(_pacAssemblies);
            }
        }

        private void AddCallbackAssemblies(List<Assembly> assemList)
        {
            assemList.ForEach(s =>
            {
                // Contains compares assembly references, so an assembly already collected,
                // including the executing one, is not scanned twice.
                if (cbAssemblies.Contains(s) == false)
                {
                    cbAssemblies.Add(s);
                    // After construction, the new assembly is handed alone to every callback so
                    // that only it gets scanned.
                    if (!FirstInit)
                    {     //refresh 
                        List<Assembly> tempAss = new List<Assembly>();
                        tempAss.Add(s);
                        CallbackList.ForEach(m => m.GenerateCallbackMap(tempAss));
                    }
                }
            });
        }
    }
}
