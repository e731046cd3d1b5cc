/*
 * Coordinates constraint checks for document nodes through a state object. Check requests, checks
 * and the disable, enable, suspend and resume calls are handed to the current AbstractConState,
 * which SetState replaces; requests go on only when ShouldValidCheck allows them. Node-and-trigger
 * pairs are queued in a lazily created NormalNodeQueue, and curValidNodePair marks the node being
 * checked. The running, trigger and self-validation properties are derived from that pair. An
 * isChecking flag keeps checks from nesting, and a counter tracks DisableDepReg and EnableDepReg
 * pairs during a check.
 */
using System;
using BL.Core.Interface ;
using System.Collections.Generic;
using System.Runtime.Serialization ;

namespace BL.Core
{
    [Serializable ]
	[DataContract(IsReference =true)]
	public class ConstraintManager
	{
		internal ValidationMode ConsValidationMode = ValidationMode.ValidateAndValueSetter;

		/// <summary>
		/// Set for the duration of CheckConstraints or ValidCheckImmediate and cleared in their
		/// finally blocks.
		/// </summary>
		bool isChecking = false;

		/// <summary>
		/// Depth of DisableDepReg calls not yet matched by EnableDepReg. It changes only while a
		/// constraint or valid handler runs, and EndValidate can zero it.
		/// </summary>
		int disableDepReg = 0;
		/// <summary>
		/// Holds the last constraint method info, check node and check property that the properties
		/// below read through. It and state are the only members marked for data contract
		/// serialization.
		/// </summary>
		[DataMemberAttribute]
		internal LastConsManager lastConsManager = new LastConsManager();
		 
		internal  BL.Core.Interface.ConsMethodInfo LastConsMethodInfo
		{
			get
			{
				return lastConsManager.LastConsMethodInfo;
			}
		}
         
		internal bool FlagConsLogicAccessMVODefaultFields
		{
			get
			{
				return lastConsManager.FlagForAccessMVODefaultField;
			}

			set
			{
				lastConsManager.FlagForAccessMVODefaultField = value;
			}
		}

        IConsChecking _consChecking = null;
		/// <summary>
		/// Created on first access, so callers never see null.
		/// </summary>
		public IConsChecking ConsChecking
		{
			get
			{
				if (_consChecking == null)
				{
					_consChecking = new ConsChecking();
				}
				return _consChecking;
			}
		}
		internal BLNode checkNode
		{
			get
			{
				return lastConsManager.LastCheckNode;
			}
		}

		internal string LastConsMethodInfoCheckProperty
		{
			get
			{
				return lastConsManager.LastConsMethodInfoCheckProperty;
			}
		}
        public KeyValuePair<BL.Core.Interface.NodeEventDelegate, BL.Core.Interface.INode> curValidHandler;
        NormalNodeQueue _normalNodeQueue = null;
		public NormalNodeQueue normalNodeQueue
		{
			get
			{
				if (_normalNodeQueue == null)
				{
					_normalNodeQueue = new NormalNodeQueue();
				}
				return _normalNodeQueue;
			}
		}

		/// <summary>
		/// Key is the node being checked and Value the node that triggered it; the (null, null)
		/// pair means no constraint is running.
		/// </summary>
		public KeyValuePair<BLNode, BLNode> curValidNodePair = NullValidNodePair;
		[DataMemberAttribute]
		AbstractConState state;

		internal static readonly KeyValuePair<BLNode, BLNode> NullValidNodePair = new KeyValuePair<BLNode, BLNode>(null, null);
		/// <summary>
		/// Starts in ConDisableState; states move the manager on by calling SetState.
		/// </summary>
		public ConstraintManager()
		{
			this.state = new ConDisableState(this) ;
		}
		/// <summary>
		/// A node that triggers its own check.
		/// </summary>
		public void WillValidCheck(BLNode node)
		{
			WillValidCheck(node, node);
		}

		public void WillValidCheck(BLNode node, BLNode tigger)
		{
            if (ShouldValidCheck(node, tigger))
            {
                state.WillValidCheck(node, tigger);
            }
		}

        /// <summary>
        /// A call while another check runs clears isChecking and throws CommonException with
        /// ConstraintError_NestValidCheck instead of nesting.
        /// </summary>
        public void ValidCheckImmediate(BLNode node, BLNode tigger)
        {
            if (isChecking)
            {
                isChecking  = false;
                throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ConstraintError_NestValidCheck,"ValidCheckImmediate");
                    
            }
            try
            {
                isChecking = true;
                state.ValidCheckImmediate(node, tigger);
            }
            finally
            {
                isChecking = false;
            }
        }
      
		
		public bool IsConstraintRunning
		{
			get
			{
				return CurrentObj != null;
			}
		}

        public INode CurTriggerNode
        {
            get
            {
                if (IsConstraintRunning)
                {
                    return curValidNodePair.Value;
                }
                return null;
            }
        }

        /// <summary>
        /// True while the running check's node and trigger are the same object, the pairing that
        /// WillValidCheck(node) requests.
        /// </summary>
        public bool IsSelfValidating
        {
            get
            {
                if (IsConstraintRunning)
                {
                    return curValidNodePair.Key == curValidNodePair.Value ;
                }
                return false;
            }
        }
		public BLNode CurrentObj
		{
			get { return curValidNodePair.Key; }
		}
		
		public void Disable()
		{
			state.Disable();
		}
		public void Enable()
		{
			state.Enable();
		}
		public void Suspend()
		{
			state.Suspend();
		}
		/// <summary>
		/// Suspension is known only from the state's runtime type.
		/// </summary>
		public bool IsSuspended
		{
			get
			{
				return state is ConSuspendState;
			}
		}
		public void Resume()
		{
			state.Resume();
		}
		public bool IsPendingChecking()
		{
			return state.IsPendingChecking();
		}
        /// <summary>
        /// A call made during a running check is silently ignored. The flag is cleared even if
        /// a check throws.
        /// </summary>
        public void CheckConstraints()
        {
            if (!isChecking)
            {
                isChecking = true;
                try
                {
                    state.CheckConstraints();
                }
                finally
                {
                    isChecking = false;
                }
            }
        }

        /// <summary>
        /// True only when the last constraint method's check property is "ActiveValueSetter" and
        /// its TriggerName is non-empty.
        /// </summary>
        public bool IsDisableDepReg
        {
            get
            {
                if (LastConsMethodInfoCheckProperty == "ActiveValueSetter")
                {
                    if (!string.IsNullOrEmpty(LastConsMethodInfo.TriggerName))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        //DepReg和EnableDepReg法是对应的，否则Dynamic属性值获取会有问题
		public void DisableDepReg()
		{
			// Outside a running constraint or valid handler the call is ignored, so the counter
			// only moves inside one; each counted call needs a matching EnableDepReg.
			if (!IsConstraintRunning&&!IsValidHandlerRunning)
			{
				return;
			}
			else 
			disableDepReg++;
		}
       
		public void EnableDepReg()
		{
			if (!IsConstraintRunning && !IsValidHandlerRunning)
			{
				return;
			}
			else
			{
				System.Diagnostics.Debug.Assert(disableDepReg > 0);
				disableDepReg--;
			}
		}
      
		bool IsValidHandlerRunning
		{
			get
			{
				return curValidHandler.Key !=null; 
			}
		}
		void ResetDisableDepReg()
		{
			disableDepReg = 0;
		}
		internal void TrimExcessCapacity()
		{
			System.Diagnostics.Debug.Assert(IsConsEmpty());
			normalNodeQueue.TrimExcessCapacity();
		}
        internal void Enqueue(BLNode node, BLNode tigger)
        {
            System.Diagnostics.Debug.Assert(node != null);
            normalNodeQueue.Enqueue(node, tigger);
        }

        internal KeyValuePair<BLNode, BLNode> Dequeue()
        {
            return normalNodeQueue.Dequeue();
        }
		internal void BeginValidate(BLNode currentObj)
		{
			System.Diagnostics.Debug.Assert(currentObj != null);
		}
		/// <summary>
		/// When IsDisableDepReg holds, the counter is forced back to zero and a debug message notes
		/// the unmatched EnableDepReg.
		/// </summary>
		internal void EndValidate()
		{
			//把检查决定IsDisableDepReg的状态关掉,用完之后复原
			if (IsDisableDepReg)
			{
				ResetDisableDepReg();
                System.Diagnostics.Debug.WriteLine("forget to call * EnableDepReg * in constraint function");
			}
		}
		internal bool IsConsEmpty()
		{
			return normalNodeQueue.IsEmpty();
		}
		internal void Clear()
		{
			normalNodeQueue.Clear();
		}
		/// <summary>
		/// With no constraint running and no suspension, every request passes. Otherwise the queue
		/// decides from the node, the trigger and the current pair through IsCheckingOrInQueue.
		/// </summary>
		bool ShouldValidCheck(BLNode node, BLNode tigger)
		{
            if (!IsConstraintRunning && !IsSuspended)
            {
                return true;
            }

            return normalNodeQueue.IsCheckingOrInQueue(node,tigger, curValidNodePair);
        }
		internal void SetState(AbstractConState state)
		{
			this.state = state;
		}
	}
}
