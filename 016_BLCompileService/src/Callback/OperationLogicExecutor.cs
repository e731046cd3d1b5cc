/*
 * Runs the compile-time operation logic registered for a document's product family and CP version.
 * Both entry points go through ExecuteCompileLogic. It builds a callback identifier, fetches the
 * matching delegates from that family's factory and hands them to a document-specific runner. CP
 * documents run each delegate in list order. BL documents first check each delegate's declared
 * top-level sets and read its Order. They then run the delegates sorted by Order, with editing
 * restricted to those sets during each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BL.Compile.Interface;
using BL.Core.Interface;
using BL.Compile.Definitions;
using BL.Utility;

namespace BL.Compile.Service.Callback
{
    internal class OperationLogicExecutor
    {
        private static OperationLogicExecutor executor = new OperationLogicExecutor();
        /// <summary>
        /// Holds one delegate's run plan: the existing top-level sets it may edit, the delegate
        /// itself and its sort key.
        /// </summary>
        private class OPLogicDesc
        {
            private List<string> _setNames;
            internal List<string> SetNames
            {
                get { return _setNames; }
                set { _setNames = value; }
            }
            private Delegate _invoker;
            internal Delegate Invoker
            {
                get { return _invoker; }
                set { _invoker = value; }
            }
            private int _order;
            internal int Order
            {
                get { return _order; }
                set { _order = value; }
            }
        }
        internal static OperationLogicExecutor Instance
        {
            get { return executor; }
        }

        internal void ExecuteCompileLogicForBLDocument(IBLDocument doc, OperationLogicType opLogicType, IFixupService msgSender)
        {
            // BL documents supply their family through ProductLine, while CP documents supply it
            // through ProductFamily.
            ExecuteCompileLogic<IBLDocument>(doc, opLogicType, doc.ProductLine, doc.CodeplugVersion, msgSender, ExecuteLogicListForBLDocument);
        }

        internal void ExecuteCompileLogicForCPDocument(ICPDocument doc, OperationLogicType opLogicType, IFixupService msgSender)
        {
            ExecuteCompileLogic<ICPDocument>(doc, opLogicType, doc.ProductFamily, doc.CodeplugVersion, msgSender, ExecuteLogicListForCPDocument);
        }

        private void ExecuteCompileLogic<Document>(Document doc, OperationLogicType opLogicType, Pritatro.CommonCPS.Server.EntityModel.ProductFamily productFamily, string CPVersion, IFixupService msgSender, ExecuteLogicList<Document> executor)
        {
            // The enum's name is the key looked up in the callback map.
            string operationType = opLogicType.ToString();
            CallbackIdentifier cbID = new CallbackIdentifier { ProductFamily = productFamily, CPVersion = CPVersion };
            List<Delegate> logicList = CallbackFactorySingleton.Instance.GetCallbackFacotry(productFamily, CPVersion).GetOperationLogicCallback<Document>().GetCallbackList(operationType, cbID);
            // A null list means nothing is registered under that name, and the call does nothing.
            if (logicList != null)
            {
                try
                {
                    if (executor != null)
                    {
                        executor(doc, msgSender, logicList);
                    }
                }
                catch (Exception ex)
                {
                    // The failure is traced with the operation name and rethrown with throw, which
                    // keeps the original stack trace.
                    System.Diagnostics.Trace.Write("Exception thrown in compile " + operationType + " " + ex.Message);
                    throw;
                }
            }
        }

        void ExecuteLogicListForCPDocument(ICPDocument doc, IFixupService msgSender, List<Delegate> logicList)
        {
            logicList.ForEach(s =>
                {
                    // Delegates of another type are skipped without error.
                    var cc = s as OperationLogicFunc<ICPDocument>;
                    if (cc != null)
                    {
                        cc(doc, msgSender);
                    }
                });
        }

        void ExecuteLogicListForBLDocument(IBLDocument doc, IFixupService msgSender, List<Delegate> logicList)
        {
            List<OPLogicDesc> opLogicDescList = new List<OPLogicDesc>();
            logicList.ForEach(s =>
            {
                UpdatedTopSetAttribute[] _updated = s.Method.GetCustomAttributes(typeof(UpdatedTopSetAttribute), false) as UpdatedTopSetAttribute[];
                List<string> setNames = new List<string>();
                if (_updated != null && _updated.Length > 0)
                {
                    for (int index = 0; index < _updated.Length; ++index)
                    {
                        string name = _updated[index].SetName;
                        var setExist = CompileServiceHelper.FindSetByName(doc, name);
                        // Descriptors are built for every delegate before any runs, so naming an
                        // embedded set aborts the whole run before any logic executes.
                        if (setExist == SetExistanceType.EmbeddedSet)
                        {
                            throw new Exception("Compile Metadata Validation failed: not top level set - " + name);
                        }
                        if (setExist == SetExistanceType.TopSet)
                        {
                            setNames.Add(name);
                        }
                        else
                        {
                            // A set missing from this document only triggers a warning and is left
                            // out of the restriction.
                            Loger.Warn("Fixup Refer Set do not exist in document: " + name);
                        }
                    }
                }
                int order = 0;
                // Order comes from the first OperationLogicAttribute, and a delegate lacking one
                // aborts the run.
                OperationLogicAttribute[] _orders = s.Method.GetCustomAttributes(typeof(OperationLogicAttribute), false) as OperationLogicAttribute[];
                if (_orders != null && _orders.Length > 0)
                {
                    order = _orders[0].Order;
                }
                else
                {
                    throw new Exception("internal Error");
                }
                opLogicDescList.Add(new OPLogicDesc { SetNames = setNames, Invoker = s, Order = order });
            });

            // Sorting is ascending, so orders 2, 0, 1 run as 0, 1, 2. List.Sort is unstable, so
            // equal orders have no guaranteed relative sequence.
            opLogicDescList.Sort((x, y) => { return x.Order.CompareTo(y.Order); });
            opLogicDescList.ForEach(s =>
            {
                try
                {
                    // The restriction applies only when the delegate named at least one existing
                    // top set; otherwise the delegate runs unrestricted.
                    if (s.SetNames != null && s.SetNames.Count() > 0)
                    {
                        ((IBLDocumentInternal)doc).BeginRestrictEditOnTopSets(s.SetNames);
                    }
                    var cc = s.Invoker as OperationLogicFunc<IBLDocument>;
                    if (cc != null)
                    {
                        cc(doc, msgSender);
                    }
                }
                finally
                {
                    // The finally block ends the restriction even if the logic throws, so the next
                    // delegate does not start under stale limits. The exception still propagates
                    // and stops the remaining delegates.
                    if (s.SetNames != null && s.SetNames.Count() > 0)
                    {
                        ((IBLDocumentInternal)doc).EndRestrictEditOnTopSets();
                    }
                }
            });
        }


        void AddSetName(List<string> setNames, string name)
        {
            if (setNames.Contains(name))
            {
                throw new Exception("duplicate fixup for one set");
            }
            setNames.Add(name);
        }
    }
}
