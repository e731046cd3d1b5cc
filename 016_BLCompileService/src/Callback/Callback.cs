using System;
using System.Collections.Generic;
using System.Reflection;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Compile.Service.Callback
{
    /// <summary>
    /// A callback map of one kind, keyed by name. GenerateCallbackMap hands each type of the
    /// callback assemblies, with its own TAttr attributes, to AddDelegateToCallbackMap;
    /// LoadCallbackConfig then adds the entries the compile settings name.
    /// </summary>
    /// <typeparam name="T">What one name holds.</typeparam>
    /// <typeparam name="TAttr">The attribute that marks a callback.</typeparam>
    internal abstract class Callback<T, TAttr> : ICallback<T>
        where T : class
        where TAttr : Attribute
    {
        private Dictionary<string, T> callbackMap = new Dictionary<string, T>();

        public Dictionary<string, T> CallbackMap
        {
            get { return callbackMap; }
        }

        public virtual Type CallbackType
        {
            get { return typeof(T); }
        }

        /// <summary>
        /// The entry of that name, or null.
        /// </summary>
        public T GetCallback(string name)
        {
            T callback;
            callbackMap.TryGetValue(name, out callback);
            return callback;
        }

        public virtual void GenerateCallbackMap(List<Assembly> assemblies)
        {
            foreach (Assembly assembly in assemblies)
            {
                foreach (Type type in assembly.GetTypes())
                {
                    AddDelegateToCallbackMap(type, (TAttr[])type.GetCustomAttributes(typeof(TAttr), false));
                }
            }
        }

        public abstract void LoadCallbackConfig(ProductFamily productFamily);

        /// <summary>
        /// Whether an attribute of the kind belongs to this map; every one by default.
        /// </summary>
        public virtual bool IsTargetAttribute(TAttr attr)
        {
            return true;
        }

        protected abstract void AddDelegateToCallbackMap(Type typeClass, TAttr[] attributes);
    }
}
