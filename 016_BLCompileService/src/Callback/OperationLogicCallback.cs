/*
 * Supplies operation-logic callbacks for one document type: IsTargetAttribute keeps only
 * attributes that accept Document, and GetCallbackList returns the delegates for an operation name
 * that match a callback identifier.
 */
using System;
using System.Collections.Generic;
using BL.Compile.Interface;
using BL.Core.Interface;

namespace BL.Compile.Service.Callback
{
    internal class OperationLogicCallback<Document> : IdentifiedCallback<OperationLogicFunc<Document>, OperationLogicAttribute>
    {
        private  Type DOCType = typeof(Document);

        public override bool IsTargetAttribute(OperationLogicAttribute attr)
        {
            return attr.IsTheRightDocument(DOCType);
        }

        public virtual List<Delegate> GetCallbackList(string name, CallbackIdentifier cbID)
        {
            List<CallbackWithIdentifier<Delegate>> functionList = GetCallback(name);
            List<Delegate> logicList = new List<Delegate>();
            // A name with no registrations yields an empty list, not null.
            if (functionList != null)
            {
                functionList.ForEach(delegate(CallbackWithIdentifier<Delegate> function)
                {
                    Delegate optype = function.GetCallback(cbID);
                    if (optype != null)
                    {
                        // Delegates are de-duplicated by method name with the first match kept, so
                        // two registrations of the same method run once.
                        if (logicList.TrueForAll(m => m.Method.Name != optype.Method.Name))
                        {
                            logicList.Add(optype);
                        }
                    }
                });
            }
            return logicList;
        }

    }
}
