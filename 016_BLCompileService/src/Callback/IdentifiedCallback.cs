/*
 * Registers and looks up versioned callbacks of delegate type TCallback that are marked with
 * attribute TAttr. AddDelegateToCallbackMap reflects over a class's public methods and turns each
 * method carrying an accepted TAttr into a TCallback delegate. AddCallbackLogic files that
 * delegate under the attribute's identifier together with its callback identifier. GetCallback and
 * GetCallbackMapByProVer then pick, for each name, the first registration that yields a delegate
 * for a given identifier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BL.Compile.Interface;
using BL.Utility;

namespace BL.Compile.Service.Callback
{
    internal  class IdentifiedCallback<TCallback, TAttr> : Callback<List<CallbackWithIdentifier<Delegate>>, TAttr>
        where  TCallback: class
        where TAttr : VersioningAttribute
    {
        public override Type CallbackType
        {
            get { return typeof(TCallback); }
        }
        public override void LoadCallbackConfig(Pritatro.CommonCPS.Server.EntityModel.ProductFamily productFamily)
        {
        }

        public Dictionary<string, TCallback> GetCallbackMapByProVer(CallbackIdentifier cbID)
        {
            var result = new Dictionary<string, TCallback>();
            foreach (var cbList in CallbackMap)
            {
                // The names come from CallbackMap itself, so the not-found exception cannot occur
                // here, and names with no delegate for cbID are left out.
                TCallback item = GetCallback(cbList.Key, cbID);
                if (item != null)
                {
                    result[cbList.Key] = item;
                }
            }
            return result;
        }

        public TCallback GetCallback(string name, CallbackIdentifier cbID)
        {
            if (!CallbackMap.Keys.Contains(name))
            {
                throw new Exception("not found!");
            }
            Delegate cb = null;
            List<CallbackWithIdentifier<Delegate>> cbList = CallbackMap[name];
            // Registrations are searched in the order they were added, and the first non-null
            // match wins.
            foreach (CallbackWithIdentifier<Delegate> cbWithProDel in cbList)
            {
                cb = cbWithProDel.GetCallback(cbID);
                if (cb != null)
                {
                    break;
                }
            }
            if (cb == null)
            {
                return default(TCallback);
            }
            // The as cast gives null when the stored delegate is not a TCallback.
            return cb as TCallback;
        }

        protected override void AddDelegateToCallbackMap(Type typeClass, TAttr[] Attribute)
        {
            foreach (MethodInfo method in typeClass.GetMethods())
            {
                TAttr[] attributes = method.GetCustomAttributes(typeof(TAttr), false) as TAttr[];
                foreach (TAttr attr in attributes)
                {
                    if (IsTargetAttribute(attr))
                    {
                        // Delegate.CreateDelegate throws an ArgumentException if the method cannot
                        // be bound to TCallback's signature.
                        AddCallbackLogic(attr.Identifier, attr.ToCallbackIdentifier(), Delegate.CreateDelegate(typeof(TCallback), method));
                    }
                }
            }
        }
        protected void AddCallbackLogic(string type, CallbackIdentifier pf, Delegate olCB)
        {
            if (!CallbackMap.Keys.Contains(type))
            {
                CallbackMap.Add(type, new List<CallbackWithIdentifier<Delegate>>());
            }
            List<CallbackWithIdentifier<Delegate>> cbList = CallbackMap[type];
            // Each call appends a fresh single-callback entry, so a name registered for several
            // versions holds several entries.
            CallbackWithIdentifier<Delegate> callbackItem = new CallbackWithIdentifier<Delegate>(type);
            callbackItem.AddCallback(pf, olCB);
            cbList.Add(callbackItem);
        }
    }
}
