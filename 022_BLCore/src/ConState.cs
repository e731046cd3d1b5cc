/*
 * Implements the states of a ConstraintManager and a per-thread stack of running constraint calls.
 * Transitions replace the manager's state object through SetState: Enable and Disable work from
 * any state, Disable also clears the manager, Suspend works only from enabled and Resume only from
 * suspended, and any other transition call just writes a debug message. The enabled state queues
 * or runs node checks, the suspended state only queues them, and the disabled state drops them.
 * LastConsManager records, for one thread at a time, which node, property and method the running
 * constraint belongs to, and rejects nested calls unless a listed property permits them.
 */
using System;
using System.Collections.Generic;

using System.Runtime.Serialization;

namespace BL.Core
{
    #region AbstractConState
    [Serializable]
    [KnownType(typeof(ConEnableState))]
    [KnownType(typeof(ConSuspendState))]
    [KnownType(typeof(ConDisableState))]
    public abstract  class AbstractConState
    {
        #region Field define
        /// <summary>
        /// Manager this state belongs to; every transition and queue operation goes through it.
        /// </summary>
        protected ConstraintManager cm;
        
        #endregion
        #region Ctor
        public AbstractConState(ConstraintManager cm)
        {
            this.cm = cm;
        }
        #endregion

        #region override and new methods
        /// <summary>
        /// Allowed from every state and, unlike Enable, also calls the manager's Clear after
        /// switching.
        /// </summary>
        public virtual void Disable()
        {
            cm.SetState(new ConDisableState(cm));
            cm.Clear();
        }

        /// <summary>
        /// No state overrides Enable, so a suspended manager can also be enabled directly instead
        /// of through Resume.
        /// </summary>
        public virtual void Enable()
        {
            cm.SetState(new ConEnableState(cm));
        }

        /// <summary>
        /// Only the enabled state overrides this; from disabled or suspended it just writes a debug
        /// message.
        /// </summary>
        public virtual void Suspend()
        {
            System.Diagnostics.Debug.WriteLine("Can't Suspend");
        }

        public virtual void Resume()
        {
            System.Diagnostics.Debug.WriteLine("Can't resume");
        }
        #endregion
        #region Interface Method Implement.


        /// <summary>
        /// The default drops the request, which is how the disabled state ignores checks; the
        /// enabled and suspended states override it to queue the node with its trigger.
        /// </summary>
        public virtual void WillValidCheck(BL.Core.BLNode node, BL.Core.BLNode tigger)
        {
        }

        /// <summary>
        /// Only the enabled state overrides this, so in suspended and disabled states an immediate
        /// check is dropped, not queued.
        /// </summary>
        public virtual void ValidCheckImmediate(BL.Core.BLNode node, BL.Core.BLNode tigger)
        {

        }

        public virtual void CheckConstraints()
        {
        }

        /// <summary>
        /// False by default, including in the suspended state even when its queue holds nodes,
        /// because only the enabled state reports pending work.
        /// </summary>
        public virtual bool IsPendingChecking()
        {
            return false;
        }  
        #endregion
    }
    #endregion
    #region ConDisableState
    /// <summary>
    /// Keeps every default: checks are dropped, and only Enable or Disable change the state.
    /// </summary>
    [Serializable]
    public class ConDisableState : AbstractConState
    {
        #region Ctor
        public ConDisableState(ConstraintManager cm):base(cm)
        {
        }
        #endregion
    }
    #endregion
    #region ConEnableState
    /// <summary>
    /// Active state: CheckConstraints runs queued checks, and immediate checks run at once.
    /// </summary>
    [Serializable]
    public class ConEnableState : AbstractConState
    {
        #region Ctor
        public ConEnableState(ConstraintManager cm):base (cm)
        {
        }
        #endregion
        #region Override
        public override void Suspend()
        {
            cm.SetState(new ConSuspendState(cm));
        }

        public override void WillValidCheck(BLNode node, BLNode tigger)
        {
            cm.Enqueue(node, tigger);
        }

        public override void ValidCheckImmediate(BLNode node, BLNode tigger)
        {
            // The pair is stored on the manager rather than passed along, so CheckCurrentNode and
            // the code it calls read the node and trigger from there.
            cm.curValidNodePair = new KeyValuePair<BLNode, BLNode>(node, tigger);
            CheckCurrentNode();
        }

        public override bool IsPendingChecking()
        {
            if (!cm.IsConsEmpty())
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// check constraints.
        /// </summary>
        public override void CheckConstraints()
        {
            // isCheck records whether any node was dequeued, so the queue capacity is trimmed only
            // after real work and an empty queue is left alone.
            bool isCheck = false;
            // The loops run until the queue is empty, so nodes enqueued by a check during this
            // call are processed in the same call.
            while (!cm.IsConsEmpty())
            {
                isCheck = true;
                while (!cm.IsConsEmpty())
                {
                    cm.curValidNodePair = cm.Dequeue();
                    CheckCurrentNode();
                }
            }
            if (isCheck)
            {
                cm.TrimExcessCapacity();
            }
        }
        #endregion
        #region others methods.
        /// <summary>
        /// Validates the node held in curValidNodePair, bracketed by BeginValidate and EndValidate.
        /// </summary>
        private void CheckCurrentNode()
        {
            BLNode node = cm.curValidNodePair.Key;
            // A null node throws here, before the try, so neither BeginValidate nor the finally
            // block runs for it.
            if (node == null)
            {
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.OBJECT_CANT_BE_NULL, "Document error");
            }
            
            // An exception from one node's check is logged and swallowed, so CheckConstraints goes
            // on with the rest of the queue; in test mode it is rethrown after logging.
            try//  Cons exception fail isolation
            {
                cm.BeginValidate(node);
                
                node.ValidCheck();
            }
            catch (Exception e)
            {
                 //Log the exception
                 BL.Utility.LogManager.GetLogger("Core_Logger")
                      .Error(e, "BC2014, Validate error for {0}", new object[] { node.FullPath });
                if (node.Document.IsTestMode)
                {
                    throw;
                }
            }
            finally //  Cons exception always need recover other or next cons.
            {
                // Runs after success or failure, so EndValidate follows once the try is entered
                // and the current pair is reset before the next node is taken.
                cm.EndValidate();
                cm.curValidNodePair = ConstraintManager.NullValidNodePair;
            }
        }
        #endregion
    }
    #endregion
    #region LastConsManager
    /// <summary>
    /// One frame of the constraint call stack: the node being checked, the constraint property
    /// name, its method info and whether the MVO default was accessed during the call.
    /// </summary>
    [DataContract(IsReference = true)]
    class LastConsData
    {
        [DataMember]
        internal BL.Core.Interface.ConsMethodInfo LastConsMethodInfo = null;
        [DataMember]
        internal BLNode checkNode = null;
        [DataMember]
        internal String LastConsMethodInfoCheckProperty = String.Empty;
        [DataMember]
        internal bool bAccessMVODefault = false;
    }
    /// <summary>
    /// This class is an concurrency safe containder to save the cons call stack.
    /// It is thread safe.
    /// Its has special method to push and pop out the constraint call stack
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    class LastConsManager
    {
        [DataMember]
        internal Stack<LastConsData> stack = new Stack<LastConsData>(); 
        /// <summary>
        /// Managed thread id that owns the stack; it is set when the first frame is pushed and is
        /// -1 until then.
        /// </summary>
        [DataMember]
        int _consThread = -1;
        [DataMember]
        private object lockStack = new object();
        /// <summary>
        /// When true, a push onto a non-empty stack is allowed; the listed property names set it,
        /// and emptying the stack resets it.
        /// </summary>
        internal bool AllowMultipileCons = false;

        /// <summary>
        /// Example: pushing property P onto an empty stack records the calling thread and succeeds;
        /// a second push from that thread throws unless P or the new property is one of the listed
        /// names, and a push from another thread throws whenever the stack is non-empty.
        /// </summary>
        internal void Push(BLNode checkNode, String consProperty, BL.Core.Interface.ConsMethodInfo conMethod)
        {
            lock (lockStack)
            {
                if (stack.Count == 0)
                {
                    _consThread = System.Threading.Thread.CurrentThread.ManagedThreadId;
                }
                else
                {
                    if (_consThread != System.Threading.Thread.CurrentThread.ManagedThreadId)
                    {
                        // 2 thread running constraints together
                        throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.OPERATION_CONCURRENCYISOLATED, "2 thread running constraints together");
                    }
                }

                // Process the exception cons case.
                if (consProperty == "NewTopSetExtesion" || consProperty == "NewFixupTopRecordExtension"
                    || consProperty == "NewFixupTopSetExtension" || consProperty == "RefeSetTypeList" 
                    || consProperty == "ActiveValueSetter")
                {
                    // Once set, the flag stays on for all deeper pushes until Pop empties the
                    // stack, so one listed call permits any nesting beneath it.
                    AllowMultipileCons = true;
                }

                if (!AllowMultipileCons)
                {
                    if (stack.Count > 0)
                    {
                        throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.OPERATION_CONCURRENCYISOLATED, "Cons call cons");
                    }
                }

                LastConsData data = new LastConsData();
                data.checkNode = checkNode;
                data.LastConsMethodInfoCheckProperty = consProperty;
                data.LastConsMethodInfo = conMethod;
                // Each frame starts with no MVO default access recorded.
                data.bAccessMVODefault = false;
                stack.Push(data);
            }
        }

        /// <summary>
        /// Stack.Pop throws InvalidOperationException on an empty stack, so each Pop must match a
        /// Push.
        /// </summary>
        internal void Pop()
        {
            lock (lockStack)
            {
                stack.Pop();
            }
            if (stack.Count == 0)
            {
                AllowMultipileCons = false;
            }
        }

        /// <summary>
        /// Interface to get the lastConstrainttest node in the last constraint_manager cons method.
        /// Return null if in another thread.
        /// </summary>
        internal BLNode LastCheckNode
        {
            // Returns null both when no frame exists and when called from a thread other than the
            // owner.
            get
            {
                lock (lockStack)
                {
                    LastConsData data = Peek();

                    if (data != null)
                    {
                        if (_consThread != System.Threading.Thread.CurrentThread.ManagedThreadId)
                        {
                            return null;
                        }
                        return data.checkNode;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Interface to get the the last constrainttest method info in the constraint_manager
        /// Return null if in another thread.
        /// </summary>
        internal BL.Core.Interface.ConsMethodInfo LastConsMethodInfo
        {
            get
            {
                lock (lockStack)
                {
                    LastConsData data = Peek();

                    if (data != null)
                    {
                        if (_consThread != System.Threading.Thread.CurrentThread.ManagedThreadId)
                        {
                            return null;
                        }
                        return data.LastConsMethodInfo;
                    }
                    return null;
                }
            }
        }

        /// <summary>
        /// Both accessors act on the top frame and throw when no frame is pushed, unlike the other
        /// properties, which return a value instead.
        /// </summary>
        internal bool FlagForAccessMVODefaultField
        {
            get
            {
                LastConsData data = Peek();
                if (data != null)
                {
                    return data.bAccessMVODefault;
                }
                else
                    throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.OPERATION_CONCURRENCYISOLATED, "document Error that no last Cons data");
            }

            set
            {
                LastConsData data = Peek();
                if (data != null)
                {
                     data.bAccessMVODefault=true;
                }
                else
                    throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.OPERATION_CONCURRENCYISOLATED, "document Error that no last Cons data");
            }
        }
        /// <summary>
        /// Interface to get the the last constrainttest method info check property in the constraint_manager
        /// Return null if in another thread.
        /// </summary>
        internal String LastConsMethodInfoCheckProperty
        {
            // An empty stack gives String.Empty while a call from a non-owning thread gives null,
            // so callers can tell the two cases apart.
            get
            {
                lock (lockStack)
                {
                    LastConsData data = Peek();
                    if (data != null)
                    {
                        if (_consThread != System.Threading.Thread.CurrentThread.ManagedThreadId)
                        {
                            return null;
                        }
                        return data.LastConsMethodInfoCheckProperty;
                    }
                }
                return String.Empty;
            }
        }
        /// <summary>
        /// Get the top of the stack
        /// </summary>
        /// <returns></returns>
        private LastConsData Peek()
        {
            // Monitor locks are reentrant, so the property getters that already hold lockStack can
            // call this on the same thread.
            lock (lockStack)
            {
                if (stack.Count == 0)
                {
                    return null;
                }
                LastConsData data = stack.Peek();
                return data;
            }
        }
    }

    #endregion
    
    #region ConSuspendState
    /// <summary>
    /// Checks requested while suspended are queued but not run, since CheckConstraints and
    /// ValidCheckImmediate keep their no-op defaults; after Resume, a later CheckConstraints drains
    /// them.
    /// </summary>
    [Serializable]
    class ConSuspendState : AbstractConState
    {
        #region Ctor
        public ConSuspendState(ConstraintManager cm):base(cm)
        {
        }
        #endregion
        #region override
        /// <summary>
        /// Installs a new enabled state; it does not run queued checks itself.
        /// </summary>
        public override void Resume()
        {
            cm.SetState(new ConEnableState(cm));
        }

        public override void WillValidCheck(BLNode node, BLNode tigger)
        {
            cm.Enqueue(node, tigger);
        }
        #endregion
    }
    #endregion
}
