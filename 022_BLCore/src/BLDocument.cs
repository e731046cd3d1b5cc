/*
 * Keeps one business-model document: a tree of nodes under a root set, a constraint manager that
 * validates it, undo and redo stacks of commands, volatile and concrete messages, set-path
 * lookups, and thread and restricted-edit locks. The document starts in Construct mode.
 * EnterEditMode passes through SetupDependency while visitors walk the tree, validates every node,
 * then switches to Edit with an empty undo history. Edits are grouped through BeginAction and
 * EndAction, which raise ModifyFlag and OperationFlag. Each recorded command carries both values,
 * so Undo and Redo replay one group and UndoAction replays one action. Many queries are visitors
 * run over the root, or calls handed to the set-path manager.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Pritatro.Common.CustomException;
using BL.Core.Interface;
using System.Linq;
using System.Globalization;
using BL.Utility;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.Text;
using System.Threading;
using Pritatro.CommonCPS.Server.EntityModel;
using CommonUtility;
using System.IO;
namespace BL.Core
{
    /// <summary>
    /// Serialized as a data contract with IsReference set, so an object reached by several paths in
    /// the node graph is written once and shared again on read; only fields marked DataMember are
    /// written.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public sealed class BLDocument : IBLDocumentHelper, IBLDocumentInternal, IBLDocument, IDisposable
    {
        /// <summary>
        /// Holds the managed thread id of the thread that owns the document lock, and also serves
        /// as the monitor for the lock statements; Lock only adds an id when the list is empty, so
        /// it holds at most one entry.
        /// </summary>
        [DataMember]
        private ArrayList lockFlagList = new ArrayList();

        /// <summary>
        /// Null means restricted edit is off; otherwise it lists the nodes whose subtrees may be
        /// edited, as checked by CheckIfSatisfyRestrictedEditRule.
        /// </summary>
        [DataMember]
        private List<BL.Core.Interface.INode> resEditRootNodes = null; 

        #region New Undo Redo Implementation

        /// <summary>
        /// Limit on newInvalidNodes: once the set holds more than this many entries,
        /// NotifyNewValidChangeNodes adds no more invalid nodes, though it still removes nodes that
        /// become valid.
        /// </summary>
        private const int NewInvalidNodes_Threshold = 1024;

        private const ulong CleanFlag = 0UL;

        /// <summary>
        /// Commands that can be undone, newest on top; each is tagged by TagCmdFlag with the
        /// ModifyFlag and OperationFlag in force when it was recorded. Neither stack is a data
        /// member.
        /// </summary>
        private Stack<Command> _undoStack = new Stack<Command>();

        /// <summary>
        /// Commands that were undone and can be replayed; RecordCmd empties it whenever a new
        /// command is recorded.
        /// </summary>
        private Stack<Command> _redoStack = new Stack<Command>();

        [DataMember]
        public ProductFamily _productLine = ProductFamily.Product_General;
        [DataMember]
        private BLVersion _cpVersion = new BLVersion();

        [DataMember]
        private string _originalConfigurationVersion = string.Empty;

        /// <summary>
        /// Gates the MVO work: EnterEditMode with unpack actions and
        /// SetDefaultDynamicFieldToMVODefaultIfValueMatch throw without it, and packing resets and
        /// GetBasicDocumentInformation do nothing without it.
        /// </summary>
        [DataMember]
        private bool _isCurConfiguationWiMVO = false;

        [DataMember(IsRequired = false)]
        private string _documentName = string.Empty;

        /// <summary>
        /// 给外部call用于保存本类文档结构信息
        /// </summary>
        [DataMember]
        private DocSetPathManager _docSetPath = new DocSetPathManager();

        /// <summary>
        /// 用来缓存文档中所有key field信息
        /// </summary>
        [DataMember]
        private KeyFieldDocManager _docKeyManager = new KeyFieldDocManager();

        /// <summary>
        /// Root of the node tree, named "Business_Model" and bound to this document by the
        /// constructor; every visitor pass starts here.
        /// </summary>
        [DataMember]
        public BLNodeSet _rootNode = null;

        /// <summary>
        /// Starts at ConstraintLevel.All and can be changed through DocConstraintLevel.
        /// </summary>
        [DataMember]
        private ConstraintLevel _docConstraintLevel = Core.Interface.ConstraintLevel.All;

        /// <summary>
        /// Enable the mark and Redo
        /// </summary>
        [DataMember]
        private bool enableUndoRedo = false;

        /// <summary>
        /// Set by BeginAction and cleared by EndAction; a second BeginAction before EndAction
        /// throws InvalidOperationException.
        /// </summary>
        private bool AvoidMutilpleInvokeFlag = false;
        /// <summary>
        /// Counts actions started by BeginAction; UndoAction replays the commands tagged with its
        /// current value and then lowers it by one.
        /// </summary>
        private ulong OperationFlag = 0ul;
        [DataMember]
        public ConstraintManager _ConstraintManager = null;

        /// <summary>
        /// Starts as Construct; EnterEditMode moves it to SetupDependency and then Edit, and
        /// EnterConstructMode puts it back to Construct.
        /// </summary>
        [DataMember]
        internal OperationMode _operationMode = OperationMode.Construct;

        /// <summary>
        /// Bit flags for Pack, Unpack, Suspend, MVO-dynamic inhibit and test mode; each property
        /// below sets or clears one bit with a mask and leaves the other bits as they were.
        /// </summary>
        [DataMember]
        internal OperationAddiMode OperationAddiMode = OperationAddiMode.Normal;

        /// <summary>
        /// True only while the AddiPack bit is set; the setter ORs the bit in or ANDs it out with
        /// its complement.
        /// </summary>
        public bool IsPacking
        {
            get
            {
                return (this.OperationAddiMode & OperationAddiMode.AddiPack) == OperationAddiMode.AddiPack;
            }
            set
            {
                if (value)
                {
                    this.OperationAddiMode |= OperationAddiMode.AddiPack;
                }
                else
                {
                    this.OperationAddiMode &= ~OperationAddiMode.AddiPack;
                }
            }
        }

        public bool IsUnpacking
        {
            get
            {
                return (this.OperationAddiMode & OperationAddiMode.AddiUnpack) == OperationAddiMode.AddiUnpack;
            }
            set
            {
                if (value)
                {
                    this.OperationAddiMode |= OperationAddiMode.AddiUnpack;
                }
                else
                {
                    this.OperationAddiMode &= ~OperationAddiMode.AddiUnpack;
                }
            }
        }

        public bool IsEditMode
        {
            get { return this.OperationMode == OperationMode.Edit; }
        }

        public bool IsInConstruct
        {
            get { return this.OperationMode == OperationMode.Construct; }
        }

        /// <summary>
        /// Set by the EnterEditSuspend methods and cleared by the matching exits and by
        /// SetModifyFlag.
        /// </summary>
        public bool IsInEditSuspendMode
        {
            get
            {
                return (this.OperationAddiMode & OperationAddiMode.AddiSuspend) == OperationAddiMode.AddiSuspend;
            }
        }

        [DataMember]
        private bool _logUserInput = false;

        /// <summary>
        /// Not serialized; the MsgManager property creates it on first use, so it may be null at
        /// any time before that.
        /// </summary>
        [NonSerialized]
        private MessageManager _msgManager = null;

        #endregion
         

        #region New Undo Redo Implementation

        /// <summary>
        /// Reports and toggles the AddiMVODynInhibit bit in the same way as the other mode flags.
        /// </summary>
        public bool IsStatusThatShallNotVisitMVODynamic
        {
            get
            {
                return (this.OperationAddiMode & OperationAddiMode.AddiMVODynInhibit) == OperationAddiMode.AddiMVODynInhibit;
            }
            set
            {
                if (value)
                {
                    this.OperationAddiMode |= OperationAddiMode.AddiMVODynInhibit;
                }
                else
                {
                    this.OperationAddiMode &= ~OperationAddiMode.AddiMVODynInhibit;
                }
            }
        }

        /// <summary>
        /// When set, EnterEditMode rethrows load-time failures instead of only logging them.
        /// </summary>
        public bool IsTestMode
        {
            get
            {
                return (this.OperationAddiMode & OperationAddiMode.AddiTestMode) == OperationAddiMode.AddiTestMode;
            }
            set
            {
                if (value)
                {
                    this.OperationAddiMode |= OperationAddiMode.AddiTestMode;
                }
                else
                {
                    this.OperationAddiMode &= ~OperationAddiMode.AddiTestMode;
                }
            }
        }

        /// <summary>
        /// Number of added records FindRecordRelationshipChangeVisitor reported when entering edit
        /// mode; SetDocumentClean puts it back to zero.
        /// </summary>
        private int countOfNewRecordsWhenEnterEditMode = 0;

        /// <summary>
        /// Turns the constraint manager off, clears and disables undo, then resets every node to
        /// its before-load state. Note that DisableUndoRedo calls ClearUndoRedo, which still runs
        /// CheckConstraints after Disable.
        /// </summary>
        public void EnterConstructMode()
        {
            _operationMode = OperationMode.Construct;
            this.ConstraintManager.Disable();
            this.DisableUndoRedo();

            using (var visitor = new ResetToBeginLoadVisitor())
            {
                _rootNode.Accept(visitor);
            }

        }

        /// <summary>
        /// Moves the document from Construct to Edit: optional MVO fix-ups, order backups,
        /// relationship detection, a full validation pass, and then an empty undo history with
        /// recording turned on.
        /// </summary>
        public void EnterEditMode(BL.Core.Interface.UnpackActions unpackActions)
        {
            // Any unpack action other than None needs a configuration with MVO, otherwise
            // DocumentError is thrown before any state changes.
            if (unpackActions != Core.Interface.UnpackActions.None)
            {
                if (!this.IsCurConfiguationWiMVO)
                {
                    throw new CommonException(CommonErrorCode.DocumentError,
                                              "Document Error");
                }
            }

            // Entering again is only logged; the whole sequence still runs.
            if (IsEditMode)
            {
                LogManager.GetLogger("Core_Logger").Error(string.Format(CultureInfo.InvariantCulture, "Document has be in Edit Mode, but enter edit mode again"));
            }

            try
            {
                // Both MVO fix-ups are skipped when the performance test category is active.
                if (GlobalConst.TestCategories != TestCategory.Performance)
                {
                    if ((unpackActions & UnpackActions.ResetWeakTypeUnknownFields) == UnpackActions.ResetWeakTypeUnknownFields)
                    {
                        this.ResetToDefaultValueIfTieredOut();
                    }

                    // Must run while the mode is still Construct, because
                    // SetDefaultDynamicFieldToMVODefaultIfValueMatch throws in any other mode;
                    // that is why the switch to SetupDependency comes after it.
                    if ((unpackActions & UnpackActions.SetDynamicMVODefaultValue) == UnpackActions.SetDynamicMVODefaultValue)
                    {
                        this.SetDefaultDynamicFieldToMVODefaultIfValueMatch();
                    }
                }
                // Visitors below run in SetupDependency mode, which differs from Edit, so
                // NotifyNewValidChangeNodes ignores nodes reported during this phase.
                this._operationMode = OperationMode.SetupDependency;

                using (var visitor = new RecordOrderBackUpVisitor())
                {
                    //将BL和时序，hunting等类型的Record的order进行备份。
                    _rootNode.Accept(visitor);
                }
                //Find the record which need reset its Order and neigbor order
                using (var visitor = new FindRecordRelationshipChangeVisitor())
                {
                    _rootNode.Accept(visitor);

                    // Only a non-empty list updates the count; an empty or null list leaves the
                    // earlier value.
                    if (visitor.LstAddRecords != null && visitor.LstAddRecords.Count > 0)
                    {
                        this.countOfNewRecordsWhenEnterEditMode = visitor.LstAddRecords.Count;
                    }
                }
                // AcceptStructureOnly is used here, unlike the full Accept of the passes above.
                using (var visitor = new SetStaticPBAUsedPropertyVisitor(this))
                {
                    _rootNode.AcceptStructureOnly(visitor);
                }

                // Constraints are turned on in validate-only mode for the first full validation,
                // and only afterwards switched to validate-and-set for user edits.
                _ConstraintManager.Enable();
                this.ConstraintManager.ConsValidationMode = ValidationMode.ValidateOnly; 

                // With no unpack action the minimum-count rule for special sets is skipped; the
                // flag is ORed into ValidateOnly, so both apply together.
                if (unpackActions == UnpackActions.None)
                {
                    this.ConstraintManager.ConsValidationMode |= ValidationMode.IgnoreValidateMinNumForSpecialSet;
                }
                this.ValidateAllNodes();
                
                _operationMode = OperationMode.Edit;
                this.ConstraintManager.ConsValidationMode = ValidationMode.ValidateAndValueSetter;
            }
            catch (Exception ex)
            {
                // Any failure during loading is logged and swallowed, so the document still
                // reaches Edit mode unless IsTestMode is set.
                LogManager.GetLogger("Core_Logger").Error(ex, string.Format(CultureInfo.InvariantCulture, "[ConsChecking- BC2014] Check constraint error when loading"));

                if (this.IsTestMode)
                {
                    throw;
                }
            }
            finally
            {
                // Runs whether or not loading failed, so the mode, the validation mode and the
                // undo state are always left ready for editing.
                _operationMode = OperationMode.Edit;
 
                this.ConstraintManager.ConsValidationMode = ValidationMode.ValidateAndValueSetter;

                // Throws away whatever was pushed during loading, since RecordValidValue pushes
                // without checking enableUndoRedo, and only then turns recording on.
                ClearUndoRedo();

                EnableUndoRedo();
                // Invalid-node notifications raised while loading are dropped so the first
                // CheckIfNewUIInvalidNodesNotificationComing only reports user edits.
                newInvalidNodes.Clear();
            }
        }

        /// <summary>
        /// Marks the document suspended, pauses constraint checking and switches to validate-only;
        /// ExitEditSuspendModeValidateOnly undoes all three.
        /// </summary>
        public void EnterEditSuspendModeValidateOnly()
        {
            this.OperationAddiMode |= OperationAddiMode.AddiSuspend;
            this.ConstraintManager.Suspend();
            this.ConstraintManager.ConsValidationMode = ValidationMode.ValidateOnly;
        }

        /// <summary>
        /// Clears the suspend bit and resumes constraints before running the checks that piled up
        /// during suspension.
        /// </summary>
        public void ExitEditSuspendModeValidateOnly()
        {
            this.OperationAddiMode &= ~OperationAddiMode.AddiSuspend;
            this.ConstraintManager.Resume();
            try
            {
                this.ConstraintManager.CheckConstraints();
            }
            finally
            {
                // Restores validate-and-set even when CheckConstraints throws.
                this.ConstraintManager.ConsValidationMode = ValidationMode.ValidateAndValueSetter;
            }
        }

        /// <summary>
        /// Like the validate-only variant but keeps validate-and-set; the suspend bit and Suspend
        /// are applied before the mode check, so they are already in force if DocumentError is
        /// thrown.
        /// </summary>
        public void EnterEditSuspendModeValidateAndValueSetter()
        {
            this.OperationAddiMode |= OperationAddiMode.AddiSuspend;
            this.ConstraintManager.Suspend();

            if(!(this.ConstraintManager.ConsValidationMode == ValidationMode.ValidateAndValueSetter))
            {
                throw new CommonException(CommonErrorCode.DocumentError, "Document Error");
            }
        }

        /// <summary>
        /// Clears the suspend bit, resumes constraints and runs the checks that were deferred; the
        /// validation mode is not touched.
        /// </summary>
        public void ExitEditSuspendModeValidateAndValueSetter()
        {
            this.OperationAddiMode &= ~OperationAddiMode.AddiSuspend;
            this.ConstraintManager.Resume();

            this.ConstraintManager.CheckConstraints();
        }

        /// <summary>
        /// Undo Stack
        /// </summary>
        public Stack<Command> undoStack
        {
            // Created on demand, so the property works again after Dispose has set the field to
            // null.
            get
            {
                if (_undoStack == null)
                {
                    _undoStack = new Stack<Command>();
                }
                return _undoStack;
            }
        }

        /// <summary>
        /// Redo Stack
        /// </summary>
        public Stack<Command> redoStack
        {
            get
            {
                if (_redoStack == null)
                {
                    _redoStack = new Stack<Command>();
                }
                return _redoStack;
            }
        }

        /// <summary>
        /// Not serialized. It counts edit groups since the document was last clean: BeginAction
        /// raises it, Undo lowers it, Redo raises it, and SetDocumentClean and UndoAllOperations
        /// set it to zero.
        /// </summary>
        [NonSerialized]
        private ulong modifyFlag = 0ul;

        /// <summary>
        /// Modify Flag
        /// </summary>
        public ulong ModifyFlag
        {
            get { return modifyFlag; }
            private set { modifyFlag = value; }
        }

        /// <summary>
        /// RootNode of BLCore
        /// </summary>
        public INodeSet Root
        {
            get
            {
                return _rootNode;
            }
        }

        /// <summary>
        /// Set this business model dirty
        /// For example, operator change the value of field
        /// </summary>
        public void SetModifyFlag()
        {
            // Any new modification ends edit suspension and drops volatile messages before the
            // counter goes up.
            this.OperationAddiMode &= ~OperationAddiMode.AddiSuspend;
            this.MsgManager.ClearVolatileMessage();
            ModifyFlag++;
        }

        /// <summary>
        /// Opens an action. Both counters go up, so every command recorded before EndAction shares
        /// one CmdFlag and one OperationFlag. For example, from a clean document the second action
        /// tags its commands with 2 and 2.
        /// </summary>
        public void BeginAction()
        {
            if (AvoidMutilpleInvokeFlag)
                throw new System.InvalidOperationException();
            AvoidMutilpleInvokeFlag = true;
            SetModifyFlag();
            OperationFlag++;
        }

        /// <summary>
        /// End the transaction and reset the transaction id in order to 
        /// weed the command that do not belong to this command group
        /// </summary>
        public void EndAction()
        {
            // Only releases the re-entry guard; the counters keep the values BeginAction gave
            // them.
            AvoidMutilpleInvokeFlag = false;
        }
        
        /// <summary>
        /// Undoes only the commands tagged with the current OperationFlag, that is the open or last
        /// action; ModifyFlag is not lowered.
        /// </summary>
        public void RollBackAction()
        {
            UndoAction();
        }

        /// <summary>
        /// Clear and disable Undo-Redo function
        /// </summary>
        public void DisableUndoRedo()
        {
            // Clearing comes first, so disabling also discards all history and runs the pending
            // constraint checks.
            ClearUndoRedo();
            enableUndoRedo = false;
        }

        /// <summary>
        /// Enabel Undo-Redo Function
        /// </summary>
        public void EnableUndoRedo()
        {
            enableUndoRedo = true;
        }

        /// <summary>
        /// Indication whether do can do undo (Not care which mode of this document)
        /// </summary>
        /// <returns></returns>
        public bool CanUndo()
        {
            // Looks only at the undo stack, so it is true in any mode, including commands pushed
            // by RecordValidValue.
            return undoStack.Any();
        }

        /// <summary>
        /// Indication whether doc can do redo
        /// </summary>
        /// <returns></returns>
        public bool CanRedo()
        {
            return redoStack.Any();
        }

        /// <summary>
        /// Undo all the operation performed by the operator only under edit mode
        /// 第一次输入valid，第二次之后的输入valid,全部undo掉
        /// </summary>
        public void UndoAllOperations()
        {
            // Only allowed in Edit mode; it replays every command on the undo stack whatever its
            // tags and moves them all to the redo stack.
            if (this.OperationMode != OperationMode.Edit)
            {
                throw new CommonException(CommonErrorCode.InvalidDataOperationMode, "Doc mode Error when try undo");
            }
            ((INodeInternal)Root).OperationalAction_Start();
            try
            {
                if (!undoStack.Any())
                {
                    return;
                }
                ulong id = undoStack.Peek().CmdFlag;
                Command prev = null;
                while (undoStack.Any())
                {
                    Command com = undoStack.Peek();
                    prev = com;
                    Execute(com, false);
                    Command popped = undoStack.Pop();
                    // Checks that replaying the command did not push anything new onto the undo
                    // stack; if it had, the popped command would differ from the one executed and
                    // DocumentError is thrown.
                    if (prev != popped)
                    {
                        throw new CommonException(CommonErrorCode.DocumentError);
                    }
                    redoStack.Push(popped);
                }
                // Both counters go back to zero, so IsDocumentDirty is false afterwards.
                ModifyFlag = 0;
                OperationFlag = 0;
            }
            finally
            {
                ((BLNode)Root).OperationalAction_End(true);
            }
        }

        /// <summary>
        /// Undoes one edit group: every command on top that shares the top command's CmdFlag. Each
        /// is pushed onto the redo stack as it is undone, which leaves the oldest of the group on
        /// top, so Redo replays the group in its first order. Returns null on an empty stack.
        /// </summary>
        public INode Undo()
        {
            if (!undoStack.Any())
            {
                return null;
            }
            ulong id = undoStack.Peek().CmdFlag;
            Command prev = null;
            while (undoStack.Any())
            {
                Command com = undoStack.Peek();
                if (com.CmdFlag != id)
                    break;
                prev = com;
                Execute(com, false);
                redoStack.Push(undoStack.Pop());
            }
            // Lowered once per group; the returned target is that of the last command undone, the
            // oldest in the group.
            ModifyFlag--;
            return prev.TargetObject;
        }

        /// <summary>
        /// Replays the commands tagged with the current OperationFlag. If the stack is empty
        /// nothing changes; otherwise OperationFlag is lowered even when no command matched.
        /// </summary>
        public void UndoAction()
        {
            if (!undoStack.Any())
            {
                return;
            }
            while (undoStack.Any())
            {
                Command com = undoStack.Peek();
                if (com.OperationFlag != OperationFlag)
                    break;
                Execute(com, false);
                redoStack.Push(undoStack.Pop());
            }
            OperationFlag--;
        }

        /// <summary>
        /// Mirror of Undo: replays every command on the redo stack that shares the top CmdFlag,
        /// moves it back to the undo stack, raises ModifyFlag and returns the target of the first
        /// command replayed.
        /// </summary>
        public INode Redo()
        {
            if (!redoStack.Any())
                return null;
            var firstCmd = redoStack.Peek();
            ulong id = firstCmd.CmdFlag;
            while (redoStack.Any())
            {
                Command com = redoStack.Peek();
                if (com.CmdFlag != id)
                    break;
                Execute(com, true);
                undoStack.Push(redoStack.Pop());
            }
            ModifyFlag++;
            return firstCmd.TargetObject;
        }

        /// <summary>
        /// clear the Undo-Redo stack
        /// </summary>
        private void ClearUndoRedo()
        {
            // Pending constraint checks are run before history is thrown away; each command's
            // Clear is called as it is popped.
            this.ConstraintManager.CheckConstraints();
            while (undoStack.Any())
            {
                Command com = undoStack.Pop();
                com.Clear();
            }

            while (redoStack.Any())
            {
                Command com = redoStack.Pop();

                com.Clear();
            }

            // Releases the stacks' spare capacity after emptying them.
            undoStack.TrimExcess();
            redoStack.TrimExcess();
        }

        /// <summary>
        /// Is Dirty (For New P188 and Save)
        /// </summary>
        /// <returns></returns>
        public bool IsDocumentDirty()
        {
            // Both conditions are needed: a nonzero counter with an empty undo stack, or history
            // with a zero counter, counts as clean.
            return ModifyFlag != 0 && CanUndo();
        }

        public bool IsEnterEditModeWithNewData()
        {
            return this.countOfNewRecordsWhenEnterEditMode > 0;
        }

        /// <summary>
        /// Reset Dirty Flag, after save
        /// </summary>
        public void SetDocumentClean()
        {
            // Marks the current state as the saved baseline: history is emptied,
            // relationship-change marks are cleared, record order is backed up again, and the
            // counters and notifications are reset.
            ClearUndoRedo();
            using (var visitor = new ClearRecordRelationshipChangeVisitor())
            {
                Root.Accept(visitor);
            }

            using (var visitor = new RecordOrderBackUpVisitor())
            {                
                //将BL和时序，hunting等类型的Record的order进行备份。
                _rootNode.Accept(visitor);
            }
            //到这个地方，就可以认为是文档已经被保存了。需要将该标记变为0.
            ModifyFlag = 0;
            this.countOfNewRecordsWhenEnterEditMode = 0;
            this.newInvalidNodes.Clear();
        }

        /// <summary>
        /// GetInvalidNodeList in document
        /// </summary>
        /// <returns></returns>
        public IList<INode> GetInvalidNodeList()
        {
            // Pending constraint checks are run first so the visitor sees current validity; the
            // HashSet keeps one entry per node, and the list order is not defined.
            this.ConstraintManager.CheckConstraints();
            HashSet<INode> problemNodes = new HashSet<INode>();
            using (var visitor = new InvalidNodeVisitor(problemNodes))
            {
                Root.Accept(visitor);

                return new List<INode>(problemNodes);
            }
        }

        #endregion



        #region Check All Invalid Nodes (Validate)

        /// <summary>
        /// Validate the Record Data
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public IList<INode> GetInvalidNodeListFromRecord(IRecord record)
        {
            // A null record gives null, not an empty list.
            if (record == null)
            {
                return null;
            }

            this.ConstraintManager.CheckConstraints();

            HashSet<INode> invalidNodes = new HashSet<INode>();

            using (InvalidNodeVisitor visitor = new InvalidNodeVisitor(invalidNodes))
            {
                record.Accept(visitor);
                return new List<INode>(invalidNodes);
            }
        }

        #endregion

        #region Record Command (record the command that need to Undo or Redo. use for change value on UI)

        public bool MarkForUndo
        {
            get
            {
                // Exposes whether recording is on; RecordCmd and RecordValidValue do not check it
                // themselves, so callers are expected to test it before recording.
                return enableUndoRedo;
            }
        }

        /// <summary>
        /// record command user input command by index. 
        /// for test and LOG purpose, only record the first time command, not include redo of undo
        /// </summary>
        /// <param name="com"></param>
        public void RecordCmd(Command com)
        {
            // Tags the command, pushes it and only then runs it forward, so anything it records
            // while running lands above it in the same group. Redo history is dropped, since a new
            // edit makes it unreachable.
            TagCmdFlag(com);
            undoStack.Push(com);
            com.Execute(true);
            redoStack.Clear();
        }

        /// <summary>
        /// Log concrete message changed on a BLNode 
        /// </summary>
        /// <param name="node">BLNode that concrete message changed on</param>
        /// <param name="oldValid">old valid</param>
        /// <param name="newValid">new valid</param>
        public void RecordValidValue(BLNode node, bool oldValid, bool newValid, CPSMessage oldInvalidError, CPSMessage newInvalidError)
        {
            // Only a real change in validity is recorded. It carries the current tags, so it is
            // undone and redone together with the edit that caused it.
            if (oldValid != newValid)
            {
                ValidCommand cmd = new ValidCommand(node, oldValid, newValid, oldInvalidError, newInvalidError);
                TagCmdFlag(cmd);
                undoStack.Push(cmd);
            }
        }


        /// <summary>
        /// Check the record not Null
        /// Descripiton:
        /// Use the last undo command. then find all the command that contains in same transaction
        /// therfore it is easy to confirm whether user click the some modified filed
        /// </summary>
        /// <returns></returns>
        internal List<BLNode> GetLatestUpdateDLObject()
        {
            // Pending checks are run first. Enumerating a Stack goes from the top down, so the
            // loop gathers the targets of the most recent group and stops at the first command
            // with another CmdFlag.
            this.ConstraintManager.CheckConstraints();
            var toReturn = new List<BLNode>();
            // Start Count from the last command
            if (undoStack.Any())
            {
                ulong id = undoStack.Peek().CmdFlag;
                foreach (Command com in undoStack)
                {
                    if (id == com.CmdFlag)
                        toReturn.Add(com.TargetObject);
                    else
                    {
                        break;
                    }
                }
            }
            return toReturn;
        }

        /// <summary>
        /// mark the msg flag to the command
        /// </summary>
        /// <param name="cmd"></param>
        private void TagCmdFlag(Command cmd)
        {
            // Both tags come from the counters at recording time; Undo and Redo group by CmdFlag
            // and UndoAction by OperationFlag.
            cmd.CmdFlag = ModifyFlag;
            cmd.OperationFlag = OperationFlag;
        }

        /// <summary>
        /// Undo and redo replay recorded commands: what the replay changes is not recorded again,
        /// so the stacks hold the same commands before and after.
        /// </summary>
        private void Execute(Command com, bool redo)
        {
            // Recording is switched off only for the replay and put back in the finally, even if
            // the command throws.
            bool recording = enableUndoRedo;
            enableUndoRedo = false;
            try
            {
                com.Execute(redo);
            }
            finally
            {
                enableUndoRedo = recording;
            }
        }
        #endregion

        #region IDisposable Members

        public bool IsDisposed
        {
            get
            {
                return this.disposed;
            }
        }

        private bool disposed = false;

        /// <summary>
        /// Dispose all related resource
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        void Dispose(bool disposing)
        {
            // A second call does nothing. After disposal the stacks, constraint manager, message
            // manager, root and set-path manager are null, and the root is disposed first.
            if (disposed) return;
            if (disposing)
            {
                // Clear Undo Stack
                if (this._undoStack != null)
                {
                    this._undoStack.Clear();
                    this._undoStack.TrimExcess();
                    this._undoStack = null;
                }
                // Clear Redo Stack
                if (this._redoStack != null)
                {
                    this._redoStack.Clear();
                    this._redoStack.TrimExcess();
                    this._redoStack = null;
                }

                this._ConstraintManager = null;
                this._msgManager = null;
                if (this._rootNode != null)
                {
                    this._rootNode.Dispose();
                }
                this._rootNode = null;

                if (this._docSetPath != null)
                {
                    this._docSetPath.Clear();
                }
                this._docSetPath = null;

                this._cpVersion = null;
            }

            disposed = true;
        }





        #endregion
        /// <summary>
        /// Lazily created, so a document whose manager was never set still has one when messages
        /// are posted.
        /// </summary>
        private MessageManager MsgManager
        {
            get
            {
                if (this._msgManager == null)
                {
                    this._msgManager = new MessageManager();
                }
                return this._msgManager;
            }
        }
        /// <summary>
        /// Post a volatile message to a BLNode
        /// </summary>
        /// <param name="BLNode"></param>
        /// <param name="msg"></param>
        public void PostVolatileMessage(INode BLNode, CPSMessage msg)
        {
            this.MsgManager.PostVolatileMessage(BLNode, msg);
        }

        /// <summary>
        /// Retrieve messages
        /// </summary>
        /// <returns></returns>
        public List<CPSMessage> RetrieveMessage()
        {
            return this.MsgManager.RetrieveMessage();
        }

        /// <summary>
        /// Register a concrete message for a BLNode
        /// </summary>
        /// <param name="BLNode"></param>
        /// <param name="msg"></param>
        public void RegisterConcreteMessage(INode BLNode, CPSMessage msg)
        {
            this.MsgManager.RegisterConcreteMessage(BLNode, msg);
        }

        /// <summary>
        /// Unregister the concrete message of a BLNode
        /// </summary>
        /// <param name="BLNode"></param>
        public void UnRegisterConcreteMessage(INode BLNode)
        {
            this.MsgManager.UnregisterConcreteMessage(BLNode);
        }

        #region GetRelationshipList
        /// <summary>
        /// Runs NodeDependsVisitor over the whole tree and returns its dependency map; latternOnly
        /// is passed to the visitor's LaterReferOnly setting.
        /// </summary>
        public IDictionary<INode, List<INode>> GetDependencyRelationship(bool latternOnly)
        {
            using(NodeDependsVisitor visitor = new NodeDependsVisitor())
            {
                visitor.LaterReferOnly = latternOnly;
                this._rootNode.Accept(visitor);
                return visitor.DepRefList;
            }

        }
        #endregion

        #region 7we17 New Rules
        /// <summary>
        /// Nodes whose validity changed to invalid during editing since the last check; created on
        /// demand and cleared on entering edit mode, on save, and by each check call.
        /// </summary>
        private HashSet<INode> _newInvalidNodes = null;
        private HashSet<INode> newInvalidNodes
        {
            get
            {
                if (_newInvalidNodes == null)
                {
                    _newInvalidNodes = new HashSet<INode>();
                }
                return _newInvalidNodes;
            }
        }

        /// <summary>
        /// Reports the first record of the named embedded set as a new invalid node; nothing
        /// happens if the set has no first record.
        /// </summary>
        public void NotifyNewEMSetExceedsMaxPoolNum(string setName)
        {
            var firstRecord = this._docSetPath.GetFirstRecordOfEmSet(Root, setName);
            if (firstRecord != null)
            { 
                NotifyNewValidChangeNodes(firstRecord as BLNode, false);
            }
        }

        /// <summary>
        /// Adds a node to newInvalidNodes when validate is false and removes it when validate is
        /// true, only while the node's document mode has the Edit bit set.
        /// </summary>
        public void NotifyNewValidChangeNodes(BLNode blNode, bool validate)
        {
            if((blNode.DocOperationMode & Core.OperationMode.Edit) != OperationMode.Edit)
            {
                return;
            }

            // Example: with 1025 nodes already held, a further invalid node is ignored, but a node
            // turning valid is still removed.
            if (!validate)//if insert invalid nodes, check whether invalid nodes collection reach threshold
            {
                if (this.newInvalidNodes.Count > NewInvalidNodes_Threshold)
                {
                    return;
                }
            }

            if (validate)
            {
                if (newInvalidNodes.Contains(blNode))
                {
                    newInvalidNodes.Remove(blNode);
                }
            }
            else
            {
                if (!newInvalidNodes.Contains(blNode))
                {
                    newInvalidNodes.Add(blNode);
                }
            }
        }

        /// <summary>
        /// Only allowed in Edit mode. After pending checks, it returns true if any collected node
        /// is still not UIValid, then empties the set either way. For example, nodes A with UIValid
        /// false and B with UIValid true give true, and the next call returns false until new
        /// reports arrive.
        /// </summary>
        public bool CheckIfNewUIInvalidNodesNotificationComing()
        {
            if (this.OperationMode != OperationMode.Edit)
            {
                throw new CommonException(CommonErrorCode.InvalidDocOperation, "Call mode Error");
            }

            this.ConstraintManager.CheckConstraints();
            if (!newInvalidNodes.Any())
                return false;
            var dirty = false;
            foreach (BLNode node in newInvalidNodes)
            {
                if (!node.UIValid)
                {
                    dirty = true;
                }
            }
            this.newInvalidNodes.Clear();
            return dirty;
        }

        #endregion

        #region Configuration and Radio

        /// <summary>
        /// Indicate what business object managed by BLDocument, Edit BL? or Config BL?
        /// </summary>
        [DataMember]
        private DocMode _docMode;


        /// <summary>
        /// Indicate what business object managed by BLDocument, Edit BL? or Config BL?
        /// </summary>
        public DocMode DocMode
        { 
            get 
            {
                return this._docMode;
            }
            private set
            {
                this._docMode = value;
            }
        }

        public ProductFamily ProductLine
        {
            get { return _productLine; }
            set { _productLine = value; }
        }

        public KeyFieldDocManager DocKeyManager
        {
            get { return _docKeyManager; }
        }

        public BLVersion CPVersion
        {
            get { return _cpVersion; }
        }

        /// <summary>
        /// In Config mode, the first record of the "Configs" set; null in other modes or when that
        /// set is missing.
        /// </summary>
        public IRecord CurConfiguration
        {
            get
            {
                if (DocMode == DocMode.Config)
                {
                    IRecSet configSet = this.ConfigurationSet;
                    if (configSet != null)
                    {
                        return (configSet as IRecSetInternal).FirstRecordInternal;
                    }
                }
                return null;
            }
        }

        public bool IsCurConfiguationWiMVO
        {
            get { return _isCurConfiguationWiMVO; }
            set { _isCurConfiguationWiMVO = value; }
        }

        public IRecSet ConfigurationSet
        {
            get
            {
                if (DocMode == DocMode.Config)
                {
                    return ((INodePath)Root).GetNode("Configs") as IRecSet;
                }
                return null;
            }
        }

        /// <summary>
        /// In Config mode, the child node named "Radios" as a record set; null otherwise.
        /// </summary>
        public IRecSet RadioSet
        {
            get
            {
                if (DocMode == DocMode.Config)
                {
                    return ((INodePath)Root).GetNode("Radios") as IRecSet;
                }
                return null;
            }
        }

        public IRecord CurRadio
        {
            get
            {
                if (DocMode == DocMode.Config)
                {
                    IRecSet radioSet = this.RadioSet;
                    if (radioSet != null)
                    {
                        return (radioSet as IRecSetInternal).FirstRecordInternal;
                    }
                }
                return null;
            }
        }

        public ConstraintLevel DocConstraintLevel
        {
            get { return _docConstraintLevel; }
            set { _docConstraintLevel = value; }
        }

        public string DocumentName
        {
            get
            {
                return _documentName;
            }
            set
            {
                // Null or empty names are ignored and the old name is kept.
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }

                // A name with any character from Path.GetInvalidPathChars is replaced by "Unknown"
                // rather than rejected.
                if (value.IndexOfAny(Path.GetInvalidPathChars()) != -1)
                {
                    _documentName = "Unknown";
                }
                else
                {
                    _documentName = value;
                }
            }
        }

        public string CodeplugVersion
        {
            get { return _cpVersion.ToString(); }
            // Setting the string builds a new BLVersion from it; reading returns that version's
            // ToString.
            set { _cpVersion = new BLVersion(value); }
        }

        public string OriginalConfigurationVersion
        {
            get { return _originalConfigurationVersion; }
            set { _originalConfigurationVersion = value; }
        }

        /// <summary>
        /// Empty unless the configuration has MVO; otherwise one line for the version and one line
        /// for each field child of the model record, written with the invariant culture.
        /// </summary>
        public string GetBasicDocumentInformation()
        {
            StringBuilder info = new StringBuilder();
            if (IsCurConfiguationWiMVO)
            {
                info.AppendLine(string.Format(CultureInfo.InvariantCulture, "CP Version {0}", CPVersion.ToString()));
                IRecord modelRecord = ((INodePath)Root).GetRadioIdentityModelOptionRecord("VirtualRadioModel");
                if (modelRecord != null)
                {
                    foreach (INode child in modelRecord.Children)
                    {
                        IField field = child as IField;
                        if (field != null)
                        {
                            info.AppendLine(string.Format(CultureInfo.InvariantCulture, " Field: [{0}] Value: [{1}] ", ElementDataExtension.URIName(child), field.StrValueCultureInsensitive));
                        }
                    }
                }
            }
            return info.ToString();
        }

        #endregion

        #region Lock and Restricted Edit

        /// <summary>
        /// Lock is reentrant for the owning thread but keeps no count: a thread that locks twice is
        /// released by one Unlock. Any other thread gets DocumentLockedByOthers while the list is
        /// non-empty.
        /// </summary>
        public void Lock()
        {
            lock (lockFlagList)
            {
                object lockId = GetUniqueLockIDOfCurrentThread();
                if (lockFlagList.Count > 0)
                {
                    if (!lockFlagList.Contains(lockId))
                    {
                        throw new CommonException(CommonErrorCode.DocumentLockedByOthers, "It has been locked by others");
                    }
                    return;
                }
                lockFlagList.Add(lockId);
            }
        }

        /// <summary>
        /// Removes the lock only if the calling thread owns it; a call from another thread changes
        /// nothing.
        /// </summary>
        public void Unlock()
        {
            lock (lockFlagList)
            {
                object lockId = GetUniqueLockIDOfCurrentThread();
                if (lockFlagList.Contains(lockId))
                {
                    lockFlagList.Remove(lockId);
                }
            }
        }

        public bool IsLocked
        {
            get
            {
                lock (lockFlagList)
                {
                    return lockFlagList.Count > 0;
                }
            }
        }

        /// <summary>
        /// Throws DocumentLockedByOthers when another thread holds the lock; passes when unlocked
        /// or when the caller owns it.
        /// </summary>
        public void CheckIfLockByOthers()
        {
            if (lockFlagList.Count > 0)
            {
                object lockId = GetUniqueLockIDOfCurrentThread();
                if (!lockFlagList.Contains(lockId))
                {
                    throw new CommonException(CommonErrorCode.DocumentLockedByOthers, "Other thread is change value");
                }
            }
        }

        /// <summary>
        /// The int is boxed when stored in the ArrayList; Contains compares with Equals, so boxed
        /// ids match by value.
        /// </summary>
        private int GetUniqueLockIDOfCurrentThread()
        {
            return Thread.CurrentThread.ManagedThreadId;
        }

        /// <summary>
        /// Starts restricted edit limited to the subtree of one node; a second call before
        /// EndRestrictEdit throws, so restrictions do not nest.
        /// </summary>
        public void BeginRestrictEdit(INode node)
        {
            if (resEditRootNodes == null)
            {
                resEditRootNodes = new List<INode>();
                resEditRootNodes.Add(node);
            }
            else
            {
                throw new CommonException(CommonErrorCode.RestrictedEditError, "the document has been in restricted edit");
            }
        }

        public void EndRestrictEdit()
        {
            resEditRootNodes = null;
        }

        /// <summary>
        /// Limits editing to the named top-level sets. A missing name throws after the list was
        /// created, so restricted edit stays active with the sets added so far until it is ended.
        /// </summary>
        public void BeginRestrictEditOnTopSets(List<string> setNames)
        {
            if (resEditRootNodes == null)
            {
                resEditRootNodes = new List<INode>();
                setNames.ForEach(setName =>
                {
                    IRecSet topSet = ((INodePath)Root).GetRecSetOfTopLevel(setName);
                    if (topSet == null)
                    {
                        throw new CommonException(CommonErrorCode.RestrictedEditError, "the document do not contain top set: " + setName);
                    }
                    resEditRootNodes.Add(topSet);
                });
            }
            else
            {
                throw new CommonException(CommonErrorCode.RestrictedEditError, "the document has been in restricted edit");
            }
        }

        public void EndRestrictEditOnTopSets()
        {
            resEditRootNodes = null;
        }

        /// <summary>
        /// Returns true when restricted edit is off, or when the node or an ancestor below the root
        /// is in the list; otherwise it throws instead of returning false. The root itself is never
        /// matched, even if it was passed to BeginRestrictEdit.
        /// </summary>
        public bool CheckIfSatisfyRestrictedEditRule(INode node)
        {
            if (resEditRootNodes == null)
            {
                return true;
            }

            INode current = node;
            INode root = current.Document.Root;
            for (; current != null && current != root; current = current.Parent)
            {
                if (resEditRootNodes.Contains(current))
                {
                    return true;
                }
            }
            throw new CommonException(CommonErrorCode.DocumentError, "not follow restricted rule");
        }

        #endregion

        #region Undo Redo
        public ConstraintManager ConstraintManager
        {
            get
            {
                return _ConstraintManager;
            }
        }

        public OperationMode OperationMode
        {
            get
            {
                return _operationMode;
            }
        }
        #endregion
         
        /// <summary>
        /// Builds a document in Construct mode with recording off: a new constraint manager and an
        /// empty root set bound back to this document and marked as root.
        /// </summary>
        public BLDocument(DocMode editMode)
        { 
            this._docMode = editMode;

            _ConstraintManager = new ConstraintManager(); 

            this._rootNode = new BLNodeSet("Business_Model");
            this._rootNode.SetDocument(this);
            this._rootNode._IsRootNode = true;
        }

        public bool LogUserInput
        {
            get { return _logUserInput; }
            set { _logUserInput = value; }
        }

        /// <summary>
        /// The set queries below forward to the set-path manager, with the root passed in where a
        /// lookup needs the tree.
        /// </summary>
        public bool IsSetInDocument(string setTypeName)
        {
            return this._docSetPath.IsSetInDocument(setTypeName);
        }
      
        public bool IsEmSetUnderMasterSet(string masterSet, string emSet)
        {
            return this._docSetPath.IsEmSetUnderMasterSet(masterSet, emSet);
        }

        /// <summary>
        /// 供外部获取set的Path，Config下需返回以BL_RADIO 或 BL_CONFIG_XXX，UTU下返回YYY_EM_BL
        /// </summary>
        /// <param name="setTypeName"></param>
        /// <returns></returns>
        public string GetDocSetPath(string setTypeName)
        {
            return this._docSetPath.GetSetPath(setTypeName);
        }

        public bool DocSetDataAutoCheck()
        {
            return this._docSetPath.CheckEmSetCurrentPoolData();
        }

        public string GetReferFieldDefaultReferPath(IRefField refField, string setType)
        {
            return this._docSetPath.GetReferFieldDefaultReferPath(refField, setType);
        }

        public void UpdateDicSet(IRecSet recSet)
        {
            this._docSetPath.UpdateDicSet(recSet);
        }

        public void RemoveTopSetFromDicSet(string setTypeName)
        {
            this._docSetPath.RemoveTopSetFromDicSet(setTypeName);
        }

        public IRecSet GetTopRecSet(string setTypeName)
        {
            return this._docSetPath.GetTopRecSet(Root, setTypeName);
        }

        public IList<IRecSet> GetEmbeddedSetFromTopRecord(IRecord topRecord, string setTypeName)
        {
            return this._docSetPath.GetEmbeddedSetFromTopRecord(topRecord, setTypeName);
        }

        public IList<IRecSet> GetSetCollectionInternal(INode rootNode, string setName)
        {
            return this._docSetPath.GetSetCollectionInternal(rootNode, setName);
        }

        public void ReCalCulateSpeEmSetCurrentPoolNumber(IRecSet emSet)
        {
            this._docSetPath.ReCalCulateSpeEmSetCurrentPoolNumber(emSet);
        }

        public IList<string> GeAlltEmSetstUnderParentSet(string setName)
        {
            return this._docSetPath.GeAlltEmSetstUnderParentSet(setName);
        }

        /// <summary>
        /// True when no set of that name exists, or when every non-empty one belongs to the given
        /// top record; false as soon as a non-empty set under another top record is found.
        /// </summary>
        public bool IfEmbeddedSetNotFoundInOtherTopSet(string setName, IRecord topRecord)
        {
            IList<IRecSet> sets = this._docSetPath.GetSetCollectionInternal(Root, setName);
            if (sets == null || !sets.Any())
            {
                return true;
            }

            foreach (IRecSet recSet in sets)
            {
                if (recSet.TotalNum > 0)
                {
                    if (object.ReferenceEquals((recSet as BLNode).TopRecord, topRecord))
                    {
                        continue;
                    }
                    return false;
                }
            }
            return true;
        }

        public IRecord GetDefaultRecordOfSet(string setName)
        {
            return this._docSetPath.GetDefaultRecordOfSet(_rootNode, setName);
        }

        public string GetTopSetNameOfEmSet(string emSetType)
        {
            return this._docSetPath.GetTopSetNameOfEmSet(emSetType);
        }

        public string GetSetPathForTest(string setTypeName)
        {
            return this._docSetPath.GetSetPathForTest(setTypeName);
        }

        public bool IfSetIsEmbeddedSet(string setTypeName)
        {
            return this._docSetPath.IfSetIsEmbeddedSet(setTypeName);
        }
        
        /// <summary>
        /// 获取embeded set下的current record的数目。
        /// </summary>
        /// <param name="set">embeded set</param>
        /// <param name="topRecordThres">EmSet的current record所属的top record中record 的threshold。</param>
        /// <returns>current record的数目。</returns>
        public int GetCurrentEmSetPoolNumber(IRecSet set, out int topRecordThres)
        {
            // UI documents report the set's total with a threshold of -1; embedded TW sets get
            // their count and threshold from the set-path manager; other sets report their total
            // with a threshold of 0.
            if (set.Document.DocMode == DocMode.UI)
            {
                topRecordThres = -1;
                return set.TotalNum;
            }
            else
            {
                if (set.RecSetType == Core.Interface.SetType.TW_Embedded)
                {
                    return this._docSetPath.GetEmSetCurrentPoolNumber(this.Root, set.Name, out topRecordThres);
                }
                else
                {
                    topRecordThres = 0;
                    return set.TotalNum;
                }
            }
        }
        /// <summary>
        /// 获取Doc中所有顶层Set的列表
        /// </summary>
        /// <returns></returns>
        public IList<IRecSet> GetTopSetList()
        {
            // In Config mode, the record-set children of the current configuration record;
            // otherwise just the first child of the root.
            IList<IRecSet> toReturn = new List<IRecSet>();

            if (DocMode == DocMode.Config)
            {
                IRecord cur = this.CurConfiguration;
                foreach (INode node in cur.Children)
                {
                    if (node is IRecSet)
                    {
                        toReturn.Add(node as IRecSet);
                    }
                }
            }
            else
            {
                toReturn.Add(this.Root.Children[0] as IRecSet);
            }

            return toReturn;
        }

        /// <summary>
        /// Validate All Nodes
        /// </summary>
        public void ValidateAllNodes()
        {
            // Validates every node through the visitor, then runs the pending constraint checks;
            // the elapsed time goes only to debug output.
            EnStopwatch sw = new EnStopwatch();
            sw.Start();
 
            using (var visitor = new ValidateVisitor(true))
            {
                this.Root.Accept(visitor); 
            }
            this.ConstraintManager.CheckConstraints();

            sw.Stop();

            string msg = string.Format(CultureInfo.InvariantCulture, "[Check Constraints ]Takes: {0} ", sw.LastData);
            
            System.Diagnostics.Debug.WriteLine(msg);

        }

        /// <summary>
        /// Returns the refer fields that point at records not loaded, as gathered by
        /// ReferRecordNotLoadedVisitor over the whole tree.
        /// </summary>
        public IList<IRefField> GetUnloadedRecordsByReferField()
        {
            IList<IRefField> LstReferField = null;

            using (ReferRecordNotLoadedVisitor visitor = new ReferRecordNotLoadedVisitor())
            {
                this.Root.Accept(visitor);
                LstReferField = visitor.LstUnloadSelRecordReferFields;
            }
            return LstReferField;
        }

        /// <summary>
        /// Get the changed files in this documents for
        /// log message
        /// </summary>
        public DocChangedLog GetDocChangedLog()
        {
            // Built from the undo stack, so changes already undone are not in the log.
            var docModifiedLogHandler = new DocModifiedLogHandler(undoStack, this);
            DocChangedLog result = docModifiedLogHandler.Execute();

            return result;
        }

        /// <summary>
        /// clean the data of specified node
        /// </summary>
        /// <param name="node">the specified node</param>
        public void CleanNodesData(INode node)
        {
            // Runs RecoverVisitor over the given node's subtree only.
            using (Visitor visitor = new RecoverVisitor())
            {
                node.Accept(visitor);
            }
        }

        #region MVO Default and Tiered Out Reset

        /// <summary>
        /// Only valid for an MVO configuration still in Construct mode; any other state throws
        /// DocumentError before the visitor runs.
        /// </summary>
        public void SetDefaultDynamicFieldToMVODefaultIfValueMatch()
        {
            if (!this.IsCurConfiguationWiMVO)
            {
                throw new CommonException(CommonErrorCode.DocumentError, "calling sequence error");
            }

            if (this.OperationMode != OperationMode.Construct)
            {
                throw new CommonException(CommonErrorCode.DocumentError, "calling sequence error");
            }

            using (Visitor visitor = new SetMVODefaultVisitor())
            {
                _rootNode.Accept(visitor);
            }
        }

        /// <summary>
        /// Runs over the whole tree with no mode or MVO check.
        /// </summary>
        public void ResetToDefaultValueIfTieredOut()
        {
            using (Visitor visitor = new ResetToDefaultVisitor())
            {
                _rootNode.Accept(visitor);
            }
        }

        /// <summary>
        /// Resets only when the configuration has MVO, the pack actions include
        /// ResetWeakTypeTieredOutFields, and the product line maps to the tiered PAC type;
        /// otherwise it does nothing.
        /// </summary>
        public void ResetWeakTypeTieredOutFieldsUponPacking(PackActions packActions)
        {
            if (!this.IsCurConfiguationWiMVO)
            {
                return;
            }

            if ((packActions & PackActions.ResetWeakTypeTieredOutFields) == PackActions.ResetWeakTypeTieredOutFields)
            {
                if (ProductFamilyConverter.Instance.ToPacType(ProductLine) == PACType.Tiered)
                {
                    using (Visitor visitor = new ResetWeakTypeTieredOutFieldsVisitor())
                    {
                        this.Root.Accept(visitor);
                    }
                }
            }
        }

        #endregion

        #region (UI only) Get list of MVO dynamic fields for UI manage
        /// <summary>
        /// 获取所有带有MVO动态属性的Field，UI端需要用来 register event
        /// </summary>
        public IList<BL.Core.Interface.IField> GetMVODynamicFields()
        {
            // Walks the structure only and returns the fields the UI must register events for.
            using (var visitor = new MVODynamicFieldVisitor())
            {
                this.Root.AcceptStructureOnly(visitor);
                return visitor.Result;
            }
        }
        #endregion
         
        #region Reset ReferField to Default If the Value Unkonwn
        /// <summary>
        /// 对传入的参数topRecord下的所有的Refer Field进行SetDefaultIfUnknown(),
        /// </summary>
        /// <remarks>
        /// 这个Default会按照如下的规则进行设置：
        ///  1： If RecordReference Restrict Path Value is Null,Update the RecordReference Value to Default
        ///  2： If An Enabled Related Code is Null or CheckBox number is not match CodeMap , Update the RecordReference Value to Default
        ///  3： If RecordReference Restrict Path Value is Single Value and RecordReference Value is Null, Update the Selected Variable to Default
        ///      not only check "EqualsTo" has only one value, but also EnabledUI is true
        ///  4： If RecordReference Restrict Path Value is In List and Not Contains in This List, Update The Selected Variable To Default
        /// 如果topRecord是BSet下的Record或这个Record的RecSet.ParentRecord是BSet下的Record（多层次嵌套Set的情况）
        /// </remarks>
        /// <param name="topRecord"></param>
        public void ResetReferFieldToDefaultIfValueUnkonw(BL.Core.Interface.IRecord topRecord)
        {
            // Records of embedded TW sets are rejected with InvaildSetTypeDefaultSetting; the
            // reset visitor then walks only the given record's subtree.
            if (topRecord.RecSet.RecSetType == Core.Interface.SetType.TW_Embedded)
            {
                throw new CommonException(CommonErrorCode.InvaildSetTypeDefaultSetting);
            }

            using (Visitor visitor = new ReferRecordResetToDefaultIfUnknownVisitor())
            {
                topRecord.Accept(visitor);
            }
        }
        #endregion
       

        #region FIND for ReferField Value or Reference Setting Unavailabe

        /// <summary>
        /// Same embedded-set rule as the reset above. The visitor fills a temporary list whose
        /// items are copied to the result before it is cleared, so the returned list is not
        /// affected by that clearing.
        /// </summary>
        public IList<IRefField> FindReferFieldIfValueUnavailable(IRecord topRecord)
        {
            List<IRefField> LstUnknownReferField = new List<IRefField>();

            if (topRecord.RecSet.RecSetType == Core.Interface.SetType.TW_Embedded)
            {
                throw new CommonException(CommonErrorCode.InvaildSetTypeDefaultSetting);
            }

            List<IRefField> lstUnknownRefFieldTemp = new List<IRefField>();

            using (FindReferRecordIfUnavailableVisitor visitor = new FindReferRecordIfUnavailableVisitor(lstUnknownRefFieldTemp))
            {
                topRecord.Accept(visitor);

                if (lstUnknownRefFieldTemp != null && lstUnknownRefFieldTemp.Count > 0)
                {
                    LstUnknownReferField.AddRange(lstUnknownRefFieldTemp);
                }
            }

            lstUnknownRefFieldTemp.Clear();

            return LstUnknownReferField;
        }
        #endregion
    }
}
