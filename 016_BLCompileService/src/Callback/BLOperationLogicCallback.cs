/*
 * Selects the operation-logic delegates for BL documents under a callback identifier, grouping
 * them by the top-level sets they declare. GetCallbackList walks every registration for a name.
 * AddDelegateWithSetName keys each matching delegate by its UpdatedTopSetAttribute set names, or
 * by a fresh GUID when the logic needs no refer sets. AddSetName decides which delegate keeps a
 * contested set name, and a final pass drops delegates whose method name is already present.
 * CallbackIDWithDelegate is the per-key record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BL.Core.Interface;
using BL.Compile.Interface;

namespace BL.Compile.Service.Callback
{
    internal class BLOperationLogicCallback : OperationLogicCallback<IBLDocument>
    {
        public override List<Delegate> GetCallbackList(string name, CallbackIdentifier cbID)
        {
            // An unknown name yields null rather than an empty list, so callers must check for
            // null.
            if (!CallbackMap.Keys.Contains(name))
            {
                return null;
            }

            bool requiredReferSets = OperationLogicAttribute.RequireAttachReferSet(name);
            List<Delegate> logicList = new List<Delegate>();
            Dictionary<string, CallbackIDWithDelegate> cbIDWithDelegate = new Dictionary<string, CallbackIDWithDelegate>();
            List<CallbackWithIdentifier<Delegate>> functionList = CallbackMap[name];
            foreach (CallbackWithIdentifier<Delegate> cbDelegate in functionList)
            {
                AddDelegateWithSetName(cbIDWithDelegate, cbDelegate, cbID, requiredReferSets);
            }

            // One delegate can sit under several set names. For example, a method tagged with sets
            // A and B fills two keys, and the method-name check keeps it once.
            foreach (CallbackIDWithDelegate cbwDel in cbIDWithDelegate.Values)
            {
                if (logicList.TrueForAll(m => m.Method.Name != cbwDel.callback.Method.Name))
                {
                    logicList.Add(cbwDel.callback);
                }
            }
            return logicList;

        }

        #region Helper
        private void AddDelegateWithSetName(Dictionary<string, CallbackIDWithDelegate> setNameWithDelegate, CallbackWithIdentifier<Delegate> cbDelegate, CallbackIdentifier cbID, bool requiredReferSets)
        {
            KeyValuePair<CallbackIdentifier, Delegate>? optype = cbDelegate.GetCallbackWithIdentifier(cbID);
            // Registrations with no delegate for this identifier are skipped without error.
            if (!optype.HasValue || optype.Value.Value == null)
            {
                return;
            }

            if (requiredReferSets)
            {
                BL.Compile.Interface.UpdatedTopSetAttribute[] attrs = optype.Value.Value.Method.GetCustomAttributes(typeof(UpdatedTopSetAttribute), false) as UpdatedTopSetAttribute[];
                // When refer sets are required, a delegate without any UpdatedTopSetAttribute
                // aborts the whole lookup with an exception.
                if (attrs == null || attrs.Length == 0)
                {
                    throw new Exception("BL Operation Logic must have at least one ReferSet");
                }
                List<string> setNames = new List<string>();
                for (int index = 0; index < attrs.Length; index++)
                {
                    string name = attrs[index].SetName;
                    AddSetName(setNameWithDelegate, name, optype.Value, cbDelegate);
                }
            }
            else
            {
                // A new GUID does not collide with existing keys, so without refer sets each
                // matching delegate gets its own entry and none is displaced.
                AddSetName(setNameWithDelegate, Guid.NewGuid().ToString(), optype.Value, cbDelegate);
            }
        }

        private void AddSetName(Dictionary<string, CallbackIDWithDelegate> setNameWithDelegate, string name, KeyValuePair<CallbackIdentifier, Delegate> pair, CallbackWithIdentifier<Delegate> cbDelegate)
        {
            // The first delegate stored for a set name stays unless the stored identifier's
            // IsVersionMatch accepts the new one. In that case the later registration replaces it.
            if (!setNameWithDelegate.Keys.Contains(name))
            {
                setNameWithDelegate[name] = new CallbackIDWithDelegate { callback = pair.Value, cbID = pair.Key, cbWithDel = cbDelegate };
            }
            else
            {
                CallbackIDWithDelegate existOne = setNameWithDelegate[name];
                CallbackIdentifier currOne = pair.Key;
                if (existOne.cbID.IsVersionMatch(currOne))
                {
                    setNameWithDelegate[name] = new CallbackIDWithDelegate { callback = pair.Value, cbID = pair.Key, cbWithDel = cbDelegate };
                }
            }
        }
        #endregion
    }


    /// <summary>
    /// Pairs a selected delegate with the identifier it was chosen for and the registration it came
    /// from.
    /// </summary>
    internal class CallbackIDWithDelegate
    {
        private Delegate _callback;
        public Delegate callback
        {
            get { return _callback; }
            set { _callback = value; }
        }
        private CallbackIdentifier _cbID;
        public CallbackIdentifier cbID
        {
            get { return _cbID; }
            set { _cbID = value; }
        }
        private CallbackWithIdentifier<Delegate> _cbWithDel;
        public CallbackWithIdentifier<Delegate> cbWithDel
        {
            get { return _cbWithDel; }
            set { _cbWithDel = value; }
        }
    }
}
